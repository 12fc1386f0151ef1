/*
 * Extension helpers for showing enum values and for testing strings.
 */
using System;
using System.ComponentModel;

namespace Extensions
{
	public static class EnumExtensions
	{
		/// <summary>
		/// 列挙値の表示名(Description属性)を返す。属性がなければ名前を返す。
		/// </summary>
		public static string ToDisplayName(this Enum value)
		{
			// GetField finds no field for a value that is not a named member, such as an
			// out-of-range number. In that case, as with a member that has no attribute, the plain
			// ToString text is returned.
			var field = value.GetType().GetField(value.ToString());
			var attr = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			return attr == null ? value.ToString() : attr.Description;
		}
	}

	public static class StringExtensions
	{
		public static bool IsNullOrEmpty(this string s)
		{
			return string.IsNullOrEmpty(s);
		}
	}
}
