/*
 * Tests TypeNumOrderDialog, which edits an ordered, checkable list of set conditions. Rows show a
 * description and a count range. The move, clone, remove, add and uncheck buttons change
 * Conditions in step with the list, and add and clone go through EditEquipSetConditionDialog.
 * Further tests cover double-click checks, dropping at the insertion mark, and column layout kept
 * in Settings. Another confirms that OK refuses enabled conditions whose lower counts can't fit
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MHSX2.Tests.FormHelper;

namespace MHSX2.Tests
{
    public class TypeNumOrderDialogTests
    {
        /// <summary>
        /// The helpers fix the upper count at 5 for types and 7 for skills, so only the lower count
        /// and the names vary.
        /// </summary>
        static EquipTypeCondition Type(int lower, params string[] types) {
            return new EquipTypeCondition(types.ToList(), lower, 5);
        }

        static TeniSkillCondition Teni(int lower, params string[] names) {
            return new TeniSkillCondition(names.ToList(), lower, 7);
        }

        [Fact]
        public void KeepsAnOrderedCheckableListOfConditions() {
            var a = Type(1, "SP");
            var b = new SenyuSkillCondition("剛撃", 2, 5);
            var c = new EquipTagCondition("お気に入り", 1, 3);
            using (var dlg = new TypeNumOrderDialog(Data, new Settings())) {
                dlg.Conditions = new List<EquipSetCondition> { a, b, c };
                dlg.Show();
                var list = Get<ListView>(dlg, "listView1");
                // Column 0 holds the description and column 1 the range as lower～upper個.
                Assert.Equal(new[] { "種類：SP", "1～5個" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                list.Items[2].Selected = true;
                // The last row can't move down; moving it up swaps it with b and enables the down
                // button.
                Assert.False(Get<Button>(dlg, "buttonMoveDownCondition").Enabled);
                Click(dlg, "buttonMoveUpCondition");
                Assert.Equal(new EquipSetCondition[] { a, c, b }, dlg.Conditions);
                Assert.True(Get<Button>(dlg, "buttonMoveDownCondition").Enabled);

                // The context menu item performs the same move as the button, putting c back last.
                Get<ToolStripMenuItem>(dlg, "MenuMoveDownCondition").PerformClick();
                Assert.Equal(new EquipSetCondition[] { a, b, c }, dlg.Conditions);

                // Clone through the edit dialog, which opens with the selected condition.
                OnNextDialog<EditEquipSetConditionDialog>(edit => Click(edit, "buttonAdd"));
                // Clone opens the edit dialog on the selected row c, and accepting appends a copy
                // at index 3.
                Click(dlg, "buttonCloneCondition");
                var clone = dlg.Conditions[3];
                Assert.IsType<EquipTagCondition>(clone);
                Assert.Equal("タグ：お気に入り", clone.Description);

                // Remove drops c and keeps its clone, which shows that the selection followed c
                // through both moves.
                Click(dlg, "buttonRemoveCondition");
                Assert.Equal(new EquipSetCondition[] { a, b, clone }, dlg.Conditions);

                // Adding below the selected last row makes it movable down.
                list.Items[2].Selected = true;
                OnNextDialog<EditEquipSetConditionDialog>(edit => {
                    Get<RadioButton>(edit, "radioName").Checked = true;
                    Get<TextBox>(edit, "textName").Text = "レザーヘルム";
                    Get<ComboBox>(edit, "comboNameLower").SelectedItem = "2";
                    Click(edit, "buttonAdd");
                });
                // The new condition goes in right after the selected row 2, with lower 2 and the
                // upper left at 5.
                Click(dlg, "buttonAddCondition");
                Assert.Equal("装備名：レザーヘルム", dlg.Conditions[3].Description);
                Assert.Equal("2～5個", dlg.Conditions[3].CountRange);
                Assert.True(Get<Button>(dlg, "buttonMoveDownCondition").Enabled);

                // Unselecting all unchecks every row, which clears Enabled on each condition.
                Click(dlg, "buttonUnselectAll");
                Assert.All(dlg.Conditions, cond => Assert.False(cond.Enabled));

                Click(dlg, "button_OK");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
        }

        [Fact]
        public void ADoubleClickDoesNotToggleACheck() {
            using (var dlg = new TypeNumOrderDialog(Data, new Settings())) {
                dlg.Conditions = new List<EquipSetCondition> { Type(1, "SP") };
                dlg.Show();
                var list = Get<ListView>(dlg, "listView1");
                var item = list.Items[0];

                // A left press with click count 2 makes the next check change revert, so the first
                // uncheck is undone. The following uncheck applies and clears the condition's
                // Enabled.
                Call(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                item.Checked = false;
                Assert.True(item.Checked);

                item.Checked = false;
                Assert.False(item.Checked);
                Assert.False(dlg.Conditions[0].Enabled);
            }
        }

        [Fact]
        public void DropsADraggedRowAtTheInsertionMark() {
            var a = Type(1, "SP");
            var b = Type(2, "HC");
            var c = Type(3, "G級");
            using (var dlg = new TypeNumOrderDialog(Data, new Settings())) {
                dlg.Conditions = new List<EquipSetCondition> { a, b, c };
                dlg.Show();
                var list = Get<ListView>(dlg, "listView1");
                // The mark sits after row 1, so dragging row 0 there gives b, a, c. The moved row
                // is selected and the mark is hidden with index -1.
                list.InsertionMark.Index = 1;
                list.InsertionMark.AppearsAfterItem = true;

                // Calls the protected drop handler directly, with the row as the dragged data
                // instead of a real drag.
                Call(list, "OnDragDrop", new DragEventArgs(new DataObject(list.Items[0]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));

                Assert.Equal(new EquipSetCondition[] { b, a, c }, dlg.Conditions);
                Assert.True(list.Items[1].Selected);
                Assert.Equal(-1, list.InsertionMark.Index);
                // The moved row's count column belongs to the row, so that it is drawn.
                var owner = typeof(ListViewItem.ListViewSubItem).GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Same(list.Items[1], owner.GetValue(list.Items[1].SubItems[1]));
            }
        }

        [Fact]
        public void KeepsColumnWidthsAndOrderInSettings() {
            var settings = new Settings();
            using (var dlg = new TypeNumOrderDialog(Data, settings)) {
                dlg.Show();
                var list = Get<ListView>(dlg, "listView1");
                list.Columns[0].Width = 123;
                list.Columns[1].DisplayIndex = 0;
                // Closing writes width and order into settings, and the next dialog built from the
                // same object has them before it is shown.
                dlg.Close();
            }
            using (var dlg = new TypeNumOrderDialog(Data, settings)) {
                var list = Get<ListView>(dlg, "listView1");
                Assert.Equal(123, list.Columns[0].Width);
                Assert.Equal(0, list.Columns[1].DisplayIndex);
            }
        }

        [Fact]
        public void RefusesMinimumCountsThatCannotFit() {
            using (var dlg = new TypeNumOrderDialog(Data, new Settings())) {
                // The cast keeps the array, which converts to object[], from being taken as the
                // params list itself, so it passes as one argument.
                Action<EquipSetCondition[]> validate = conds => Call(dlg, "validate", (IEnumerable<EquipSetCondition>)conds);

                // Disjoint types: 3 + 3 pieces cannot fit in five parts.
                var ex = Assert.Throws<Exception>(() => validate(new[] { Type(3, "SP"), Type(3, "HC", "G級") }));
                Assert.Equal("下限の合計が5個を超える条件があります。\n・種類：SP(3～5個)\n・種類：HC・G級(3～5個)", ex.Message);
                // Two skill conditions naming different skills are refused the same way.
                Assert.Throws<Exception>(() => validate(new EquipSetCondition[] { Teni(4, "剛撃"), Teni(4, "一閃") }));

                // Kinds that share no name are summed together: 4 + 4 pieces cannot fit in seven.
                ex = Assert.Throws<Exception>(() => validate(new EquipSetCondition[] { Type(4, "SP"), new SenyuSkillCondition("見切り", 4, 5) }));
                Assert.Equal("下限の合計が7個を超える条件があります。\n・種類：SP(4～5個)\n・遷悠スキル：見切り(4～5個)", ex.Message);

                // One piece can count for both when a name is shared, whatever the kinds.
                validate(new[] { Type(3, "SP"), Type(3, "SP", "HC") });
                validate(new EquipSetCondition[] { Teni(4, "剛撃"), new SenyuSkillCondition("剛撃", 4, 5) });
            }
        }

        [Fact]
        public void OkStaysOpenOnConditionsThatCannotFitAndChecksOnlyEnabledOnes() {
            using (var dlg = new TypeNumOrderDialog(Data, new Settings())) {
                // SP and HC with lower 3 each can't fit, so OK shows an error box and leaves
                // DialogResult at None.
                dlg.Conditions = new List<EquipSetCondition> { Type(3, "SP"), Type(3, "HC") };
                dlg.Show();
                var shown = false;
                OnNextDialog<Form>(box => { shown = true; box.Close(); }, f => f != dlg);
                Click(dlg, "button_OK");
                Assert.True(shown);
                Assert.Equal(DialogResult.None, dlg.DialogResult);

                // Unchecking the second condition leaves it out of the check, so OK then closes
                // with OK.
                Get<ListView>(dlg, "listView1").Items[1].Checked = false;
                Click(dlg, "button_OK");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
        }
    }
}
