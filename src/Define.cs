/*
 * Holds the ability type strings that Ability.Type is compared against, and SkillOption, which
 * names the skill carried in an ability's Tag. The strings must match the first column of the
 * abilities file exactly, because AbilityManager.Find uses ordinal equality.
 */
namespace MHSX2
{
	public static class Define
	{
		/// <summary>遷悠スキルを発動する能力</summary>
		public const string ABILITY_TYPE_ACTIVATE_SKILL = "スキル発動";
		/// <summary>辿異スキル(スキル上限解放)</summary>
		public const string ABILITY_TYPE_SKILL_LIMIT_UP = "スキル上限解放";
		/// <summary>辿異スキル(スキル強化)</summary>
		public const string ABILITY_TYPE_SKILL_UPGRADE = "スキル強化";
		/// <summary>G級効果</summary>
		public const string ABILITY_TYPE_GCLASS_EFFECT = "G級効果";
		/// <summary>スキルポイントアップ</summary>
		public const string ABILITY_TYPE_SKILL_UP = "スキルポイントアップ";
		/// <summary>SP装飾品装着可能</summary>
		public const string ABILITY_TYPE_ATTACHABLE_SPJEWELS = "SP装飾品装着可能";
	}

	/// <summary>
	/// 辿異スキルの能力が持つスキル
	/// </summary>
	public class SkillOption
	{
		public SkillOption(string name)
		{
			this.Name = name;
		}

		/// <summary>スキル名</summary>
		public string Name { get; private set; }
	}
}
