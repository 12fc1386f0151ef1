/*
 * Checks SortOptionDialog's five sort levels over a three-column list view. A level's group box
 * becomes enabled once the level above has a column. SortColumns returns the chosen levels in
 * order as a column index and a direction.
 */
using System.Linq;
using System.Windows.Forms;
using MHSX2.Controls;
using Xunit;
using static MHSX2.Tests.FormHelper;

namespace MHSX2.Tests
{
    public class SortOptionDialogTests
    {
        static SortOptionDialog Open(params SortColumn[] columns) {
            var view = new ListView();
            view.Columns.Add("部位");
            view.Columns.Add("名前");
            view.Columns.Add("防御");
            // SortColumns is set before Show so the combos and radios start from it.
            var dlg = new SortOptionDialog(view) { SortColumns = columns };
            dlg.Show();
            return dlg;
        }

        static bool[] Enabled(Form dlg) {
            return Enumerable.Range(1, 5).Select(n => Get<GroupBox>(dlg, "groupBox" + n).Enabled).ToArray();
        }

        [Fact]
        public void ShowsTheGivenColumnsAndReturnsTheChosenOnesInOrder() {
            using (var dlg = Open(new SortColumn(2, SortOrder.Descending))) {
                Assert.Equal(new[] { true, true, false, false, false }, Enabled(dlg));
                Assert.True(Get<RadioButton>(dlg, "radioDesc1").Checked);

                // Combo index 1 is column 0, since index 0 stands for no column; picking it
                // enables level 3.
                Get<ComboBox>(dlg, "comboColumn2").SelectedIndex = 1;
                Assert.Equal(new[] { true, true, true, false, false }, Enabled(dlg));

                Assert.Equal(new[] { "2 Descending", "0 Ascending" },
                    dlg.SortColumns.Select(c => c.Column + " " + c.Order));
            }
        }

        [Fact]
        public void ALevelGoingBackToNoneResetsTheLevelsBelow() {
            using (var dlg = Open(new SortColumn(0, SortOrder.Ascending), new SortColumn(1, SortOrder.Descending), new SortColumn(2, SortOrder.Ascending))) {
                Assert.Equal(new[] { true, true, true, true, false }, Enabled(dlg));

                // Setting level 1 back to none resets levels 2 and 3 to none and ascending and
                // disables everything below. SortColumns then comes back empty.
                Get<ComboBox>(dlg, "comboColumn1").SelectedIndex = 0;
                Assert.Equal(new[] { true, false, false, false, false }, Enabled(dlg));
                Assert.Equal(0, Get<ComboBox>(dlg, "comboColumn2").SelectedIndex);
                Assert.True(Get<RadioButton>(dlg, "radioAsc2").Checked);
                Assert.Empty(dlg.SortColumns);
            }
        }
    }
}
