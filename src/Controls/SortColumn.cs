/*
 * Pairs a list-view column index with a sort direction. MainForm compares rows with an array of
 * these, and the first entry is checked first.
 */
using System.Windows.Forms;

namespace MHSX2.Controls
{
	/// <summary>
	/// 並べ替える列と順序
	/// </summary>
	public class SortColumn
	{
		public SortColumn(int column, SortOrder order)
		{
			this.Column = column;
			this.Order = order;
		}

		/// <summary>列の番号</summary>
		public int Column { get; private set; }

		/// <summary>昇順・降順</summary>
		public SortOrder Order { get; private set; }
	}
}
