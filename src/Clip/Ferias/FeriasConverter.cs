/*
 * Converts names written in half-width katakana to the full-width form used in the data files. All
 * three public methods apply the same conversion.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace MHSX2.Clip.Ferias
{
    /// <summary>
    /// フェリアスのテキストの名前(半角カナ)をデータの名前(全角カナ)にする
    /// </summary>
    public static class FeriasConverter
    {
        public static string ConvertJewelName(string name) {
            return ToWideKana(name);
        }

        public static string ConvertEquipmentName(string name) {
            return ToWideKana(name);
        }

        public static string ConvertSkillCuffName(string name) {
            return ToWideKana(name);
        }

        /// <summary>
        /// 半角カナだけを全角にする。濁点・半濁点は前の文字と合わせる。英数字はそのまま。
        /// </summary>
        private static string ToWideKana(string s) {
            // Only runs inside the half-width range U+FF61 to U+FF9F are normalized with NFKC,
            // which also joins a kana and a following sound mark into one character. Letters and
            // digits outside the range stay as they are.
            return Regex.Replace(s, "[\uFF61-\uFF9F]+", m => m.Value.Normalize(NormalizationForm.FormKC));
        }
    }
}
