/*
 * Checks that FeriasTextClip.FromString turns a clip text with seven headers into an equipment
 * set. It resolves half-width names to stored entries, gathers unknown names into one message, and
 * chooses clothes, job and sex. Variants of one sample text cover cuff series and missing levels.
 * Others cover the exceptions for mixed jobs or sexes and for missing headers.
 */
using System;
using System.Linq;
using MHSX2.Clip;
using MHSX2.Clip.Ferias;
using Xunit;

namespace MHSX2.Tests
{
    public class ClipTests
    {
        /// <summary>
        /// Data loaded once through FormHelper, so every test reads the same tables.
        /// </summary>
        static readonly BaseData Data = FormHelper.Data;

        /// <summary>
        /// Headers use full-width colons and lines end in CRLF. The blank line between headers is
        /// tolerated. 腕 names 仮装備, 腰 says なし, and 脚 holds an unknown piece and an unknown jewel.
        /// </summary>
        const string Sample =
            "ｶﾌ：攻撃ｶﾌS 防御ｶﾌS\r\n" +
            "武：ｶﾞｰﾄﾞ珠 ●\r\n" +
            "頭：ﾚｻﾞｰﾍﾙﾑ Lv9 - ｽﾀﾐﾅ珠 攻撃珠 ●\r\n" +
            "\r\n" +
            "胴：ｽﾁｰﾙﾒｲﾙ Lv2 - 攻撃珠\r\n" +
            "腕：仮装備 Lv1 - 防御珠 ○ ○\r\n" +
            "腰：なし\r\n" +
            "脚：ﾅｿﾞｸﾞﾘｰｳﾞ Lv3 - ｶﾞｰﾄﾞ珠 ﾅｿﾞ珠\r\n";

        [Fact]
        public void ImportsAKnownSetAndReportsWhatIsMissing() {
            var clip = FeriasTextClip.FromString(Data, Sample);
            var set = clip.EquipSet;

            // A weapon line with only jewels maps to the default weapon at index 2.
            Assert.Equal(EquipmentData.DEFAULT_WEAPONS[2], set[EquipKind.Weapon].EquipData);
            Assert.Equal(new[] { "ガード珠" }, set[EquipKind.Weapon].Jewelries.Select(j => j.Name));

            // Lv9 on a seven-level piece is capped at its last level.
            var head = set[EquipKind.Head];
            Assert.Equal("レザーヘルム", head.EquipData.Name);
            // At the capped level 7 the shipped data gives this head defense 23 and three slots.
            Assert.Equal(new[] { 7, 23, 3 }, new[] { head.Level, head.Def, head.Slot });
            Assert.Equal(new[] { "スタミナ珠", "攻撃珠" }, head.Jewelries.Select(j => j.Name));
            Assert.Equal(new[] { 2, 15, 2 }, new[] { set[EquipKind.Body].Level, set[EquipKind.Body].Def, set[EquipKind.Body].Slot });

            // 仮装備 resolves to the default arm entry itself, not a copy, while なし leaves the waist
            // empty.
            Assert.Same(EquipmentData.DEFAULT_EQUIPS[(int)EquipKind.Arm], set[EquipKind.Arm].EquipData);
            Assert.Null(set[EquipKind.Waist].EquipData);

            // An unknown piece still gets an entry with its name and level, and its known jewel is
            // kept.
            var leg = set[EquipKind.Leg];
            Assert.Equal("ナゾグリーヴ", leg.EquipData.Name);
            Assert.Equal(3, leg.Level);
            Assert.Equal(new[] { "ガード珠" }, leg.Jewelries.Select(j => j.Name));
            // The missing piece and jewel share a single message, one bullet line each.
            Assert.Equal("以下のデータが見つかりませんでした\r\n・ナゾグリーヴ\r\n・ナゾ珠\r\n", Assert.Single(clip.Messages));

            // Two S-series cuffs yield ストライププーギー; job and sex come from the pieces.
            Assert.Equal("ストライププーギー", set.PigClothes.Clothes.Name);
            Assert.Equal(new[] { "攻撃カフS", "防御カフS" }, set.PigClothes.SkillCuffs.Select(c => c.Name));
            Assert.Equal(JobType.KNIGHT, clip.Job.type);
            Assert.Equal(SexType.MALE, clip.Sex.type);
        }

        [Fact]
        public void MixedCuffSeriesTakeTheClothesOfSeriesP() {
            // Swapping one cuff for a P-series cuff mixes the two series.
            var text = Sample.Replace("防御ｶﾌS", "回避ｶﾌP");
            var clip = FeriasTextClip.FromString(Data, text);

            Assert.Equal("パーティープーギー", clip.EquipSet.PigClothes.Clothes.Name);
        }

        [Fact]
        public void ReadsALevelWithoutDecorationsAndAMissingLevelAsOne() {
            // The head loses both its level and its jewels, and the body keeps a level but drops
            // its jewel.
            var text = Sample.Replace("ﾚｻﾞｰﾍﾙﾑ Lv9 - ｽﾀﾐﾅ珠 攻撃珠 ●", "ﾚｻﾞｰﾍﾙﾑ").Replace("ｽﾁｰﾙﾒｲﾙ Lv2 - 攻撃珠", "ｽﾁｰﾙﾒｲﾙ Lv3");
            var set = FeriasTextClip.FromString(Data, text).EquipSet;

            // A head with no level reads as level 1, which gives defense 5 and no slots.
            Assert.Equal(new[] { 1, 5, 0 }, new[] { set[EquipKind.Head].Level, set[EquipKind.Head].Def, set[EquipKind.Head].Slot });
            Assert.Equal(new[] { 3, 20, 3 }, new[] { set[EquipKind.Body].Level, set[EquipKind.Body].Def, set[EquipKind.Body].Slot });
        }

        [Fact]
        public void RefusesMixedJobsAndMixedSexes() {
            // ﾊﾝﾀｰｷｬｯﾌﾟ brings in a head of another job, so parsing throws instead of returning a
            // clip.
            var jobs = Sample.Replace("ﾚｻﾞｰﾍﾙﾑ", "ﾊﾝﾀｰｷｬｯﾌﾟ");
            Assert.Equal("職種が入り乱れてます", Assert.Throws<InvalidClipException>(() => FeriasTextClip.FromString(Data, jobs)).Message);

            // Three pieces are replaced at once to build a set whose sexes disagree.
            var sexes = Sample.Replace("ｽﾁｰﾙﾒｲﾙ", "ﾚｻﾞｰﾒｲﾙ").Replace("ﾚｻﾞｰﾍﾙﾑ", "ｼﾙﾊﾞｰﾃｨｱﾗ").Replace("ﾅｿﾞｸﾞﾘｰｳﾞ", "ｽﾁｰﾙｸﾞﾘｰｳﾞ");
            Assert.Throws<InvalidClipException>(() => FeriasTextClip.FromString(Data, sexes));
        }

        [Fact]
        public void RefusesTextWithoutTheSevenHeaders() {
            Assert.Throws<ClipFormatException>(() => FeriasTextClip.FromString(Data, ""));
            // Empty text, or a half-width colon after 腕, counts as a missing header.
            Assert.Throws<ClipFormatException>(() => FeriasTextClip.FromString(Data, Sample.Replace("腕：", "腕:")));
        }
    }
}
