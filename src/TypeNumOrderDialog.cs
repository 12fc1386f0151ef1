/*
 * Lets the user build, reorder, enable or disable and edit an ordered list of EquipSetCondition
 * objects, each shown as a checkable list row whose Tag holds the condition, together with two
 * option checkboxes. Buttons, context menu items, double click and drag-and-drop all route to the
 * same private methods, and ChangeButtonEnabled keeps the buttons in line with the current
 * selection. Editing goes through EditEquipSetConditionDialog, which is built from baseData's type
 * list. Column widths and order are read from Settings in the constructor and written back when
 * the form closes. OK runs validation on the enabled conditions and sets DialogResult only if it
 * passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MHSX2.Controls;
using MHSX2.Controls.Extensions;
using MHSX2.Utils;

namespace MHSX2
{
	public partial class TypeNumOrderDialog : Form
	{
		private BaseData baseData;
		private Settings setting;
		/// <summary>
		/// Set on every MouseDown to whether it was the second click, and consumed by
		/// listView1_ItemCheck to cancel the check toggle a double click would otherwise cause.
		/// </summary>
		private bool IsDoubleClicked = false;

		#region コンストラクタ・プロパティ

		public TypeNumOrderDialog(BaseData baseData, Settings setting)
		{
			this.InitializeComponent();
			// The insertion mark is the drop-position indicator drawn by listView1_DragOver.
			this.listView1.InsertionMark.Color = Color.DarkGray;

			this.LoadColumnSettings(setting);

			this.baseData = baseData;
			this.setting = setting;
		}

		/// <summary>並べ替える順序</summary>
		public List<EquipSetCondition> Conditions
		{
			get
			{
				// Rows are read in their current on-screen order, so reordering in the list is
				// what defines the returned order.
				return this.listView1.Items.Cast<ListViewItem>().Select((li) =>
				{
					var item = (EquipSetCondition)li.Tag;

					// #99 CheckedのValueを連動させていなかった。
					item.Enabled = li.Checked;

					return item;
				}).ToList();
			}

			set
			{
				// A null list leaves the rows unchanged; otherwise the conditions are appended
				// after any rows already present rather than replacing them.
				if (value == null)
					return;

				foreach (var condition in value)
				{
					var item = new ListViewItem(condition.Description);
					item.SubItems.Add(condition.CountRange);
					item.Checked = condition.Enabled;
					item.Tag = condition;

					this.listView1.Items.Add(item);
				}
			}
		}

		/// <summary>防御力を考慮するか</summary>
		public bool ConsiderDef
		{
			get { return this.checkConsiderDef.Checked; }
			set { this.checkConsiderDef.Checked = value; }
		}

		/// <summary>属性値を考慮するか</summary>
		public bool ConsiderElement
		{
			get { return this.checkConsiderElement.Checked; }
			set { this.checkConsiderElement.Checked = value; }
		}

		#endregion

		#region イベントハンドラ

		private void TypeNumOrderDialog_Load(object sender, EventArgs e)
		{
			this.ChangeButtonEnabled();
		}

		private void TypeNumOrderDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.SaveColumnSettings(setting);
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ChangeButtonEnabled();
		}

		private void buttonAddCondition_Click(object sender, EventArgs e)
		{
			this.AddCondition();
		}

		private void buttonEditCondition_Click(object sender, EventArgs e)
		{
			this.EditCondition();
		}

		private void buttonCloneCondition_Click(object sender, EventArgs e)
		{
			this.CloneCondition();
		}

		private void buttonRemoveCondition_Click(object sender, EventArgs e)
		{
			this.RemoveCondition();
		}

		private void buttonMoveUpCondition_Click(object sender, EventArgs e)
		{
			this.MoveUpCondition();
		}

		private void buttonMoveDownCondition_Click(object sender, EventArgs e)
		{
			this.MoveDownCondition();
		}

		private void buttonUnselectAll_Click(object sender, EventArgs e)
		{
			this.UnselectAllCheck();
		}

		private void MenuAddCondition_Click(object sender, EventArgs e)
		{
			this.AddCondition();
		}

		private void MenuEditCondition_Click(object sender, EventArgs e)
		{
			this.EditCondition();
		}

		private void MenuCloneCondition_Click(object sender, EventArgs e)
		{
			this.CloneCondition();
		}

		private void MenuRemoveCondition_Click(object sender, EventArgs e)
		{
			this.RemoveCondition();
		}

		private void MenuMoveUpCondition_Click(object sender, EventArgs e)
		{
			this.MoveUpCondition();
		}

		private void MenuMoveDownCondition_Click(object sender, EventArgs e)
		{
			this.MoveDownCondition();
		}

		private void MenuUnselectAll_Click(object sender, EventArgs e)
		{
			this.UnselectAllCheck();
		}

		private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.EditCondition();
		}

		private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			var item = e.Item;

			// 有効・無効の色
			item.ForeColor = item.Checked ? Color.Black : Color.DarkGray;
		}
		#endregion

		/// <summary>
		/// 各ボタンの有効・無効状態を変更する。
		/// </summary>
		private void ChangeButtonEnabled()
		{
			// MultiSelect is off, so at most one row is selected; for example with three rows and
			// index 2 selected, move-down is disabled and move-up enabled.
			bool isSelected = this.IsConditionSelected();

			this.buttonEditCondition.Enabled = isSelected;
			this.buttonCloneCondition.Enabled = isSelected;
			this.buttonRemoveCondition.Enabled = isSelected;
			this.buttonMoveUpCondition.Enabled = isSelected && !this.IsFirstConditionSelected();
			this.buttonMoveDownCondition.Enabled = isSelected && !this.IsLastConditionSelected();
		}

		#region メソッド
		/// <summary>
		/// 検索条件を追加する。
		/// </summary>
		private void AddCondition()
		{
			var condition = this.OpenEditEquipSetConditionDialog();

			// A null result means the edit dialog was cancelled, so nothing is added.
			if (condition == null)
				return;

			var item = new ListViewItem(condition.Description);
			item.SubItems.Add(condition.CountRange);
			item.Checked = condition.Enabled;
			item.Tag = condition;

			this.listView1.Items.Add(item);
			// The new row goes at the end, so a previously last selected row is no longer last and
			// move-down must be re-enabled.
			this.ChangeButtonEnabled();
		}

		/// <summary>
		/// 選択されている検索条件を編集する。
		/// </summary>
		private void EditCondition()
		{
			if (!this.IsConditionSelected())
				return;

			var item = this.listView1.SelectedItems[0];
			var condition = (EquipSetCondition)item.Tag;
			var edited = this.OpenEditEquipSetConditionDialog(condition);
			if (edited == null)
				return;

			item.Text = edited.Description;
			// SubItems[1] exists because every row is created with exactly one added subitem
			// holding CountRange.
			item.SubItems[1].Text = edited.CountRange;
			item.Checked = edited.Enabled;
			item.Tag = edited;
		}

		/// <summary>
		/// 選択されている検索条件を複製する。
		/// </summary>
		private void CloneCondition()
		{
			if (!this.IsConditionSelected())
				return;

			var item = this.listView1.SelectedItems[0];
			// Captured before insertion, because once the copy is placed below it the selected row
			// can no longer be last.
			var isLast = this.IsLastConditionSelected();
			var condition = (EquipSetCondition)item.Tag;
			// The selected condition is passed as the starting state, and the result is inserted
			// directly below the source row.
			var added = this.OpenEditEquipSetConditionDialog(condition);
			if (added == null)
				return;

			var addedItem = new ListViewItem(added.Description);
			addedItem.SubItems.Add(added.CountRange);
			addedItem.Checked = added.Enabled;
			addedItem.Tag = added;

			this.listView1.Items.Insert(item.Index + 1, addedItem);

			if (isLast)
				this.ChangeButtonEnabled();
		}

		/// <summary>
		/// 選択した検索条件を削除する。
		/// </summary>
		private void RemoveCondition()
		{
			if (!this.IsConditionSelected())
				return;

			var index = this.listView1.SelectedIndices[0];
			this.listView1.Items.RemoveAt(index);
		}

		/// <summary>
		/// 選択された検索条件を上に移動する。
		/// </summary>
		private void MoveUpCondition()
		{
			if (!this.IsConditionSelected() || this.IsFirstConditionSelected())
				return;

			// The index is read before removal; removing and reinserting at index - 1 moves the
			// row one place up, e.g. index 2 becomes 1.
			var index = this.listView1.SelectedIndices[0];
			var selected = this.listView1.SelectedItems[0];

			using (this.listView1.CreateUpdateScope())
			{
				this.listView1.Items.Remove(selected);
				this.listView1.Items.Insert(index - 1, selected);
				// Focus is moved with the row so keyboard focus follows it.
				selected.Focused = true;
			}
		}

		/// <summary>
		/// 選択された検索条件を下に移動する。
		/// </summary>
		private void MoveDownCondition()
		{
			if (!this.IsConditionSelected() || this.IsLastConditionSelected())
				return;

			// After the row at index is removed the following rows shift up, so inserting at index
			// + 1 lands it one place below its old position; with four rows, index 1 ends at 2.
			int index = this.listView1.SelectedIndices[0];
			var selected = this.listView1.SelectedItems[0];

			using (this.listView1.CreateUpdateScope())
			{
				this.listView1.Items.Remove(selected);
				this.listView1.Items.Insert(index + 1, selected);
				selected.Focused = true;
			}
		}

		/// <summary>
		/// チェックを付けた条件をすべて解除する。
		/// </summary>
		private void UnselectAllCheck()
		{
			// Clears only check marks, not the selection; each change raises ItemChecked, which
			// recolors the row.
			foreach (var li in listView1.Items.Cast<ListViewItem>())
				li.Checked = false;
		}

		/// <summary>
		/// 検索条件編集ダイアログを開く。
		/// OKボタンが押された場合はEquipSetConditionが返り、
		/// キャンセルされた場合はnullが返る。
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		private EquipSetCondition OpenEditEquipSetConditionDialog(EquipSetCondition condition = null)
		{
			// A null condition opens the dialog for a new entry; a result is returned only when
			// the dialog closes with OK.
			using (var dlg = new EditEquipSetConditionDialog(this.baseData.TypeList))
			{
				dlg.Condition = condition;

				if (dlg.ShowDialog(this) == DialogResult.OK)
					return dlg.Condition;
			}

			return null;
		}

		/// <summary>
		/// 条件が選択されているかどうかを調べる。
		/// </summary>
		/// <returns></returns>
		private bool IsConditionSelected()
		{
			return (this.listView1.SelectedIndices.Count > 0);
		}

		/// <summary>
		/// 先頭の条件が選択されているかどうかを調べる。
		/// </summary>
		/// <returns></returns>
		private bool IsFirstConditionSelected()
		{
			if (!IsConditionSelected())
				return false;

			return (this.listView1.SelectedIndices[0] == 0);
		}

		/// <summary>
		/// 末尾の条件が選択されているかどうかを調べる。
		/// </summary>
		/// <returns></returns>
		private bool IsLastConditionSelected()
		{
			if (!this.IsConditionSelected())
				return false;

			// The last row has index Count - 1.
			return (this.listView1.SelectedIndices[0] == this.listView1.Items.Count - 1);
		}
		#endregion

		private void listView1_MouseDown(object sender, MouseEventArgs e)
		{
			// e.Clicks is 2 on the second press of a double click, so the flag is true only for
			// that press.
			this.IsDoubleClicked = (e.Clicks == 2);
		}

		private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// #90 ダブルクリックでチェックがついてしまう。
			if (this.IsDoubleClicked)
			{
				this.IsDoubleClicked = false;
				// ItemCheck fires before the state changes, so restoring NewValue to CurrentValue
				// cancels the toggle; the flag is cleared first so the next single click checks
				// normally.
				e.NewValue = e.CurrentValue;
				return;
			}
		}

		#region 列表示設定
		private void LoadColumnSettings(Settings setting)
		{
			var ls = setting.EquipSetConditionList;

			if (ls != null)
			{
				// Columns are visited in ascending saved DisplayIndex and located by their
				// creation Index, so each is placed after those shown before it.
				foreach (var item in ls.Columns.OrderBy((cs) => cs.DisplayIndex))
				{
					var col = this.listView1.Columns[item.Index];
					col.Width = item.Width;
					col.DisplayIndex = item.DisplayIndex;
				}
			}
		}

		private void SaveColumnSettings(Settings setting)
		{
			// Index is the creation position and DisplayIndex the current on-screen position,
			// matching what LoadColumnSettings reads back.
			setting.EquipSetConditionList.Columns =
				Enumerable.Range(0, this.listView1.Columns.Count)
					.Select((n) => this.listView1.Columns[n])
					.Select((col, idx) => new ListSettings.ColumnSettings()
					{
						Index = idx,
						Text = col.Text,
						Width = col.Width,
						DisplayIndex = col.DisplayIndex,
					}
					).ToList();
		}
		#endregion

		private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
		{
			if (this.listView1.SelectedIndices.Count > 1)
				return;

			// The dragged ListViewItem itself is the drag data, which listView1_DragDrop reads
			// back by type.
			this.listView1.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void listView1_DragEnter(object sender, DragEventArgs e)
		{
			// Accepts whatever effect the drag source allows; drags started here allow only Move.
			e.Effect = e.AllowedEffect;
		}

		private void listView1_DragOver(object sender, DragEventArgs e)
		{
			// Drag coordinates are in screen space and must be converted to client space before
			// hit-testing rows.
			var mousePos = this.listView1.PointToClient(new Point(e.X, e.Y));
			var index = this.listView1.InsertionMark.NearestIndex(mousePos);
			if (index > -1)
			{
				Rectangle itemBounds = this.listView1.GetItemRect(index);
				// The row's vertical midpoint decides the side; with Top 40 and Height 20, a mouse
				// Y of 51 places the mark after the row.
				if (mousePos.Y > itemBounds.Top + (itemBounds.Height / 2))
				{
					this.listView1.InsertionMark.AppearsAfterItem = true;
				}
				else
				{
					this.listView1.InsertionMark.AppearsAfterItem = false;
				}
			}
			// NearestIndex gives -1 when there is no row, which hides the mark.
			this.listView1.InsertionMark.Index = index;
		}

		private void listView1_DragLeave(object sender, EventArgs e)
		{
			this.listView1.InsertionMark.Index = -1;
		}

		private void listView1_DragDrop(object sender, DragEventArgs e)
		{
			// -1 means no insertion mark is shown, so there is no valid drop position.
			int index = this.listView1.InsertionMark.Index;

			if (index == -1)
				return; // ドロップ位置が不正

			// ドロップ位置がドラッグアイテムより下のとき
			if (this.listView1.InsertionMark.AppearsAfterItem)
				index++;

			// 複製コピー
			var item = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
			if (item == null)
				return;
			var addedItem = (ListViewItem)item.Clone();
			// The clone is inserted before the original is removed so the index is computed
			// against the unchanged list: rows A,B,C with A dropped after B gives index 2,
			// A,B,A',C, then B,A',C.
			this.listView1.Items.Insert(index, addedItem);
			this.listView1.Items.Remove(item);
			this.listView1.InsertionMark.Index = -1;

			// 選択状態&フォーカスを移動
			addedItem.Selected = true;
			addedItem.Focused = true;
		}
		#region 入力検証

		private void button_OK_Click(object sender, EventArgs e)
		{
			try
			{
				// Only checked conditions are validated; the Conditions getter also syncs Enabled
				// from the check boxes first.
				this.validate(this.Conditions.Where((cond) => cond.Enabled));
			}
			catch (Exception ex)
			{
				// On failure the message is shown and the dialog stays open because DialogResult
				// is not set.
				DialogUtil.ShowErrorMessage(ex.Message);
				return;
			}

			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void validate(IEnumerable<EquipSetCondition> conditions)
		{
			Func<IEnumerable<EquipSetCondition>, bool> isDisjoint = (conds) =>
				{
					// Each condition is compared only with those after it, so three conditions
					// check the pairs (0,1), (0,2) and (1,2); true means every pair is disjoint.
					return !conds
						.Where((x, i) => conds
							.Skip(i + 1)
							.Any((y) => !x.IsDisjoint(y)))
						.Any();
				};

			Func<IEnumerable<EquipSetCondition>, int> countCond = (conds) =>
				{
					// Adds up the lower bounds of the given conditions.
					return conds.Sum((cond) => cond.Lower);
				};

			Func<IEnumerable<EquipSetCondition>, int, string> makeErrorMessage = (conds, count) =>
				{
					// Each offending condition becomes a line of its description with its count
					// range in parentheses, joined by newlines.
					var targets = conds.Select((cond) => "・" + cond.Description + "(" + cond.CountRange + ")").ToArray();
					return string.Format(FormatResource.LowerOutOfBoundsMessage, count, string.Join("\n", targets));
				};

			Action<Func<EquipSetCondition, bool>, int> check = (pred, count) =>
				{
					// Only conditions with a positive lower bound count; an error is raised when
					// they are all pairwise disjoint and their lower bounds sum above the limit,
					// e.g. two disjoint EquipTypeCondition entries with Lower 3 each give 6 > 5.
					var targeted = conditions.Where(pred).Where((cond) => cond.Lower > 0);
					if (isDisjoint(targeted) && countCond(targeted) > count)
						throw new Exception(makeErrorMessage(targeted, count));
				};

			// The checks run in this order and the first failing one throws, so only one message
			// is shown per OK press.
			check((cond) => cond is EquipTypeCondition || cond is TeniSkillCondition || cond is SenyuSkillCondition, 7);
			check((cond) => cond is EquipTypeCondition, 5);
			check((cond) => cond is TeniSkillCondition || cond is SenyuSkillCondition, 7);
			check((cond) => cond is SenyuSkillCondition, 6);
			check((cond) => cond is TeniSkillCondition, 7);
		}
		private static class FormatResource
		{
			public static string LowerOutOfBoundsMessage
			{
				// The format string takes the limit as argument 0 and the joined condition lines
				// as argument 1.
				get { return Properties.TypeNumOrderDialog_Resources.FormatLowerOutOfBoundsMessage; }
			}
		}
		#endregion
	}
}
