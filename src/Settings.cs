/*
 * Holds screen settings: Settings carries one ListSettings for the condition list. Its Columns
 * record, for each column, the index, heading, width and display position that a dialog can
 * restore.
 */
using System.Collections.Generic;

namespace MHSX2
{
	/// <summary>
	/// 画面の設定
	/// </summary>
	public class Settings
	{
		/// <summary>検索条件一覧の列設定</summary>
		public ListSettings EquipSetConditionList { get; set; } = new ListSettings();
	}

	/// <summary>
	/// リストビューの列設定
	/// </summary>
	public class ListSettings
	{
		/// <summary>
		/// Starts as an empty list rather than null, so a fresh Settings can be read without a
		/// check.
		/// </summary>
		public List<ColumnSettings> Columns { get; set; } = new List<ColumnSettings>();

		public class ColumnSettings
		{
			/// <summary>列の番号</summary>
			public int Index { get; set; }
			/// <summary>見出し</summary>
			public string Text { get; set; }
			/// <summary>幅</summary>
			public int Width { get; set; }
			/// <summary>表示位置</summary>
			public int DisplayIndex { get; set; }
		}
	}
}
