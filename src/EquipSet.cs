/*
 * Models one equipment set: six EquipSetPiece slots reached through an indexer keyed by EquipKind,
 * plus a PigClothes for the clothes and skill cuffs. The pieces and the clothes object are created
 * up front, so the indexer never returns null. Their data references start null until they are
 * set.
 */
using System.Collections.Generic;
using System.Linq;

namespace MHSX2
{
    /// <summary>
    /// 装備セット。部位ごとの装備とプーギー服を持つ。
    /// </summary>
    public class EquipSet
    {
        private EquipSetPiece[] pieces = Enumerable.Range(0, 6).Select(n => new EquipSetPiece()).ToArray();

        public EquipSetPiece this[EquipKind kind] {
            // The enum value is the array index, so a value outside 0 to 5 throws
            // IndexOutOfRangeException.
            get { return pieces[(int)kind]; }
        }

        public PigClothes PigClothes { get; private set; } = new PigClothes();
    }

    /// <summary>
    /// 一つの部位の装備
    /// </summary>
    public class EquipSetPiece
    {
        public EquipmentData EquipData { get; set; }
        public int Level { get; set; }
        public int Def { get; set; }
        public int Slot { get; set; }
        /// <summary>
        /// SetJewelry appends jewels in call order. The count is not compared with Slot here.
        /// </summary>
        public List<JewelryData> Jewelries { get; private set; } = new List<JewelryData>();

        /// <summary>装飾品を付ける</summary>
        public void SetJewelry(JewelryData jewelry) {
            Jewelries.Add(jewelry);
        }
    }

    /// <summary>
    /// プーギー服とスキルカフ
    /// </summary>
    public class PigClothes
    {
        public ClothesData Clothes { get; set; }
        /// <summary>
        /// Cuffs are appended in call order. Neither their count nor their series is compared with
        /// Clothes here.
        /// </summary>
        public List<SkillCuffData> SkillCuffs { get; private set; } = new List<SkillCuffData>();

        /// <summary>スキルカフを付ける</summary>
        public void SetJewelry(SkillCuffData cuff) {
            SkillCuffs.Add(cuff);
        }
    }
}
