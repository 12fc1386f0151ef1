/*
 * Runs MainForm's menu commands against the clipboard and the modal dialogs they open. Import
 * refuses a clip without all headers by showing a box and leaving the list empty. A full clip
 * fills seven rows and sets the job and sex labels. The sort and condition dialogs are answered
 * through OnNextDialog, and reopening the conditions dialog shows what the first OK stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MHSX2.Tests.FormHelper;

namespace MHSX2.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Lines end in LF only, while the clip tests use CRLF, so import takes both endings.
        /// </summary>
        const string Sample =
            "ｶﾌ：攻撃ｶﾌS 防御ｶﾌS\n武：ｶﾞｰﾄﾞ珠 ●\n頭：ﾚｻﾞｰﾍﾙﾑ Lv7 - ｽﾀﾐﾅ珠 攻撃珠 ●\n胴：ｽﾁｰﾙﾒｲﾙ Lv3 - 攻撃珠\n" +
            "腕：仮装備 Lv1 - 防御珠 ○ ○\n腰：なし\n脚：ｽﾁｰﾙｸﾞﾘｰｳﾞ Lv2 - ●\n";

        /// <summary>
        /// Clicks a menu item found by its field name.
        /// </summary>
        static void Command(Form form, string menu) {
            Get<ToolStripMenuItem>(form, menu).PerformClick();
        }

        [Fact]
        public void ImportsListsSortsAndKeepsConditionsThroughItsCommands() {
            using (var form = new MainForm(Data, new Settings())) {
                form.Show();
                var list = Get<ListView>(form, "listView1");

                Clipboard.SetText("頭：ﾚｻﾞｰﾍﾙﾑ Lv7");
                var refused = false;
                // Any visible form other than the main form is taken as the error box and closed,
                // so the import command can return.
                OnNextDialog<Form>(box => { refused = true; box.Close(); }, f => f != form);
                Command(form, "MenuImport");
                Assert.True(refused);
                Assert.Empty(list.Items);

                Clipboard.SetText(Sample);
                Command(form, "MenuImport");
                Assert.Equal(7, list.Items.Count);
                // Row 1 holds the head: part, name, level, defense, slots, and jewels joined with
                // 、.
                Assert.Equal(new[] { "頭", "レザーヘルム", "7", "23", "3", "スタミナ珠、攻撃珠" },
                    list.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal("職種：剣士", Get<Label>(form, "labelJob").Text);
                Assert.Equal("性別：男性", Get<Label>(form, "labelSex").Text);

                OnNextDialog<SortOptionDialog>(dlg => {
                    // Combo index 4 is list column 3, because index 0 means no column. Column 3
                    // holds defense, so descending order gives 23, 20, 13, 0 with the blanks last.
                    Get<ComboBox>(dlg, "comboColumn1").SelectedIndex = 4;
                    Get<RadioButton>(dlg, "radioDesc1").Checked = true;
                    Click(dlg, "buttonOK");
                });
                Command(form, "MenuSort");
                Assert.Equal(new[] { "23", "20", "13", "0", "", "", "" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));

                var condition = new EquipTypeCondition(new List<string> { "SP" }, 1, 5);
                OnNextDialog<TypeNumOrderDialog>(dlg => {
                    dlg.Conditions = new List<EquipSetCondition> { condition };
                    dlg.ConsiderDef = true;
                    Click(dlg, "button_OK");
                });
                // OK stores both the list and the defense flag in the main form.
                Command(form, "MenuConditions");

                List<EquipSetCondition> shown = null;
                bool considerDef = false;
                OnNextDialog<TypeNumOrderDialog>(dlg => {
                    shown = dlg.Conditions;
                    considerDef = dlg.ConsiderDef;
                    Click(dlg, "button_cancel");
                });
                Command(form, "MenuConditions");
                // The very same condition object comes back, along with the flag.
                Assert.Equal(new[] { condition }, shown);
                Assert.True(considerDef);
            }
        }
    }
}
