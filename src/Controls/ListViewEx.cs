/*
 * A double-buffered ListView with two corrections for Mono behaviour. It undoes a check toggle
 * that an ItemCheck handler cancelled, and after a drop it rebuilds each selected item as a new
 * ListViewItem.
 */
using System.Linq;
using System.Windows.Forms;

namespace MHSX2.Controls
{
	/// <summary>
	/// 並べ替えやドラッグでちらつかないリストビュー
	/// </summary>
	public class ListViewEx : ListView
	{
		/// <summary>
		/// ItemCheck で NewValue を元の値に戻された項目。
		/// Mono の ListView は NewValue を見ずに切り替えるため、ItemChecked で戻す。
		/// </summary>
		private ListViewItem keptItem;

		public ListViewEx()
		{
			this.DoubleBuffered = true;
		}

		protected override void OnItemCheck(ItemCheckEventArgs e)
		{
			base.OnItemCheck(e);
			// The item is remembered only when a handler set NewValue back to CurrentValue, that
			// is, cancelled the change. Any other check clears it.
			this.keptItem = (e.NewValue == e.CurrentValue) ? this.Items[e.Index] : null;
		}

		protected override void OnItemChecked(ItemCheckedEventArgs e)
		{
			if (e.Item == this.keptItem)
			{
				this.keptItem = null;
				// Flips the item back and returns without calling base, so handlers of ItemChecked
				// are not raised for the cancelled toggle.
				e.Item.Checked = !e.Item.Checked;
				return;
			}
			base.OnItemChecked(e);
		}

		/// <summary>
		/// ドロップで複製された項目を同じ内容の新しい項目に置き換える。
		/// Mono の ListViewItem.Clone は副項目の持ち主を元の項目のままにするため、元の項目を
		/// 削除すると副項目が描かれない。
		/// </summary>
		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);

			// The selection is copied first because replacing items inside the loop changes
			// SelectedItems.
			foreach (var item in this.SelectedItems.Cast<ListViewItem>().ToList())
			{
				var texts = item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select((sub) => sub.Text).ToArray();
				// Only the subitem texts, the check state, the fore color and the tag are carried
				// over to the new item.
				var fresh = new ListViewItem(texts) { Checked = item.Checked, ForeColor = item.ForeColor, Tag = item.Tag };
				this.Items[item.Index] = fresh;
				fresh.Selected = true;
				fresh.Focused = true;
			}
		}
	}
}
