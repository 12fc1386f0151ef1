/*
 * Keeps the known equipment abilities in a static list. Load replaces the list from a
 * tab-separated file, and Find filters it by type. Each Ability carries a type, a value and an
 * optional tag, and Load sets the tag to a SkillOption only when a line has a third column.
 */
using System.Collections.Generic;
using System.Linq;

using MHSX2;

namespace Context
{
	/// <summary>
	/// 装備の能力
	/// </summary>
	public class Ability
	{
		public Ability(string type, string value, object tag)
		{
			this.Type = type;
			this.Value = value;
			this.Tag = tag;
		}

		/// <summary>能力の種類(Define.ABILITY_TYPE_*)</summary>
		public string Type { get; private set; }

		/// <summary>能力の値</summary>
		public string Value { get; private set; }

		/// <summary>付加情報(辿異スキルはSkillOption)</summary>
		public object Tag { get; private set; }
	}

	/// <summary>
	/// 既知の能力を管理する
	/// </summary>
	public static class AbilityManager
	{
		/// <summary>
		/// Empty until Load runs, so Find returns nothing before that.
		/// </summary>
		private static List<Ability> abilities = new List<Ability>();

		/// <summary>
		/// 能力のファイル(種類、値、辿異スキル名のタブ区切り)を読み込む。
		/// </summary>
		public static void Load(string path)
		{
			// Each call replaces the whole list. A line with fewer than two columns throws
			// IndexOutOfRangeException.
			abilities = BaseData.ReadRecords(path).Select((r) =>
				new Ability(r[0], r[1], r.Length > 2 ? new SkillOption(r[2]) : null)).ToList();
		}

		/// <summary>
		/// 指定した種類の能力を返す。
		/// </summary>
		public static IEnumerable<Ability> Find(string type)
		{
			// Compares the type by exact ordinal string equality. The result is a copied list, so
			// a later Load does not change a result already returned.
			return abilities.Where((ab) => ab.Type == type).ToList();
		}
	}
}
