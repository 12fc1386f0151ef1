/*
 * Drives EditEquipSetConditionDialog through its private controls. The tests check that it loads a
 * given condition and that the kind radio buttons switch the enabled panel. They also check that
 * kinds whose ability or tag files are empty are disabled, that the lower and upper count lists
 * stay consistent, and that validation runs before a condition is returned. Each test opens a
 * shown dialog built from the shared type list and disposes it at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Context;
using MHSX2.Tag;
using Xunit;
using static MHSX2.Tests.FormHelper;

namespace MHSX2.Tests
{
    public class EditEquipSetConditionDialogTests
    {
        /// <summary>
        /// Kinds and Panels pair up by position: checking "radio" plus Kinds[i] enables only
        /// Panels[i]. The two arrays must stay in the same order.
        /// </summary>
        static readonly string[] Kinds = { "Type", "SenyuSkill", "TeniSkill", "Name", "Abirity", "Tag", "Resistance" };
        static readonly string[] Panels = { "panel1", "panel2", "panel5", "panel3", "panel4", "panel7", "panel6" };

        /// <summary>
        /// Condition is set before Show, and the dialog's controls already reflect it once shown;
        /// null opens with no condition to edit.
        /// </summary>
        static EditEquipSetConditionDialog Open(EquipSetCondition condition = null) {
            var dlg = new EditEquipSetConditionDialog(Data.TypeList);
            dlg.Condition = condition;
            dlg.Show();
            return dlg;
        }

        /// <summary>
        /// Casts the items to string, which holds only while the combo is filled with strings.
        /// </summary>
        static string[] Items(Form dlg, string combo) {
            return Get<ComboBox>(dlg, combo).Items.Cast<string>().ToArray();
        }

        [Fact]
        public void EditsAnExistingCondition() {
            var dlg = Open(new TeniSkillCondition(new List<string> { "一閃", "剛撃" }, 2, 4));
            using (dlg) {
                Assert.True(Get<RadioButton>(dlg, "radioTeniSkill").Checked);
                // Raising the lower count from 2 to 3 leaves the upper at 4 and the skill names
                // untouched.
                Get<ComboBox>(dlg, "comboTeniSkillLower").SelectedItem = "3";
                // Adding sets DialogResult to OK and builds a new condition from the controls.
                Click(dlg, "buttonAdd");

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                var edited = Assert.IsType<TeniSkillCondition>(dlg.Condition);
                Assert.Equal(new[] { "一閃", "剛撃" }, edited.TeniSkillNames);
                Assert.Equal(new[] { 3, 4 }, new[] { edited.Lower, edited.Upper });
                Assert.True(edited.Enabled);
            }
        }

        [Fact]
        public void EachKindEnablesItsOwnPanelAlone() {
            using (var dlg = Open()) {
                for (int i = 0; i < Kinds.Length; i++) {
                    Get<RadioButton>(dlg, "radio" + Kinds[i]).Checked = true;
                    // Compares a pattern that is true only at index i with every panel's Enabled
                    // flag.
                    Assert.Equal(Panels.Select((p, n) => n == i), Panels.Select(p => Get<Panel>(dlg, p).Enabled));
                }
                Assert.Equal(new[] { "火耐性", "水耐性", "雷耐性", "龍耐性", "氷耐性", "全耐性" },
                    Get<ComboBox>(dlg, "comboResistance").Items.Cast<object>().Select(Get<ComboBox>(dlg, "comboResistance").GetItemText));
                // With the last kind checked, the condition becomes a resistance condition that
                // defaults to fire, the first item listed.
                var resistance = Assert.IsType<ElementalResistanceCondition>(dlg.Condition);
                Assert.Equal(ElementType.Fire, resistance.ElementType);
            }
        }

        [Fact]
        public void KindsWithoutSourceDataAreDisabled() {
            // An empty temp file makes both managers load no records.
            var empty = Path.GetTempFileName();
            try {
                AbilityManager.Load(empty);
                TagManager.Load(empty);
                // With no tags loaded, the given tag condition can't be shown, so the dialog falls
                // back to a type condition.
                using (var dlg = Open(new EquipTagCondition("お気に入り", 1, 2))) {
                    Assert.False(Get<RadioButton>(dlg, "radioSenyuSkill").Enabled);
                    Assert.False(Get<RadioButton>(dlg, "radioTeniSkill").Enabled);
                    Assert.False(Get<RadioButton>(dlg, "radioTag").Enabled);
                    Assert.IsType<EquipTypeCondition>(dlg.Condition);
                }
            } finally {
                File.Delete(empty);
                // Reloads the shipped data, because the managers are static and later tests, run
                // one at a time, need the real abilities and tags.
                Program.LoadData(DataDir);
            }
        }

        [Fact]
        public void LowerAndUpperCountsLimitEachOther() {
            using (var dlg = Open()) {
                // Tag counts run from 0 to 5, and the skill upper list has eight entries.
                Assert.Equal(new[] { "0", "1", "2", "3", "4", "5" }, Items(dlg, "comboTagUpper"));
                Assert.Equal(8, Items(dlg, "comboTeniSkillUpper").Length);

                // Choosing lower 3 trims the upper list to 3..5 and keeps the upper at 5. Choosing
                // upper 4 then trims the lower list to 0..4 while the lower stays 3, so neither
                // bound can pass the other.
                Get<ComboBox>(dlg, "comboTypeLower").SelectedItem = "3";
                Assert.Equal(new[] { "3", "4", "5" }, Items(dlg, "comboTypeUpper"));
                Assert.Equal("5", Get<ComboBox>(dlg, "comboTypeUpper").Text);

                Get<ComboBox>(dlg, "comboTypeUpper").SelectedItem = "4";
                Assert.Equal(new[] { "0", "1", "2", "3", "4" }, Items(dlg, "comboTypeLower"));
                Assert.Equal("3", Get<ComboBox>(dlg, "comboTypeLower").Text);
                Assert.Equal(new[] { 3, 4 }, new[] { dlg.Condition.Lower, dlg.Condition.Upper });
            }
        }

        [Fact]
        public void RefusesAnUnboundedCountAndAnEmptyName() {
            using (var dlg = Open()) {
                // With no count chosen, validation throws a plain Exception; Call rethrows the
                // inner exception so its message can be checked.
                var ex = Assert.Throws<Exception>(() => Call(dlg, "ValidateCondition"));
                Assert.Equal("個数の下限か上限を選んでください。", ex.Message);

                Get<RadioButton>(dlg, "radioName").Checked = true;
                Get<ComboBox>(dlg, "comboNameLower").SelectedItem = "1";
                ex = Assert.Throws<Exception>(() => Call(dlg, "ValidateCondition"));
                Assert.Equal("装備名を入力してください。", ex.Message);

                // With a name entered and a lower count chosen, validation passes and the
                // description joins the kind label and the name.
                Get<TextBox>(dlg, "textName").Text = "レザーヘルム";
                Call(dlg, "ValidateCondition");
                Assert.Equal("装備名：レザーヘルム", dlg.Condition.Description);
            }
        }
    }
}
