/*
 * Loads the tab-separated data files of one folder into lookup tables at startup. Load builds a
 * BaseData by reading types, equipment, jewels, skill cuffs and clothes through ReadRecords, which
 * drops blank lines and splits each line on tabs, and through ParseEnum, which turns a column into
 * an enum value by member name. Equipment goes into one name-keyed dictionary per body part, and
 * the array of dictionaries is indexed by the EquipKind value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MHSX2
{
    /// <summary>
    /// 起動時にデータフォルダから読み込む基本データ
    /// </summary>
    public class BaseData
    {
        /// <summary>装備の種類</summary>
        public List<string> TypeList { get; private set; }
        /// <summary>部位ごとの装備(名前から)</summary>
        public Dictionary<string, EquipmentData>[] EquipDataMap { get; private set; }
        /// <summary>装飾品(名前から)</summary>
        public Dictionary<string, JewelryData> JewelryDataMap { get; private set; }
        /// <summary>スキルカフ(名前から)</summary>
        public Dictionary<string, SkillCuffData> SkillCuffDataMap { get; private set; }
        /// <summary>プーギー服(名前から)</summary>
        public Dictionary<string, ClothesData> ClothesDataMap { get; private set; }

        /// <summary>
        /// フォルダのファイルを読み込む。装備は「部位、名前、職種、性別、防御/スロット…」、
        /// スキルカフは「名前、シリーズ」、服は「名前、シリーズ、スロット数」のタブ区切り。
        /// </summary>
        public static BaseData Load(string dir) {
            var result = new BaseData();
            // Only the first column of each line is kept as a type name.
            result.TypeList = ReadRecords(Path.Combine(dir, "types.txt")).Select(r => r[0]).ToList();

            // Six dictionaries, one for each EquipKind value 0 to 5, so the part enum cast to int
            // picks the dictionary.
            result.EquipDataMap = Enumerable.Range(0, 6).Select(n => new Dictionary<string, EquipmentData>()).ToArray();
            foreach (var r in ReadRecords(Path.Combine(dir, "equips.txt"))) {
                // Every column from the fifth on is one level written as defense/slot, so "12/2"
                // becomes a level with Def 12 and Slot 2. A column without a slash, or with a
                // non-number on either side, throws.
                var levels = r.Skip(4).Select(s => s.Split('/')).Select(a => new EquipmentLevel(int.Parse(a[0]), int.Parse(a[1]))).ToList();
                var equip = new EquipmentData(r[1], ParseEnum<JobType>(r[2]), ParseEnum<SexType>(r[3]), levels);
                // Dictionary.Add throws if the same name appears twice for the same part.
                result.EquipDataMap[(int)ParseEnum<EquipKind>(r[0])].Add(equip.Name, equip);
            }

            // ToDictionary throws ArgumentException when a name repeats within one file.
            result.JewelryDataMap = ReadRecords(Path.Combine(dir, "jewels.txt"))
                .ToDictionary(r => r[0], r => new JewelryData(r[0]));
            result.SkillCuffDataMap = ReadRecords(Path.Combine(dir, "cuffs.txt"))
                .ToDictionary(r => r[0], r => new SkillCuffData(r[0], ParseEnum<SkillCuffSeriesType>(r[1])));
            result.ClothesDataMap = ReadRecords(Path.Combine(dir, "clothes.txt"))
                .ToDictionary(r => r[0], r => new ClothesData(r[0], ParseEnum<SkillCuffSeriesType>(r[1]), int.Parse(r[2])));
            return result;
        }

        /// <summary>
        /// タブ区切りのファイルを一行ずつ読む。空行は飛ばす。
        /// </summary>
        public static IEnumerable<string[]> ReadRecords(string path) {
            // A line that holds only whitespace counts as blank. Other lines keep their
            // whitespace, so a trailing space stays part of the last column.
            return File.ReadAllLines(path)
                .Where(line => line.Trim().Length > 0)
                .Select(line => line.Split('\t'))
                .ToList();
        }

        private static T ParseEnum<T>(string s) {
            // Matching is by member name and is case-sensitive. An unknown name throws
            // ArgumentException, and a numeric string is also accepted.
            return (T)Enum.Parse(typeof(T), s);
        }
    }
}
