/*
 * Lets the user pick up to five cascading sort keys from a ListView's columns, each sorted
 * ascending or descending. Each slot is a SortColumnModel linked to the next one through Next, and
 * a slot's Status decides whether the slot after it is enabled. The caller assigns SortColumns
 * before showing the form, the Load handler fills the slots from it, and reading SortColumns
 * afterwards returns the chosen keys in slot order.
 */
using MHSX2.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MHSX2
{
    public class SortOptionDialog : Form
    {
        public static class TextResource
        {
            public static string SortColumnNone { get { return Properties.SortOptionDialog_Resources.TextSortColumnNone; } }
        }

        /// <summary>
        /// Disabled slots are greyed out and ignored, Init slots are enabled with no column chosen,
        /// and Selected slots have a column and enable the next slot. Disabled is the default value
        /// of _Status, which matches the disabled group box set in the constructor.
        /// </summary>
        private enum SortColumnStatus
        {
            Disabled, Init, Selected,
        }

        private class SortColumnModel
        {
            private GroupBox GroupBox { get; set; }
            private ComboBox ComboBox { get; set; }
            private RadioButton AscRadio { get; set; }
            private RadioButton DescRadio { get; set; }
            EventState selectedValueChange = new EventState();

            public SortColumnModel(GroupBox grp, ComboBox cmb, RadioButton asc, RadioButton desc)
            {
                GroupBox = grp;
                ComboBox = cmb;
                AscRadio = asc;
                DescRadio = desc;
                GroupBox.Enabled = false;

                cmb.SelectedValueChanged += OnSelectedValueChanged;
            }

            public int Column
            {
                // Returns the bound item's value, which is a column Index or -1 for the leading
                // none entry.
                get { return (int)ComboBox.SelectedValue; }
                set { ComboBox.SelectedValue = value; }
            }

            public SortOrder Order
            {
                get { return AscRadio.Checked ? SortOrder.Ascending : SortOrder.Descending; }
                set { (value == SortOrder.Descending ? DescRadio : AscRadio).Checked = true; }
            }

            private SortColumnStatus _Status;
            public SortColumnStatus Status
            {
                get { return _Status; }
                set
                {
                    // Returning early on an unchanged value stops the cascade, so disabling a slot
                    // that is already disabled does not walk the rest of the chain again.
                    if (_Status == value) { return; }
                    _Status = value;

                    OnStatusChanged(value);
                }
            }

            public SortColumnModel Next { get; set; }

            public object DataSource { get { return ComboBox.DataSource; } set { ComboBox.DataSource = value; } }
            public string DisplayMember { get { return ComboBox.DisplayMember; } set { ComboBox.DisplayMember = value; } }
            public string ValueMember { get { return ComboBox.ValueMember; } set { ComboBox.ValueMember = value; } }

            protected void OnSelectedValueChanged(object sender, EventArgs e)
            {
                if (selectedValueChange.IsSuspended) { return; }

                int idx = ComboBox.SelectedIndex;
                // Index 0 is the none entry that Init inserts. Picking a column in an Init slot
                // makes it Selected and enables the next slot. Going back to none returns it to
                // Init, which disables every later slot. Disabled slots are left as they are.
                if (idx == 0 && Status == SortColumnStatus.Selected)
                {
                    Status = SortColumnStatus.Init;
                }
                else if (idx != 0 && Status == SortColumnStatus.Init)
                {
                    Status = SortColumnStatus.Selected;
                }
            }

            protected void OnStatusChanged(SortColumnStatus status)
            {
                switch (status)
                {
                    case SortColumnStatus.Disabled:
                        // The reset to ascending and to the none entry runs under the suspension
                        // that OnSelectedValueChanged checks, so it is not fed back into the
                        // status logic. The Next call disables the rest of the chain in turn.
                        using (selectedValueChange.SuspendEvent())
                        {
                            GroupBox.Enabled = false;
                            AscRadio.Checked = true;
                            ComboBox.SelectedIndex = 0;
                            if (Next != null) { Next.Status = SortColumnStatus.Disabled; }
                        }

                        break;
                    case SortColumnStatus.Init:
                        GroupBox.Enabled = true;
                        if (Next != null) { Next.Status = SortColumnStatus.Disabled; }
                        break;
                    case SortColumnStatus.Selected:
                        GroupBox.Enabled = true;
                        if (Next != null) { Next.Status = SortColumnStatus.Init; }
                        break;
                }
            }
        }

        SortColumnModel[] Models;

        public SortColumn[] SortColumns
        {
            // Keeps enabled slots that have a real column. For example, with column 2 then none
            // chosen, slot 1 is Selected, slot 2 is Init and slots 3 to 5 are Disabled, so the
            // result is a single SortColumn for column 2.
            get { return Models.Where(m => m.Status != SortColumnStatus.Disabled && m.Column != -1).Select(m => new SortColumn(m.Column, m.Order)).ToArray(); }
            set { _SortColumns = value; }
        }
        SortColumn[] _SortColumns;

        public SortOptionDialog(ListView view)
        {
            InitializeComponent();

            Init(view);
        }

        private void Init(ListView view)
        {
            var m1 = new SortColumnModel(groupBox1, comboColumn1, radioAsc1, radioDesc1);
            var m2 = new SortColumnModel(groupBox2, comboColumn2, radioAsc2, radioDesc2);
            var m3 = new SortColumnModel(groupBox3, comboColumn3, radioAsc3, radioDesc3);
            var m4 = new SortColumnModel(groupBox4, comboColumn4, radioAsc4, radioDesc4);
            var m5 = new SortColumnModel(groupBox5, comboColumn5, radioAsc5, radioDesc5);
            m1.Next = m2;
            m2.Next = m3;
            m3.Next = m4;
            m4.Next = m5;

            Models = new[] { m1, m2, m3, m4, m5 };

            var columns = view.Columns.Cast<ColumnHeader>().Select(col => new { name = col.Text, value = col.Index }).ToList();
            // Putting the none entry (value -1) first makes combo index 0 always mean no column.
            columns.Insert(0, new { name = TextResource.SortColumnNone, value = -1 });

            foreach (var m in Models)
            {
                m.DisplayMember = "name";
                m.ValueMember = "value";
                // Each slot gets its own array, so the five combos do not share one binding
                // position.
                m.DataSource = columns.ToArray();
            }

            // Enables only the first slot. Each later slot stays Disabled until a column is picked
            // in the slot before it.
            m1.Status = SortColumnStatus.Init;
        }
        /// <summary>
        /// SortColumns must be assigned before the form loads. Setting Column fires
        /// OnSelectedValueChanged, which marks the slot Selected and enables the next slot before
        /// that one is filled. Entries past the fifth are dropped. After an entry of -1, the later
        /// slots stay Disabled, so their values are left out of SortColumns.
        /// </summary>
        private void SortOptionDialog_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < Math.Min(_SortColumns.Length, Models.Length); i++)
            {
                Models[i].Column = _SortColumns[i].Column;
                Models[i].Order = _SortColumns[i].Order;
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five identical slot groups, each with a DropDownList combo and ascending checked
        /// by default. OK and Cancel close the form with their DialogResult, and the form's Load
        /// event is hooked to SortOptionDialog_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SortOptionDialog));
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.radioDesc1 = new RadioButton();
            this.comboColumn1 = new ComboBox();
            this.radioAsc1 = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.radioDesc2 = new RadioButton();
            this.comboColumn2 = new ComboBox();
            this.radioAsc2 = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.radioDesc3 = new RadioButton();
            this.comboColumn3 = new ComboBox();
            this.radioAsc3 = new RadioButton();
            this.groupBox4 = new GroupBox();
            this.radioDesc4 = new RadioButton();
            this.comboColumn4 = new ComboBox();
            this.radioAsc4 = new RadioButton();
            this.groupBox5 = new GroupBox();
            this.radioDesc5 = new RadioButton();
            this.comboColumn5 = new ComboBox();
            this.radioAsc5 = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioDesc1);
            this.groupBox1.Controls.Add(this.comboColumn1);
            this.groupBox1.Controls.Add(this.radioAsc1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioDesc1
            // 
            resources.ApplyResources(this.radioDesc1, "radioDesc1");
            this.radioDesc1.Name = "radioDesc1";
            this.radioDesc1.TabStop = true;
            this.radioDesc1.UseVisualStyleBackColor = true;
            // 
            // comboColumn1
            // 
            resources.ApplyResources(this.comboColumn1, "comboColumn1");
            this.comboColumn1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn1.FormattingEnabled = true;
            this.comboColumn1.Name = "comboColumn1";
            // 
            // radioAsc1
            // 
            resources.ApplyResources(this.radioAsc1, "radioAsc1");
            this.radioAsc1.Checked = true;
            this.radioAsc1.Name = "radioAsc1";
            this.radioAsc1.TabStop = true;
            this.radioAsc1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioDesc2);
            this.groupBox2.Controls.Add(this.comboColumn2);
            this.groupBox2.Controls.Add(this.radioAsc2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioDesc2
            // 
            resources.ApplyResources(this.radioDesc2, "radioDesc2");
            this.radioDesc2.Name = "radioDesc2";
            this.radioDesc2.TabStop = true;
            this.radioDesc2.UseVisualStyleBackColor = true;
            // 
            // comboColumn2
            // 
            resources.ApplyResources(this.comboColumn2, "comboColumn2");
            this.comboColumn2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn2.FormattingEnabled = true;
            this.comboColumn2.Name = "comboColumn2";
            // 
            // radioAsc2
            // 
            resources.ApplyResources(this.radioAsc2, "radioAsc2");
            this.radioAsc2.Checked = true;
            this.radioAsc2.Name = "radioAsc2";
            this.radioAsc2.TabStop = true;
            this.radioAsc2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioDesc3);
            this.groupBox3.Controls.Add(this.comboColumn3);
            this.groupBox3.Controls.Add(this.radioAsc3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioDesc3
            // 
            resources.ApplyResources(this.radioDesc3, "radioDesc3");
            this.radioDesc3.Name = "radioDesc3";
            this.radioDesc3.TabStop = true;
            this.radioDesc3.UseVisualStyleBackColor = true;
            // 
            // comboColumn3
            // 
            resources.ApplyResources(this.comboColumn3, "comboColumn3");
            this.comboColumn3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn3.FormattingEnabled = true;
            this.comboColumn3.Name = "comboColumn3";
            // 
            // radioAsc3
            // 
            resources.ApplyResources(this.radioAsc3, "radioAsc3");
            this.radioAsc3.Checked = true;
            this.radioAsc3.Name = "radioAsc3";
            this.radioAsc3.TabStop = true;
            this.radioAsc3.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.radioDesc4);
            this.groupBox4.Controls.Add(this.comboColumn4);
            this.groupBox4.Controls.Add(this.radioAsc4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // radioDesc4
            // 
            resources.ApplyResources(this.radioDesc4, "radioDesc4");
            this.radioDesc4.Name = "radioDesc4";
            this.radioDesc4.TabStop = true;
            this.radioDesc4.UseVisualStyleBackColor = true;
            // 
            // comboColumn4
            // 
            resources.ApplyResources(this.comboColumn4, "comboColumn4");
            this.comboColumn4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn4.FormattingEnabled = true;
            this.comboColumn4.Name = "comboColumn4";
            // 
            // radioAsc4
            // 
            resources.ApplyResources(this.radioAsc4, "radioAsc4");
            this.radioAsc4.Checked = true;
            this.radioAsc4.Name = "radioAsc4";
            this.radioAsc4.TabStop = true;
            this.radioAsc4.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.radioDesc5);
            this.groupBox5.Controls.Add(this.comboColumn5);
            this.groupBox5.Controls.Add(this.radioAsc5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // radioDesc5
            // 
            resources.ApplyResources(this.radioDesc5, "radioDesc5");
            this.radioDesc5.Name = "radioDesc5";
            this.radioDesc5.TabStop = true;
            this.radioDesc5.UseVisualStyleBackColor = true;
            // 
            // comboColumn5
            // 
            resources.ApplyResources(this.comboColumn5, "comboColumn5");
            this.comboColumn5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboColumn5.FormattingEnabled = true;
            this.comboColumn5.Name = "comboColumn5";
            // 
            // radioAsc5
            // 
            resources.ApplyResources(this.radioAsc5, "radioAsc5");
            this.radioAsc5.Checked = true;
            this.radioAsc5.Name = "radioAsc5";
            this.radioAsc5.TabStop = true;
            this.radioAsc5.UseVisualStyleBackColor = true;
            // 
            // SortOptionDialog
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "SortOptionDialog";
            this.Load += new EventHandler(this.SortOptionDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Init binds each numbered group, combo and radio pair into one SortColumnModel.
        /// </summary>
        private Button buttonOK;
        private Button buttonCancel;
        private GroupBox groupBox1;
        private RadioButton radioDesc1;
        private ComboBox comboColumn1;
        private RadioButton radioAsc1;
        private GroupBox groupBox2;
        private RadioButton radioDesc2;
        private ComboBox comboColumn2;
        private RadioButton radioAsc2;
        private GroupBox groupBox3;
        private RadioButton radioDesc3;
        private ComboBox comboColumn3;
        private RadioButton radioAsc3;
        private GroupBox groupBox4;
        private RadioButton radioDesc4;
        private ComboBox comboColumn4;
        private RadioButton radioAsc4;
        private GroupBox groupBox5;
        private RadioButton radioDesc5;
        private ComboBox comboColumn5;
        private RadioButton radioAsc5;
    }
}
