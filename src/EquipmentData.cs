/*
 * Defines the equipment data read at startup: the EquipKind parts, defense and slots per level,
 * equipment with the job and sex that can wear it, jewels, skill cuffs with their S/P series, and
 * clothes tied to one series. EquipmentData also supplies fixed placeholders: one weapon for each
 * slot count 0 to 3, one provisional piece per part, and dummies for names not found in the data.
 * Properties have private setters, but LevelList is a list that callers can still change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MHSX2
{
    /// <summary>
    /// 装備の部位
    /// </summary>
    public enum EquipKind
    {
        /// <summary>
        /// The values 0 to 5 index six-entry arrays in BaseData and EquipSet, so they must stay
        /// contiguous and start at 0.
        /// </summary>
        [Description("武器")] Weapon = 0,
        [Description("頭")] Head,
        [Description("胴")] Body,
        [Description("腕")] Arm,
        [Description("腰")] Waist,
        [Description("脚")] Leg = 5,
    }

    /// <summary>
    /// 装備のレベルごとの値
    /// </summary>
    public class EquipmentLevel
    {
        public int Def { get; private set; }
        public int Slot { get; private set; }

        public EquipmentLevel(int def, int slot) {
            this.Def = def;
            this.Slot = slot;
        }
    }

    /// <summary>
    /// 装備のデータ
    /// </summary>
    public class EquipmentData
    {
        /// <summary>スロット数ごとの武器(武器の行には名前がない)</summary>
        public static readonly EquipmentData[] DEFAULT_WEAPONS = Enumerable.Range(0, 4)
            .Select(n => new EquipmentData("武器(スロット" + n + ")", JobType.COMON, SexType.COMON, new List<EquipmentLevel> { new EquipmentLevel(0, n) }))
            .ToArray();

        /// <summary>部位ごとの仮装備</summary>
        public static readonly EquipmentData[] DEFAULT_EQUIPS = Enumerable.Range(0, 6)
            .Select(n => new EquipmentData("仮装備", JobType.COMON, SexType.COMON, new List<EquipmentLevel> { new EquipmentLevel(0, 3) }))
            .ToArray();

        /// <summary>ダミー装備のレベル数</summary>
        private const int DUMMY_LEVELS = 7;

        public string Name { get; private set; }
        public JobType WearableJob { get; private set; }
        public SexType WearableSex { get; private set; }
        public List<EquipmentLevel> LevelList { get; private set; }

        /// <summary>最大レベルのスロット数</summary>
        public int Slot {
            // The last level is treated as the maximum. An empty list throws
            // ArgumentOutOfRangeException.
            get { return LevelList[LevelList.Count - 1].Slot; }
        }

        public EquipmentData(string name, JobType job, SexType sex, List<EquipmentLevel> levelList) {
            this.Name = name;
            this.WearableJob = job;
            this.WearableSex = sex;
            this.LevelList = levelList;
        }

        /// <summary>
        /// データにない装備の代わり。防御0、スロット3で、どのレベルも持てる。
        /// </summary>
        public static EquipmentData CreateDummyEquipmentData(EquipKind kind, string name) {
            // Enumerable.Repeat puts the same EquipmentLevel instance into all seven entries, each
            // with Def 0 and Slot 3.
            var levels = Enumerable.Repeat(new EquipmentLevel(0, 3), DUMMY_LEVELS).ToList();
            return new EquipmentData(name, JobType.COMON, SexType.COMON, levels);
        }
    }

    /// <summary>
    /// 装飾品
    /// </summary>
    public class JewelryData
    {
        public string Name { get; private set; }

        public JewelryData(string name) {
            this.Name = name;
        }
    }

    /// <summary>
    /// スキルカフのシリーズ
    /// </summary>
    public enum SkillCuffSeriesType
    {
        /// <summary>
        /// The files name these members exactly, because ParseEnum matches by case-sensitive name.
        /// </summary>
        S, P,
    }

    /// <summary>
    /// スキルカフ
    /// </summary>
    public class SkillCuffData
    {
        public string Name { get; private set; }
        public SkillCuffSeriesType SeriesType { get; private set; }

        public SkillCuffData(string name, SkillCuffSeriesType seriesType) {
            this.Name = name;
            this.SeriesType = seriesType;
        }
    }

    /// <summary>
    /// スキルカフを付けるプーギー服
    /// </summary>
    public class ClothesData
    {
        public string Name { get; private set; }
        /// <summary>
        /// Read from the second column of the clothes file through ParseEnum.
        /// </summary>
        public SkillCuffSeriesType SetableCuffSeriesType { get; private set; }
        public int Slot { get; private set; }

        public ClothesData(string name, SkillCuffSeriesType setableCuffSeriesType, int slot) {
            this.Name = name;
            this.SetableCuffSeriesType = setableCuffSeriesType;
            this.Slot = slot;
        }
    }
}
