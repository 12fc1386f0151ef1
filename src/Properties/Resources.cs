/*
 * Exposes localized strings for three dialogs. Each class reads through its own ResourceManager
 * built from its type, so lookups use resources named after that type. Each property fetches its
 * string on every call for the current UI culture, and a missing key yields null.
 */
using System.Resources;

namespace MHSX2.Properties
{
	/// <summary>
	/// TypeNumOrderDialog_Resources.resx の文字列
	/// </summary>
	internal static class TypeNumOrderDialog_Resources
	{
		/// <summary>
		/// Created once, when the class is first used, and shared by every property of the class.
		/// </summary>
		private static readonly ResourceManager resources = new ResourceManager(typeof(TypeNumOrderDialog_Resources));

		/// <summary>{0} 個数、{1} 条件の一覧</summary>
		internal static string FormatLowerOutOfBoundsMessage { get { return resources.GetString("FormatLowerOutOfBoundsMessage"); } }
	}

	/// <summary>
	/// SortOptionDialog_Resources.resx の文字列
	/// </summary>
	internal static class SortOptionDialog_Resources
	{
		private static readonly ResourceManager resources = new ResourceManager(typeof(SortOptionDialog_Resources));

		internal static string TextSortColumnNone { get { return resources.GetString("TextSortColumnNone"); } }
	}

	/// <summary>
	/// EditEquipSetConditionDialog_Resources.resx の文字列
	/// </summary>
	internal static class EditEquipSetConditionDialog_Resources
	{
		private static readonly ResourceManager resources = new ResourceManager(typeof(EditEquipSetConditionDialog_Resources));

		/// <summary>{0} 属性</summary>
		internal static string FormatElementText { get { return resources.GetString("FormatElementText"); } }

		/// <summary>
		/// Looked up by key on each access, like the other properties here.
		/// </summary>
		internal static string MessageMustSelectQuantity { get { return resources.GetString("MessageMustSelectQuantity"); } }

		internal static string MessageMustTypeEquipName { get { return resources.GetString("MessageMustTypeEquipName"); } }
	}
}
