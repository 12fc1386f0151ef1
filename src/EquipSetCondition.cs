/*
 * Describes search conditions on an equipment set as a count range over named things.
 * EquipSetCondition holds the lower and upper bounds and an Enabled flag, and builds its display
 * text from KindName and Names, which each subclass supplies. The subclasses differ only in what
 * the names are: equipment types, a Senyu skill, Teni skills, an equipment name, an ability, a tag
 * or an element. IsDisjoint compares names alone, so two conditions of different kinds that share
 * a string are not disjoint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MHSX2
{
	/// <summary>
	/// 属性
	/// </summary>
	public enum ElementType
	{
		[Description("火")]
		Fire,
		[Description("水")]
		Water,
		[Description("雷")]
		Thunder,
		[Description("龍")]
		Dragon,
		[Description("氷")]
		Ice,
		[Description("全")]
		All,
	}

	/// <summary>
	/// 装備セットの検索条件
	/// </summary>
	public abstract class EquipSetCondition
	{
		/// <summary>
		/// The bounds are stored as given, and every new condition starts enabled.
		/// </summary>
		protected EquipSetCondition(int lower, int upper)
		{
			this.Lower = lower;
			this.Upper = upper;
			this.Enabled = true;
		}

		/// <summary>下限</summary>
		public int Lower { get; private set; }

		/// <summary>上限</summary>
		public int Upper { get; private set; }

		/// <summary>有効か</summary>
		public bool Enabled { get; set; }

		/// <summary>条件の種類</summary>
		protected abstract string KindName { get; }

		/// <summary>条件の対象となる名前</summary>
		protected abstract IEnumerable<string> Names { get; }

		/// <summary>種類と名前</summary>
		public string Description
		{
			// For example, a type condition over A and B gives "種類：A・B".
			get { return this.KindName + "：" + string.Join("・", this.Names); }
		}

		/// <summary>個数の範囲</summary>
		public virtual string CountRange
		{
			// For example, Lower 1 and Upper 3 give "1～3個".
			get { return this.Lower + "～" + this.Upper + "個"; }
		}

		/// <summary>
		/// 一つの装備が両方の条件に数えられることがないか調べる。
		/// 種類が同じでも違っても、名前が一つも重ならないときだけ素である。
		/// </summary>
		public bool IsDisjoint(EquipSetCondition other)
		{
			// Uses default string equality, so names that differ only in case or width count as
			// different. One shared name is enough to return false.
			return !this.Names.Intersect(other.Names).Any();
		}
	}

	/// <summary>
	/// 装備の種類の条件
	/// </summary>
	public class EquipTypeCondition : EquipSetCondition
	{
		public EquipTypeCondition(List<string> types, int lower, int upper)
			: base(lower, upper)
		{
			this.Types = types;
		}

		public List<string> Types { get; private set; }

		protected override string KindName { get { return "種類"; } }

		/// <summary>
		/// Returns the stored list itself, so later changes to that list also change Names and
		/// Description.
		/// </summary>
		protected override IEnumerable<string> Names { get { return this.Types; } }
	}

	/// <summary>
	/// 遷悠スキルの条件
	/// </summary>
	public class SenyuSkillCondition : EquipSetCondition
	{
		public SenyuSkillCondition(string name, int lower, int upper)
			: base(lower, upper)
		{
			this.SenyuSkillName = name;
		}

		public string SenyuSkillName { get; private set; }

		protected override string KindName { get { return "遷悠スキル"; } }

		/// <summary>
		/// A one-element array that wraps the single name.
		/// </summary>
		protected override IEnumerable<string> Names { get { return new[] { this.SenyuSkillName }; } }
	}

	/// <summary>
	/// 辿異スキルの条件
	/// </summary>
	public class TeniSkillCondition : EquipSetCondition
	{
		public TeniSkillCondition(List<string> names, int lower, int upper)
			: base(lower, upper)
		{
			this.TeniSkillNames = names;
		}

		public List<string> TeniSkillNames { get; private set; }

		protected override string KindName { get { return "辿異スキル"; } }

		protected override IEnumerable<string> Names { get { return this.TeniSkillNames; } }
	}

	/// <summary>
	/// 装備名の条件
	/// </summary>
	public class EquipNameCondition : EquipSetCondition
	{
		public EquipNameCondition(string name, int lower, int upper)
			: base(lower, upper)
		{
			this.EquipName = name;
		}

		public string EquipName { get; private set; }

		protected override string KindName { get { return "装備名"; } }

		protected override IEnumerable<string> Names { get { return new[] { this.EquipName }; } }
	}

	/// <summary>
	/// 装備の能力の条件
	/// </summary>
	public class EquipAbirityCondition : EquipSetCondition
	{
		public EquipAbirityCondition(string name, int lower, int upper)
			: base(lower, upper)
		{
			this.AbirityName = name;
		}

		public string AbirityName { get; private set; }

		protected override string KindName { get { return "能力"; } }

		protected override IEnumerable<string> Names { get { return new[] { this.AbirityName }; } }
	}

	/// <summary>
	/// タグの条件
	/// </summary>
	public class EquipTagCondition : EquipSetCondition
	{
		public EquipTagCondition(string name, int lower, int upper)
			: base(lower, upper)
		{
			this.TagName = name;
		}

		public string TagName { get; private set; }

		protected override string KindName { get { return "タグ"; } }

		protected override IEnumerable<string> Names { get { return new[] { this.TagName }; } }
	}

	/// <summary>
	/// 属性耐性の条件。下限だけを持つ。
	/// </summary>
	public class ElementalResistanceCondition : EquipSetCondition
	{
		public ElementalResistanceCondition(ElementType type, int lower)
			: base(lower, int.MaxValue)
		{
			this.ElementType = type;
		}

		public ElementType ElementType { get; private set; }

		protected override string KindName { get { return "耐性"; } }

		protected override IEnumerable<string> Names
		{
			// The name is the element's Description text, for example 火 for Fire. IsDisjoint
			// compares that text with other conditions' names.
			get { return new[] { Extensions.EnumExtensions.ToDisplayName(this.ElementType) }; }
		}

		public override string CountRange
		{
			// For example, Lower 5 shows as "5以上" with no upper bound.
			get { return this.Lower + "以上"; }
		}
	}
}
