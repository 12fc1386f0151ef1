using System.Windows.Forms;

namespace MHSX2.Controls
{
	/// <summary>
	/// 並べ替えやドラッグでちらつかないリストビュー
	/// </summary>
	public class ListViewEx : ListView
	{
		public ListViewEx()
		{
			this.DoubleBuffered = true;
		}
	}
}
