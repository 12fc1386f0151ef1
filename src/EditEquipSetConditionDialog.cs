/*
 * A modal WinForms dialog for building one equipment-set condition of seven kinds: type,
 * SenyuSkill, TeniSkill, name, ability, tag or elemental resistance. A radio button picks the
 * kind, and only that kind's panel is enabled. InitializeForm fills every combo from the given
 * type list, AbilityManager, TagManager and fixed lists, and records which lookup lists came back
 * empty. Callers assign Condition to load an existing condition into the controls, then read
 * Condition after the dialog returns OK to get a new object for the checked kind. Each pair of
 * lower and upper count combos stays consistent through two handlers that rebuild the opposite
 * list, guarded by a shared flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MHSX2.Tag;
using Context;
using Extensions;

namespace MHSX2 {
	public class EditEquipSetConditionDialog : Form {
		/// <summary>
		/// Holds a format string with one placeholder, which InitializeForm fills with an element's
		/// display name for the resistance combo.
		/// </summary>
		public static class FormatResource {
			public static string ElementText { get { return Properties.EditEquipSetConditionDialog_Resources.FormatElementText; } }
		}

		/// <summary>
		/// ValidateCondition throws these messages, and buttonAdd_Click shows them in a message
		/// box.
		/// </summary>
		public static class MessageResource {
			public static string MustSelectQuantity { get { return Properties.EditEquipSetConditionDialog_Resources.MessageMustSelectQuantity; } }
			public static string MustTypeEquipName { get { return Properties.EditEquipSetConditionDialog_Resources.MessageMustTypeEquipName; } }
		}

		/// <summary>
		/// Set once in InitializeForm. SetEquipSetCondition checks these flags and ignores
		/// conditions whose kind has an empty combo.
		/// </summary>
		bool existsSenyuSkill;
		bool existsTeniSkill;
		bool existsTag;

		/// <summary>
		/// Fills comboType, and comboType2 after a leading empty entry.
		/// </summary>
		List<string> TypeList;

		/// <summary>
		/// Count choices "0" to "5", and "0" to "7" for the TeniSkill pair. Every value is one
		/// digit, so the string CompareTo in the lower and upper handlers orders them the same way
		/// as numbers.
		/// </summary>
		IEnumerable<string> PartsRange = Enumerable.Range(0, 6).Select(n => n.ToString());
		IEnumerable<string> PartsRange7 = Enumerable.Range(0, 8).Select(n => n.ToString());

		/// <summary>
		/// InitializeComponent must run first, because InitializeForm fills and selects items in
		/// the controls it creates.
		/// </summary>
		public EditEquipSetConditionDialog(List<string> typeList) {
			InitializeComponent();

			TypeList = typeList;
			InitializeForm();
		}

		void InitializeForm() {
			// A leading empty entry lets the optional second type or TeniSkill combo mean "none".
			// GetEquipSetCondition drops empty names.
			var emptystr = new string[] { "" };

			comboType.Items.AddRange(this.TypeList.ToArray());
			// Selecting index 0 throws if typeList is empty, so callers must pass at least one
			// type.
			comboType.SelectedIndex = 0;

			comboType2.Items.AddRange(emptystr.Concat(this.TypeList).ToArray());
			comboType2.SelectedIndex = 0;

			{
				var Senyus = AbilityManager.Find(Define.ABILITY_TYPE_ACTIVATE_SKILL).Select(ab => ab.Value).ToArray();
				this.existsSenyuSkill = Senyus.Count() > 0;
				if (existsSenyuSkill) {
					comboSenyuSkill.Items.AddRange(Senyus);
					comboSenyuSkill.SelectedIndex = 0;
					comboSenyuSkillLower.Items.AddRange(PartsRange.ToArray());
					comboSenyuSkillUpper.Items.AddRange(PartsRange.ToArray());
					comboSenyuSkillLower.SelectedIndex = 0;
					// The defaults, lowest lower and highest upper, are the unrestricted range,
					// which ValidateCondition rejects until the user narrows it.
					comboSenyuSkillUpper.SelectedIndex = comboSenyuSkillUpper.Items.Count - 1;
				}
				else {
					// ChangeCondition only enables the checked kind's panel, and this radio can no
					// longer be checked. So the panel stays off, and the empty combos are never
					// read.
					radioSenyuSkill.Enabled = false;
					panel2.Enabled = false;
				}
			}

			{
				var Skills1 = AbilityManager.Find(Define.ABILITY_TYPE_SKILL_LIMIT_UP);
				var Skills2 = AbilityManager.Find(Define.ABILITY_TYPE_SKILL_UPGRADE);
				// Skill-limit-up entries come before skill-upgrade entries. Every ability of these
				// two types must carry a SkillOption in Tag, or this cast throws.
				var TeniSkills = Skills1.Concat(Skills2).Select(ab => (SkillOption)ab.Tag).Select(so => so.Name).ToArray();
				this.existsTeniSkill = TeniSkills.Count() > 0;
				if (existsTeniSkill) {
					comboTeniSkill.Items.AddRange(TeniSkills);
					comboTeniSkill.SelectedIndex = 0;
					comboTeniSkill2.Items.AddRange(emptystr.Concat(TeniSkills).ToArray());
					comboTeniSkill2.SelectedIndex = 0;
					comboTeniSkillLower.Items.AddRange(PartsRange7.ToArray());
					comboTeniSkillUpper.Items.AddRange(PartsRange7.ToArray());
					comboTeniSkillLower.SelectedIndex = 0;
					comboTeniSkillUpper.SelectedIndex = comboTeniSkillUpper.Items.Count - 1;
				}
				else {
					radioTeniSkill.Enabled = false;
					panel5.Enabled = false;
				}
			}

			{
				var Tags = TagManager.GetTags().Select(t => t.Name).ToArray();
				this.existsTag = Tags.Count() > 0;
				if (existsTag) {
					comboTag.Items.AddRange(Tags);
					comboTag.SelectedIndex = 0;
					comboTagLower.Items.AddRange(PartsRange.ToArray());
					comboTagUpper.Items.AddRange(PartsRange.ToArray());
					comboTagLower.SelectedIndex = 0;
					comboTagUpper.SelectedIndex = comboTagUpper.Items.Count - 1;
				}
				else {
					radioTag.Enabled = false;
					panel7.Enabled = false;
				}
			}

			comboAbirity.Items.AddRange(new string[] {
				Define.ABILITY_TYPE_GCLASS_EFFECT,
				Define.ABILITY_TYPE_SKILL_UP,
				Define.ABILITY_TYPE_ATTACHABLE_SPJEWELS
			});
			comboAbirity.SelectedIndex = 0;

			// DisplayMember and ValueMember are set before DataSource, so each item shows the
			// formatted text while SelectedValue yields the ElementType.
			comboResistance.DisplayMember = "Display";
			comboResistance.ValueMember = "Value";
			comboResistance.DataSource = new ElementType[] {
				ElementType.Fire,
				ElementType.Water,
				ElementType.Thunder,
				ElementType.Dragon,
				ElementType.Ice,
				ElementType.All,
			}.Select(e => new {
				Display = string.Format(FormatResource.ElementText, Extensions.EnumExtensions.ToDisplayName(e)),
				Value = e
			}).ToList();
			comboResistance.SelectedIndex = 0;

			comboTypeLower.Items.AddRange(PartsRange.ToArray());
			comboTypeUpper.Items.AddRange(PartsRange.ToArray());
			comboNameLower.Items.AddRange(PartsRange.ToArray());
			comboNameUpper.Items.AddRange(PartsRange.ToArray());
			comboAbirityLower.Items.AddRange(PartsRange.ToArray());
			comboAbirityUpper.Items.AddRange(PartsRange.ToArray());
			comboTypeLower.SelectedIndex = 0;
			comboTypeUpper.SelectedIndex = comboTypeUpper.Items.Count - 1;
			comboNameLower.SelectedIndex = 0;
			comboNameUpper.SelectedIndex = comboNameUpper.Items.Count - 1;
			comboAbirityLower.SelectedIndex = 0;
			comboAbirityUpper.SelectedIndex = comboAbirityUpper.Items.Count - 1;

			// radioType is already checked before its CheckedChanged handler is attached in
			// InitializeComponent, so no event sets the panels. This call enables panel1 and
			// disables the others.
			this.ChangeCondition();
		}

		/// <summary>
		/// Each get builds a new condition from the controls. A set copies a condition's values
		/// into them.
		/// </summary>
		public EquipSetCondition Condition {
			get { return this.GetEquipSetCondition(); }
			set { this.SetEquipSetCondition(value); }
		}

		/// <summary>
		/// Checks the matching radio first, which enables that panel through radio_CheckedChanged,
		/// then selects values. Values missing from a combo fall back to its first item through
		/// FindStringExact.
		/// </summary>
		void SetEquipSetCondition(EquipSetCondition value) {
			if (value is EquipTypeCondition) {
				var condition = (EquipTypeCondition)value;
				this.radioType.Checked = true;
				// Types must hold at least one entry. With only one, comboType2 keeps its current
				// item, which is the empty entry on a fresh dialog.
				this.comboType.SelectedIndex = this.FindStringExact(this.comboType, condition.Types[0]);
				if (condition.Types.Count > 1) {
					this.comboType2.SelectedIndex = this.FindStringExact(this.comboType2, condition.Types[1]);
				}
				// Lower is set before upper. For Lower 2 and Upper 3, selecting "2" rebuilds the
				// upper list to "2".."5" and keeps "5". Selecting "3" then rebuilds the lower list
				// to "0".."3" and keeps "2".
				this.comboTypeLower.SelectedIndex = this.FindStringExact(this.comboTypeLower, condition.Lower.ToString());
				this.comboTypeUpper.SelectedIndex = this.FindStringExact(this.comboTypeUpper, condition.Upper.ToString());
			}
			else if (value is SenyuSkillCondition) {
				// If the combos are empty, the dialog is left as it was, with its previously
				// checked kind still selected.
				if (!this.existsSenyuSkill) return;
				var condition = (SenyuSkillCondition)value;
				this.radioSenyuSkill.Checked = true;
				this.comboSenyuSkill.SelectedIndex = this.FindStringExact(this.comboSenyuSkill, condition.SenyuSkillName);
				this.comboSenyuSkillLower.SelectedIndex = this.FindStringExact(this.comboSenyuSkillLower, condition.Lower.ToString());
				this.comboSenyuSkillUpper.SelectedIndex = this.FindStringExact(this.comboSenyuSkillUpper, condition.Upper.ToString());
			}
			else if (value is TeniSkillCondition) {
				if (!this.existsTeniSkill) return;
				var condition = (TeniSkillCondition)value;
				this.radioTeniSkill.Checked = true;
				this.comboTeniSkill.SelectedIndex = this.FindStringExact(this.comboTeniSkill, condition.TeniSkillNames[0]);
				if (condition.TeniSkillNames.Count > 1) {
					this.comboTeniSkill2.SelectedIndex = this.FindStringExact(this.comboTeniSkill2, condition.TeniSkillNames[1]);
				}
				this.comboTeniSkillLower.SelectedIndex = this.FindStringExact(this.comboTeniSkillLower, condition.Lower.ToString());
				this.comboTeniSkillUpper.SelectedIndex = this.FindStringExact(this.comboTeniSkillUpper, condition.Upper.ToString());
			}
			else if (value is EquipNameCondition) {
				var condition = (EquipNameCondition)value;
				this.radioName.Checked = true;
				// A name is free text, so it is copied as-is with no lookup.
				this.textName.Text = condition.EquipName;
				this.comboNameLower.SelectedIndex = this.FindStringExact(this.comboNameLower, condition.Lower.ToString());
				this.comboNameUpper.SelectedIndex = this.FindStringExact(this.comboNameUpper, condition.Upper.ToString());
			}
			else if (value is EquipAbirityCondition) {
				var condition = (EquipAbirityCondition)value;
				this.radioAbirity.Checked = true;
				this.comboAbirity.SelectedIndex = this.FindStringExact(this.comboAbirity, condition.AbirityName);
				this.comboAbirityLower.SelectedIndex = this.FindStringExact(this.comboAbirityLower, condition.Lower.ToString());
				this.comboAbirityUpper.SelectedIndex = this.FindStringExact(this.comboAbirityUpper, condition.Upper.ToString());
			}
			else if (value is EquipTagCondition) {
				if (!this.existsTag) return;
				var condition = (EquipTagCondition)value;
				this.radioTag.Checked = true;
				this.comboTag.SelectedIndex = this.FindStringExact(this.comboTag, condition.TagName);
				this.comboTagLower.SelectedIndex = this.FindStringExact(this.comboTagLower, condition.Lower.ToString());
				this.comboTagUpper.SelectedIndex = this.FindStringExact(this.comboTagUpper, condition.Upper.ToString());
			}
			else if (value is ElementalResistanceCondition) {
				var condition = (ElementalResistanceCondition)value;
				this.radioResistance.Checked = true;
				this.comboResistance.SelectedValue = condition.ElementType;
				// A NumericUpDown throws if the value lies outside its Minimum and Maximum.
				this.numericResistanceLower.Value = condition.Lower;
			}
		}

		/// <summary>
		/// ComboBox.FindStringExact returns -1 when nothing matches, and this helper turns that
		/// into 0. For example, Lower 9 against the items "0".."5" selects "0" instead of clearing
		/// the selection.
		/// </summary>
		int FindStringExact(ComboBox cmb, string s) {
			return Math.Max(cmb.FindStringExact(s), 0);
		}

		/// <summary>
		/// Reads only the checked kind's controls. Counts come from DropDownList combos that hold
		/// only digit strings, so int.Parse gets well-formed text.
		/// </summary>
		EquipSetCondition GetEquipSetCondition() {
			if (radioType.Checked) {
				var Type = comboType.Text;
				var Type2 = comboType2.Text;
				var Lower = int.Parse(comboTypeLower.Text);
				var Upper = int.Parse(comboTypeUpper.Text);
				// Drops duplicates and empty entries. "A" with "" gives ["A"], "A" with "A" gives
				// ["A"], and "A" with "B" gives ["A", "B"].
				var Types = new List<string>() { Type, Type2 }
					.Distinct()
					.Where(t => !t.IsNullOrEmpty())
					.ToList();
				return new EquipTypeCondition(Types, Lower, Upper);
			}
			else if (radioSenyuSkill.Checked) {
				var SenyuSkill = comboSenyuSkill.Text;
				var Lower = int.Parse(comboSenyuSkillLower.Text);
				var Upper = int.Parse(comboSenyuSkillUpper.Text);
				return new SenyuSkillCondition(SenyuSkill, Lower, Upper);
			}
			else if (radioTeniSkill.Checked) {
				var TeniSkill = comboTeniSkill.Text;
				var TeniSkill2 = comboTeniSkill2.Text;
				var Lower = int.Parse(comboTeniSkillLower.Text);
				var Upper = int.Parse(comboTeniSkillUpper.Text);
				var TeniSkills = new List<string>() { TeniSkill, TeniSkill2 }
					.Distinct()
					.Where(t => !t.IsNullOrEmpty())
					.ToList();
				return new TeniSkillCondition(TeniSkills, Lower, Upper);
			}
			else if (radioName.Checked) {
				var Name = textName.Text;
				var Lower = int.Parse(comboNameLower.Text);
				var Upper = int.Parse(comboNameUpper.Text);
				return new EquipNameCondition(Name, Lower, Upper);
			}
			else if (radioAbirity.Checked) {
				var Name = comboAbirity.Text;
				var Lower = int.Parse(comboAbirityLower.Text);
				var Upper = int.Parse(comboAbirityUpper.Text);
				return new EquipAbirityCondition(Name, Lower, Upper);
			}
			else if (radioTag.Checked) {
				var Name = comboTag.Text;
				var Lower = int.Parse(comboTagLower.Text);
				var Upper = int.Parse(comboTagUpper.Text);
				return new EquipTagCondition(Name, Lower, Upper);
			}
			else if (radioResistance.Checked) {
				var Type = (ElementType)comboResistance.SelectedValue;
				// The cast drops any fractional part of the control's decimal value.
				var Lower = (int)numericResistanceLower.Value;
				return new ElementalResistanceCondition(Type, Lower);
			}
			// Reached only when no radio button is checked.
			return null;
		}

		/// <summary>
		/// CheckedChanged fires both on the radio being cleared and on the one being checked.
		/// Acting only on the checked one runs ChangeCondition once per switch.
		/// </summary>
		void radio_CheckedChanged(object sender, EventArgs e) {
			var radio = sender as RadioButton;
			if (radio != null && radio.Checked) {
				this.ChangeCondition();
			}
		}

		/// <summary>
		/// Enables exactly one panel for the checked radio: panel1 type, panel2 SenyuSkill, panel5
		/// TeniSkill, panel3 name, panel4 ability, panel7 tag, panel6 resistance. A disabled panel
		/// greys out all its child controls.
		/// </summary>
		void ChangeCondition() {
			if (this.radioType.Checked) {
				this.panel1.Enabled = true;
				this.panel2.Enabled = false;
				this.panel5.Enabled = false;
				this.panel3.Enabled = false;
				this.panel4.Enabled = false;
				this.panel7.Enabled = false;
				this.panel6.Enabled = false;
			}
			else if (this.radioSenyuSkill.Checked) {
				this.panel1.Enabled = false;
				this.panel2.Enabled = true;
				this.panel5.Enabled = false;
				this.panel3.Enabled = false;
				this.panel4.Enabled = false;
				this.panel7.Enabled = false;
				this.panel6.Enabled = false;
			}
			else if (this.radioTeniSkill.Checked) {
				this.panel1.Enabled = false;
				this.panel2.Enabled = false;
				this.panel5.Enabled = true;
				this.panel3.Enabled = false;
				this.panel4.Enabled = false;
				this.panel7.Enabled = false;
				this.panel6.Enabled = false;
			}
			else if (this.radioName.Checked) {
				this.panel1.Enabled = false;
				this.panel2.Enabled = false;
				this.panel5.Enabled = false;
				this.panel3.Enabled = true;
				this.panel4.Enabled = false;
				this.panel7.Enabled = false;
				this.panel6.Enabled = false;
			}
			else if (this.radioAbirity.Checked) {
				this.panel1.Enabled = false;
				this.panel2.Enabled = false;
				this.panel5.Enabled = false;
				this.panel3.Enabled = false;
				this.panel4.Enabled = true;
				this.panel7.Enabled = false;
				this.panel6.Enabled = false;
			}
			else if (this.radioTag.Checked) {
				this.panel1.Enabled = false;
				this.panel2.Enabled = false;
				this.panel5.Enabled = false;
				this.panel3.Enabled = false;
				this.panel4.Enabled = false;
				this.panel7.Enabled = true;
				this.panel6.Enabled = false;
			}
			else if (this.radioResistance.Checked) {
				this.panel1.Enabled = false;
				this.panel2.Enabled = false;
				this.panel5.Enabled = false;
				this.panel3.Enabled = false;
				this.panel4.Enabled = false;
				this.panel7.Enabled = false;
				this.panel6.Enabled = true;
			}
		}

		/// <summary>
		/// A failed check shows the message and returns, so the dialog stays open with the input
		/// intact.
		/// </summary>
		void buttonAdd_Click(object sender, EventArgs e) {
			try {
				this.ValidateCondition();
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message);
				return;
			}
			// Setting DialogResult on a modal form closes it. The cancel button closes with Cancel
			// through its own DialogResult.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Throws on the first rule broken for the checked kind. The resistance kind has no rules
		/// here.
		/// </summary>
		void ValidateCondition() {
			if (radioType.Checked) {
				// The lower list always starts at "0" and the upper list always ends at the
				// maximum, because the handlers only trim the far side. So index 0 with the last
				// index means 0 to 5, or 0 to 7, which is no restriction at all.
				if (comboTypeLower.SelectedIndex == 0 && comboTypeUpper.SelectedIndex == comboTypeUpper.Items.Count - 1) {
					throw new Exception(MessageResource.MustSelectQuantity);
				}
			}
			else if (radioSenyuSkill.Checked) {
				if (comboSenyuSkillLower.SelectedIndex == 0 && comboSenyuSkillUpper.SelectedIndex == comboSenyuSkillUpper.Items.Count - 1) {
					throw new Exception(MessageResource.MustSelectQuantity);
				}
			}
			else if (radioTeniSkill.Checked) {
				if (comboTeniSkillLower.SelectedIndex == 0 && comboTeniSkillUpper.SelectedIndex == comboTeniSkillUpper.Items.Count - 1) {
					throw new Exception(MessageResource.MustSelectQuantity);
				}
			}
			else if (radioName.Checked) {
				if (comboNameLower.SelectedIndex == 0 && comboNameUpper.SelectedIndex == comboNameUpper.Items.Count - 1) {
					throw new Exception(MessageResource.MustSelectQuantity);
				}
				// Checked after the count range, so a form with both problems reports the quantity
				// message first.
				if (String.IsNullOrEmpty(textName.Text)) {
					throw new Exception(MessageResource.MustTypeEquipName);
				}
			}
			else if (radioAbirity.Checked) {
				if (comboAbirityLower.SelectedIndex == 0 && comboAbirityUpper.SelectedIndex == comboAbirityUpper.Items.Count - 1) {
					throw new Exception(MessageResource.MustSelectQuantity);
				}
			}
			else if (radioTag.Checked) {
				if (comboTagLower.SelectedIndex == 0 && comboTagUpper.SelectedIndex == comboTagUpper.Items.Count - 1) {
					throw new Exception(MessageResource.MustSelectQuantity);
				}
			}
		}

		/// <summary>
		/// Shared by both count handlers. Clearing and reselecting one combo raises its own
		/// SelectedIndexChanged, and this flag makes those nested calls return at once instead of
		/// rebuilding the other list in turn.
		/// </summary>
		bool suppressSelectedIndexChanged = false;
		/// <summary>
		/// Rebuilds the paired upper list so it only offers values at or above the new lower value.
		/// </summary>
		void comboLower_SelectedIndexChanged(object sender, EventArgs e) {
			if (suppressSelectedIndexChanged) return;
			suppressSelectedIndexChanged = true;

			ComboBox comboLower = null;
			ComboBox comboUpper = null;
			if (sender.Equals(this.comboTypeLower)) {
				comboLower = this.comboTypeLower;
				comboUpper = this.comboTypeUpper;
			}
			else if (sender.Equals(this.comboSenyuSkillLower)) {
				comboLower = this.comboSenyuSkillLower;
				comboUpper = this.comboSenyuSkillUpper;
			}
			else if (sender.Equals(this.comboTeniSkillLower)) {
				comboLower = this.comboTeniSkillLower;
				comboUpper = this.comboTeniSkillUpper;
			}
			else if (sender.Equals(this.comboNameLower)) {
				comboLower = this.comboNameLower;
				comboUpper = this.comboNameUpper;
			}
			else if (sender.Equals(this.comboAbirityLower)) {
				comboLower = this.comboAbirityLower;
				comboUpper = this.comboAbirityUpper;
			}
			else if (sender.Equals(this.comboTagLower)) {
				comboLower = this.comboTagLower;
				comboUpper = this.comboTagUpper;
			}

			// The current upper text is saved before Clear so it can be reselected in the new
			// list. If it is no longer offered, FindStringExact falls back to the first item,
			// which is the new lower value.
			var upper = comboUpper.Text;
			comboUpper.Items.Clear();
			if (sender.Equals(this.comboTeniSkillLower)) {
				// With lower "3", the TeniSkill upper list becomes "3".."7", and the other pairs
				// become "3".."5".
				comboUpper.Items.AddRange(this.PartsRange7.Where(s => 0 <= s.CompareTo(comboLower.Text)).ToArray());
			}
			else {
				comboUpper.Items.AddRange(this.PartsRange.Where(s => 0 <= s.CompareTo(comboLower.Text)).ToArray());
			}
			comboUpper.SelectedIndex = this.FindStringExact(comboUpper, upper);

			suppressSelectedIndexChanged = false;
		}

		/// <summary>
		/// The reverse of comboLower_SelectedIndexChanged. It keeps lower values at or below the
		/// chosen upper value, so with upper "2" the lower list becomes "0".."2".
		/// </summary>
		void comboUpper_SelectedIndexChanged(object sender, EventArgs e) {
			if (suppressSelectedIndexChanged) return;
			suppressSelectedIndexChanged = true;

			ComboBox comboLower = null;
			ComboBox comboUpper = null;
			if (sender.Equals(this.comboTypeUpper)) {
				comboLower = this.comboTypeLower;
				comboUpper = this.comboTypeUpper;
			}
			else if (sender.Equals(this.comboSenyuSkillUpper)) {
				comboLower = this.comboSenyuSkillLower;
				comboUpper = this.comboSenyuSkillUpper;
			}
			else if (sender.Equals(this.comboTeniSkillUpper)) {
				comboLower = this.comboTeniSkillLower;
				comboUpper = this.comboTeniSkillUpper;
			}
			else if (sender.Equals(this.comboNameUpper)) {
				comboLower = this.comboNameLower;
				comboUpper = this.comboNameUpper;
			}
			else if (sender.Equals(this.comboAbirityUpper)) {
				comboLower = this.comboAbirityLower;
				comboUpper = this.comboAbirityUpper;
			}
			else if (sender.Equals(this.comboTagUpper)) {
				comboLower = this.comboTagLower;
				comboUpper = this.comboTagUpper;
			}

			var lower = comboLower.Text;
			comboLower.Items.Clear();
			if (sender.Equals(this.comboTeniSkillUpper)) {
				comboLower.Items.AddRange(this.PartsRange7.Where(s => 0 <= comboUpper.Text.CompareTo(s)).ToArray());
			}
			else {
				comboLower.Items.AddRange(this.PartsRange.Where(s => 0 <= comboUpper.Text.CompareTo(s)).ToArray());
			}
			comboLower.SelectedIndex = this.FindStringExact(comboLower, lower);

			suppressSelectedIndexChanged = false;
		}

		/// <summary>
		/// Disposes the designer container only when called from Dispose rather than from a
		/// finalizer, then lets the base Form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditEquipSetConditionDialog));
			this.radioType = new RadioButton();
			this.radioSenyuSkill = new RadioButton();
			this.radioName = new RadioButton();
			this.comboType = new ComboBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.buttonAdd = new Button();
			this.buttonCancel = new Button();
			this.comboSenyuSkill = new ComboBox();
			this.label9 = new Label();
			this.panel1 = new Panel();
			this.comboTypeUpper = new ComboBox();
			this.comboTypeLower = new ComboBox();
			this.comboType2 = new ComboBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.label41 = new Label();
			this.label40 = new Label();
			this.panel2 = new Panel();
			this.comboSenyuSkillUpper = new ComboBox();
			this.comboSenyuSkillLower = new ComboBox();
			this.label15 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label14 = new Label();
			this.label10 = new Label();
			this.label8 = new Label();
			this.panel3 = new Panel();
			this.textName = new TextBox();
			this.comboNameUpper = new ComboBox();
			this.label13 = new Label();
			this.comboNameLower = new ComboBox();
			this.label17 = new Label();
			this.label11 = new Label();
			this.label16 = new Label();
			this.label12 = new Label();
			this.panelBack = new Panel();
			this.radioTeniSkill = new RadioButton();
			this.panel5 = new Panel();
			this.comboTeniSkillUpper = new ComboBox();
			this.comboTeniSkill2 = new ComboBox();
			this.comboTeniSkill = new ComboBox();
			this.comboTeniSkillLower = new ComboBox();
			this.label24 = new Label();
			this.label42 = new Label();
			this.label43 = new Label();
			this.label25 = new Label();
			this.label26 = new Label();
			this.label27 = new Label();
			this.label28 = new Label();
			this.label29 = new Label();
			this.panel6 = new Panel();
			this.numericResistanceLower = new NumericUpDown();
			this.comboResistance = new ComboBox();
			this.label30 = new Label();
			this.label32 = new Label();
			this.label33 = new Label();
			this.label34 = new Label();
			this.panel7 = new Panel();
			this.comboTagUpper = new ComboBox();
			this.comboTag = new ComboBox();
			this.comboTagLower = new ComboBox();
			this.label31 = new Label();
			this.label35 = new Label();
			this.label36 = new Label();
			this.label37 = new Label();
			this.label38 = new Label();
			this.label39 = new Label();
			this.panel4 = new Panel();
			this.comboAbirityUpper = new ComboBox();
			this.comboAbirity = new ComboBox();
			this.comboAbirityLower = new ComboBox();
			this.label18 = new Label();
			this.label19 = new Label();
			this.label20 = new Label();
			this.label21 = new Label();
			this.label22 = new Label();
			this.label23 = new Label();
			this.radioResistance = new RadioButton();
			this.radioTag = new RadioButton();
			this.radioAbirity = new RadioButton();
			this.separator1 = new MHSX2.Controls.Separator(this.components);
			this.separator7 = new MHSX2.Controls.Separator(this.components);
			this.separator8 = new MHSX2.Controls.Separator(this.components);
			this.separator6 = new MHSX2.Controls.Separator(this.components);
			this.separator5 = new MHSX2.Controls.Separator(this.components);
			this.separator2 = new MHSX2.Controls.Separator(this.components);
			this.separator3 = new MHSX2.Controls.Separator(this.components);
			this.separator4 = new MHSX2.Controls.Separator(this.components);
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panelBack.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericResistanceLower)).BeginInit();
			this.panel7.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioType
			// 
			resources.ApplyResources(this.radioType, "radioType");
			this.radioType.Checked = true;
			this.radioType.Name = "radioType";
			this.radioType.TabStop = true;
			this.radioType.UseVisualStyleBackColor = true;
			this.radioType.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
			// 
			// radioSenyuSkill
			// 
			resources.ApplyResources(this.radioSenyuSkill, "radioSenyuSkill");
			this.radioSenyuSkill.Name = "radioSenyuSkill";
			this.radioSenyuSkill.UseVisualStyleBackColor = true;
			this.radioSenyuSkill.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
			// 
			// radioName
			// 
			resources.ApplyResources(this.radioName, "radioName");
			this.radioName.Name = "radioName";
			this.radioName.UseVisualStyleBackColor = true;
			this.radioName.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
			// 
			// comboType
			// 
			this.comboType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboType.FormattingEnabled = true;
			resources.ApplyResources(this.comboType, "comboType");
			this.comboType.Name = "comboType";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// comboSenyuSkill
			// 
			this.comboSenyuSkill.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSenyuSkill.FormattingEnabled = true;
			resources.ApplyResources(this.comboSenyuSkill, "comboSenyuSkill");
			this.comboSenyuSkill.Name = "comboSenyuSkill";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.comboTypeUpper);
			this.panel1.Controls.Add(this.comboTypeLower);
			this.panel1.Controls.Add(this.comboType2);
			this.panel1.Controls.Add(this.comboType);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label41);
			this.panel1.Controls.Add(this.label40);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Name = "panel1";
			// 
			// comboTypeUpper
			// 
			this.comboTypeUpper.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTypeUpper.FormattingEnabled = true;
			resources.ApplyResources(this.comboTypeUpper, "comboTypeUpper");
			this.comboTypeUpper.Name = "comboTypeUpper";
			this.comboTypeUpper.SelectedIndexChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			// 
			// comboTypeLower
			// 
			this.comboTypeLower.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTypeLower.FormattingEnabled = true;
			resources.ApplyResources(this.comboTypeLower, "comboTypeLower");
			this.comboTypeLower.Name = "comboTypeLower";
			this.comboTypeLower.SelectedIndexChanged += new EventHandler(this.comboLower_SelectedIndexChanged);
			// 
			// comboType2
			// 
			this.comboType2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboType2.FormattingEnabled = true;
			resources.ApplyResources(this.comboType2, "comboType2");
			this.comboType2.Name = "comboType2";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.comboSenyuSkillUpper);
			this.panel2.Controls.Add(this.comboSenyuSkill);
			this.panel2.Controls.Add(this.comboSenyuSkillLower);
			this.panel2.Controls.Add(this.label15);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.label14);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Name = "panel2";
			// 
			// comboSenyuSkillUpper
			// 
			this.comboSenyuSkillUpper.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSenyuSkillUpper.FormattingEnabled = true;
			resources.ApplyResources(this.comboSenyuSkillUpper, "comboSenyuSkillUpper");
			this.comboSenyuSkillUpper.Name = "comboSenyuSkillUpper";
			this.comboSenyuSkillUpper.SelectedIndexChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			this.comboSenyuSkillUpper.SelectedValueChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			// 
			// comboSenyuSkillLower
			// 
			this.comboSenyuSkillLower.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSenyuSkillLower.FormattingEnabled = true;
			resources.ApplyResources(this.comboSenyuSkillLower, "comboSenyuSkillLower");
			this.comboSenyuSkillLower.Name = "comboSenyuSkillLower";
			this.comboSenyuSkillLower.SelectedIndexChanged += new EventHandler(this.comboLower_SelectedIndexChanged);
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.textName);
			this.panel3.Controls.Add(this.comboNameUpper);
			this.panel3.Controls.Add(this.label9);
			this.panel3.Controls.Add(this.label13);
			this.panel3.Controls.Add(this.comboNameLower);
			this.panel3.Controls.Add(this.label17);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Controls.Add(this.label16);
			this.panel3.Controls.Add(this.label12);
			this.panel3.Name = "panel3";
			// 
			// textName
			// 
			resources.ApplyResources(this.textName, "textName");
			this.textName.Name = "textName";
			// 
			// comboNameUpper
			// 
			this.comboNameUpper.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboNameUpper.FormattingEnabled = true;
			resources.ApplyResources(this.comboNameUpper, "comboNameUpper");
			this.comboNameUpper.Name = "comboNameUpper";
			this.comboNameUpper.SelectedIndexChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			this.comboNameUpper.SelectedValueChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// comboNameLower
			// 
			this.comboNameLower.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboNameLower.FormattingEnabled = true;
			resources.ApplyResources(this.comboNameLower, "comboNameLower");
			this.comboNameLower.Name = "comboNameLower";
			this.comboNameLower.SelectedIndexChanged += new EventHandler(this.comboLower_SelectedIndexChanged);
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// panelBack
			// 
			resources.ApplyResources(this.panelBack, "panelBack");
			this.panelBack.Controls.Add(this.radioType);
			this.panelBack.Controls.Add(this.panel3);
			this.panelBack.Controls.Add(this.radioTeniSkill);
			this.panelBack.Controls.Add(this.radioSenyuSkill);
			this.panelBack.Controls.Add(this.panel5);
			this.panelBack.Controls.Add(this.panel6);
			this.panelBack.Controls.Add(this.panel7);
			this.panelBack.Controls.Add(this.panel4);
			this.panelBack.Controls.Add(this.radioResistance);
			this.panelBack.Controls.Add(this.panel2);
			this.panelBack.Controls.Add(this.radioTag);
			this.panelBack.Controls.Add(this.radioAbirity);
			this.panelBack.Controls.Add(this.radioName);
			this.panelBack.Controls.Add(this.panel1);
			this.panelBack.Controls.Add(this.separator1);
			this.panelBack.Controls.Add(this.separator7);
			this.panelBack.Controls.Add(this.separator8);
			this.panelBack.Controls.Add(this.separator6);
			this.panelBack.Controls.Add(this.separator5);
			this.panelBack.Controls.Add(this.separator2);
			this.panelBack.Controls.Add(this.separator3);
			this.panelBack.Name = "panelBack";
			// 
			// radioTeniSkill
			// 
			resources.ApplyResources(this.radioTeniSkill, "radioTeniSkill");
			this.radioTeniSkill.Name = "radioTeniSkill";
			this.radioTeniSkill.UseVisualStyleBackColor = true;
			this.radioTeniSkill.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Controls.Add(this.comboTeniSkillUpper);
			this.panel5.Controls.Add(this.comboTeniSkill2);
			this.panel5.Controls.Add(this.comboTeniSkill);
			this.panel5.Controls.Add(this.comboTeniSkillLower);
			this.panel5.Controls.Add(this.label24);
			this.panel5.Controls.Add(this.label42);
			this.panel5.Controls.Add(this.label43);
			this.panel5.Controls.Add(this.label25);
			this.panel5.Controls.Add(this.label26);
			this.panel5.Controls.Add(this.label27);
			this.panel5.Controls.Add(this.label28);
			this.panel5.Controls.Add(this.label29);
			this.panel5.Name = "panel5";
			// 
			// comboTeniSkillUpper
			// 
			this.comboTeniSkillUpper.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTeniSkillUpper.FormattingEnabled = true;
			resources.ApplyResources(this.comboTeniSkillUpper, "comboTeniSkillUpper");
			this.comboTeniSkillUpper.Name = "comboTeniSkillUpper";
			this.comboTeniSkillUpper.SelectedIndexChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			this.comboTeniSkillUpper.SelectedValueChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			// 
			// comboTeniSkill2
			// 
			this.comboTeniSkill2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTeniSkill2.FormattingEnabled = true;
			resources.ApplyResources(this.comboTeniSkill2, "comboTeniSkill2");
			this.comboTeniSkill2.Name = "comboTeniSkill2";
			// 
			// comboTeniSkill
			// 
			this.comboTeniSkill.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTeniSkill.FormattingEnabled = true;
			resources.ApplyResources(this.comboTeniSkill, "comboTeniSkill");
			this.comboTeniSkill.Name = "comboTeniSkill";
			// 
			// comboTeniSkillLower
			// 
			this.comboTeniSkillLower.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTeniSkillLower.FormattingEnabled = true;
			resources.ApplyResources(this.comboTeniSkillLower, "comboTeniSkillLower");
			this.comboTeniSkillLower.Name = "comboTeniSkillLower";
			this.comboTeniSkillLower.SelectedIndexChanged += new EventHandler(this.comboLower_SelectedIndexChanged);
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			// 
			// label43
			// 
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Controls.Add(this.numericResistanceLower);
			this.panel6.Controls.Add(this.comboResistance);
			this.panel6.Controls.Add(this.label30);
			this.panel6.Controls.Add(this.label32);
			this.panel6.Controls.Add(this.label33);
			this.panel6.Controls.Add(this.label34);
			this.panel6.Name = "panel6";
			// 
			// numericResistanceLower
			// 
			resources.ApplyResources(this.numericResistanceLower, "numericResistanceLower");
			this.numericResistanceLower.Minimum = new decimal(new int[] {
			14,
			0,
			0,
			-2147483648});
			this.numericResistanceLower.Name = "numericResistanceLower";
			this.numericResistanceLower.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// comboResistance
			// 
			this.comboResistance.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboResistance.FormattingEnabled = true;
			resources.ApplyResources(this.comboResistance, "comboResistance");
			this.comboResistance.Name = "comboResistance";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// panel7
			// 
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Controls.Add(this.comboTagUpper);
			this.panel7.Controls.Add(this.comboTag);
			this.panel7.Controls.Add(this.comboTagLower);
			this.panel7.Controls.Add(this.label31);
			this.panel7.Controls.Add(this.label35);
			this.panel7.Controls.Add(this.label36);
			this.panel7.Controls.Add(this.label37);
			this.panel7.Controls.Add(this.label38);
			this.panel7.Controls.Add(this.label39);
			this.panel7.Name = "panel7";
			// 
			// comboTagUpper
			// 
			this.comboTagUpper.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTagUpper.FormattingEnabled = true;
			resources.ApplyResources(this.comboTagUpper, "comboTagUpper");
			this.comboTagUpper.Name = "comboTagUpper";
			this.comboTagUpper.SelectedIndexChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			this.comboTagUpper.SelectedValueChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			// 
			// comboTag
			// 
			this.comboTag.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTag.FormattingEnabled = true;
			resources.ApplyResources(this.comboTag, "comboTag");
			this.comboTag.Name = "comboTag";
			// 
			// comboTagLower
			// 
			this.comboTagLower.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboTagLower.FormattingEnabled = true;
			resources.ApplyResources(this.comboTagLower, "comboTagLower");
			this.comboTagLower.Name = "comboTagLower";
			this.comboTagLower.SelectedIndexChanged += new EventHandler(this.comboLower_SelectedIndexChanged);
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// panel4
			// 
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.comboAbirityUpper);
			this.panel4.Controls.Add(this.comboAbirity);
			this.panel4.Controls.Add(this.comboAbirityLower);
			this.panel4.Controls.Add(this.label18);
			this.panel4.Controls.Add(this.label19);
			this.panel4.Controls.Add(this.label20);
			this.panel4.Controls.Add(this.label21);
			this.panel4.Controls.Add(this.label22);
			this.panel4.Controls.Add(this.label23);
			this.panel4.Name = "panel4";
			// 
			// comboAbirityUpper
			// 
			this.comboAbirityUpper.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAbirityUpper.FormattingEnabled = true;
			resources.ApplyResources(this.comboAbirityUpper, "comboAbirityUpper");
			this.comboAbirityUpper.Name = "comboAbirityUpper";
			this.comboAbirityUpper.SelectedIndexChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			this.comboAbirityUpper.SelectedValueChanged += new EventHandler(this.comboUpper_SelectedIndexChanged);
			// 
			// comboAbirity
			// 
			this.comboAbirity.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAbirity.FormattingEnabled = true;
			resources.ApplyResources(this.comboAbirity, "comboAbirity");
			this.comboAbirity.Name = "comboAbirity";
			// 
			// comboAbirityLower
			// 
			this.comboAbirityLower.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboAbirityLower.FormattingEnabled = true;
			resources.ApplyResources(this.comboAbirityLower, "comboAbirityLower");
			this.comboAbirityLower.Name = "comboAbirityLower";
			this.comboAbirityLower.SelectedIndexChanged += new EventHandler(this.comboLower_SelectedIndexChanged);
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// radioResistance
			// 
			resources.ApplyResources(this.radioResistance, "radioResistance");
			this.radioResistance.Name = "radioResistance";
			this.radioResistance.UseVisualStyleBackColor = true;
			this.radioResistance.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
			// 
			// radioTag
			// 
			resources.ApplyResources(this.radioTag, "radioTag");
			this.radioTag.Name = "radioTag";
			this.radioTag.UseVisualStyleBackColor = true;
			this.radioTag.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
			// 
			// radioAbirity
			// 
			resources.ApplyResources(this.radioAbirity, "radioAbirity");
			this.radioAbirity.Name = "radioAbirity";
			this.radioAbirity.UseVisualStyleBackColor = true;
			this.radioAbirity.CheckedChanged += new EventHandler(this.radio_CheckedChanged);
			// 
			// separator1
			// 
			resources.ApplyResources(this.separator1, "separator1");
			this.separator1.Name = "separator1";
			// 
			// separator7
			// 
			resources.ApplyResources(this.separator7, "separator7");
			this.separator7.Name = "separator7";
			// 
			// separator8
			// 
			resources.ApplyResources(this.separator8, "separator8");
			this.separator8.Name = "separator8";
			// 
			// separator6
			// 
			resources.ApplyResources(this.separator6, "separator6");
			this.separator6.Name = "separator6";
			// 
			// separator5
			// 
			resources.ApplyResources(this.separator5, "separator5");
			this.separator5.Name = "separator5";
			// 
			// separator2
			// 
			resources.ApplyResources(this.separator2, "separator2");
			this.separator2.Name = "separator2";
			// 
			// separator3
			// 
			resources.ApplyResources(this.separator3, "separator3");
			this.separator3.Name = "separator3";
			// 
			// separator4
			// 
			resources.ApplyResources(this.separator4, "separator4");
			this.separator4.Name = "separator4";
			// 
			// EditEquipSetConditionDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.panelBack);
			this.Controls.Add(this.separator4);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonAdd);
			this.Name = "EditEquipSetConditionDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panelBack.ResumeLayout(false);
			this.panelBack.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericResistanceLower)).EndInit();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Created by InitializeComponent and passed to every separator. Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private RadioButton radioType;
		private RadioButton radioSenyuSkill;
		private RadioButton radioName;
		private ComboBox comboType;
		private Label label3;
		private Label label4;
		private Label label5;
		private Button buttonAdd;
		private Button buttonCancel;
		private ComboBox comboSenyuSkill;
		private Label label9;
		private MHSX2.Controls.Separator separator1;
		private MHSX2.Controls.Separator separator2;
		private MHSX2.Controls.Separator separator3;
		private Panel panel1;
		private Panel panel2;
		private Panel panel3;
		private MHSX2.Controls.Separator separator4;
		private ComboBox comboTypeLower;
		private Label label2;
		private Label label1;
		private Label label15;
		private Label label6;
		private Label label7;
		private Label label14;
		private ComboBox comboTypeUpper;
		private ComboBox comboSenyuSkillUpper;
		private ComboBox comboSenyuSkillLower;
		private Label label10;
		private Label label8;
		private TextBox textName;
		private ComboBox comboNameUpper;
		private Label label13;
		private ComboBox comboNameLower;
		private Label label17;
		private Label label11;
		private Label label16;
		private Label label12;
		private Panel panelBack;
		private Panel panel4;
		private ComboBox comboAbirityUpper;
		private ComboBox comboAbirity;
		private ComboBox comboAbirityLower;
		private Label label18;
		private Label label19;
		private Label label20;
		private Label label21;
		private Label label22;
		private Label label23;
		private RadioButton radioAbirity;
		private MHSX2.Controls.Separator separator5;
		private RadioButton radioTeniSkill;
		private Panel panel5;
		private ComboBox comboTeniSkillUpper;
		private ComboBox comboTeniSkill;
		private ComboBox comboTeniSkillLower;
		private Label label24;
		private Label label25;
		private Label label26;
		private Label label27;
		private Label label28;
		private Label label29;
		private MHSX2.Controls.Separator separator6;
		private Panel panel6;
		private ComboBox comboResistance;
		private Label label30;
		private Label label32;
		private Label label33;
		private Label label34;
		private RadioButton radioResistance;
		private MHSX2.Controls.Separator separator7;
		private NumericUpDown numericResistanceLower;
		private Panel panel7;
		private ComboBox comboTagUpper;
		private ComboBox comboTag;
		private ComboBox comboTagLower;
		private Label label31;
		private Label label35;
		private Label label36;
		private Label label37;
		private Label label38;
		private Label label39;
		private RadioButton radioTag;
		private MHSX2.Controls.Separator separator8;
		private ComboBox comboType2;
		private Label label41;
		private Label label40;
		private ComboBox comboTeniSkill2;
		private Label label42;
		private Label label43;
	}
}
