namespace MHSX2
{
	partial class TypeNumOrderDialog
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeNumOrderDialog));
			this.button_OK = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.buttonUnselectAll = new System.Windows.Forms.Button();
			this.buttonCloneCondition = new System.Windows.Forms.Button();
			this.buttonMoveDownCondition = new System.Windows.Forms.Button();
			this.buttonMoveUpCondition = new System.Windows.Forms.Button();
			this.buttonRemoveCondition = new System.Windows.Forms.Button();
			this.buttonEditCondition = new System.Windows.Forms.Button();
			this.buttonAddCondition = new System.Windows.Forms.Button();
			this.listView1 = new MHSX2.Controls.ListViewEx();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.MenuEditCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuAddCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuCloneCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuRemoveCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuMoveUpCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuMoveDownCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.MenuUnselectAll = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkConsiderDef = new System.Windows.Forms.CheckBox();
			this.checkConsiderElement = new System.Windows.Forms.CheckBox();
			this.groupBox2.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_OK
			// 
			resources.ApplyResources(this.button_OK, "button_OK");
			this.button_OK.Name = "button_OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_cancel
			// 
			resources.ApplyResources(this.button_cancel, "button_cancel");
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.buttonUnselectAll);
			this.groupBox2.Controls.Add(this.buttonCloneCondition);
			this.groupBox2.Controls.Add(this.buttonMoveDownCondition);
			this.groupBox2.Controls.Add(this.buttonMoveUpCondition);
			this.groupBox2.Controls.Add(this.buttonRemoveCondition);
			this.groupBox2.Controls.Add(this.buttonEditCondition);
			this.groupBox2.Controls.Add(this.buttonAddCondition);
			this.groupBox2.Controls.Add(this.listView1);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// buttonUnselectAll
			// 
			resources.ApplyResources(this.buttonUnselectAll, "buttonUnselectAll");
			this.buttonUnselectAll.Name = "buttonUnselectAll";
			this.buttonUnselectAll.UseVisualStyleBackColor = true;
			this.buttonUnselectAll.Click += new System.EventHandler(this.buttonUnselectAll_Click);
			// 
			// buttonCloneCondition
			// 
			resources.ApplyResources(this.buttonCloneCondition, "buttonCloneCondition");
			this.buttonCloneCondition.Name = "buttonCloneCondition";
			this.buttonCloneCondition.UseVisualStyleBackColor = true;
			this.buttonCloneCondition.Click += new System.EventHandler(this.buttonCloneCondition_Click);
			// 
			// buttonMoveDownCondition
			// 
			resources.ApplyResources(this.buttonMoveDownCondition, "buttonMoveDownCondition");
			this.buttonMoveDownCondition.Name = "buttonMoveDownCondition";
			this.buttonMoveDownCondition.UseVisualStyleBackColor = true;
			this.buttonMoveDownCondition.Click += new System.EventHandler(this.buttonMoveDownCondition_Click);
			// 
			// buttonMoveUpCondition
			// 
			resources.ApplyResources(this.buttonMoveUpCondition, "buttonMoveUpCondition");
			this.buttonMoveUpCondition.Name = "buttonMoveUpCondition";
			this.buttonMoveUpCondition.UseVisualStyleBackColor = true;
			this.buttonMoveUpCondition.Click += new System.EventHandler(this.buttonMoveUpCondition_Click);
			// 
			// buttonRemoveCondition
			// 
			resources.ApplyResources(this.buttonRemoveCondition, "buttonRemoveCondition");
			this.buttonRemoveCondition.Name = "buttonRemoveCondition";
			this.buttonRemoveCondition.UseVisualStyleBackColor = true;
			this.buttonRemoveCondition.Click += new System.EventHandler(this.buttonRemoveCondition_Click);
			// 
			// buttonEditCondition
			// 
			resources.ApplyResources(this.buttonEditCondition, "buttonEditCondition");
			this.buttonEditCondition.Name = "buttonEditCondition";
			this.buttonEditCondition.UseVisualStyleBackColor = true;
			this.buttonEditCondition.Click += new System.EventHandler(this.buttonEditCondition_Click);
			// 
			// buttonAddCondition
			// 
			resources.ApplyResources(this.buttonAddCondition, "buttonAddCondition");
			this.buttonAddCondition.Name = "buttonAddCondition";
			this.buttonAddCondition.UseVisualStyleBackColor = true;
			this.buttonAddCondition.Click += new System.EventHandler(this.buttonAddCondition_Click);
			// 
			// listView1
			// 
			this.listView1.AllowDrop = true;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.CheckBoxes = true;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.listView1.ContextMenuStrip = this.contextMenuStrip1;
			this.listView1.FullRowSelect = true;
			this.listView1.HideSelection = false;
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView1_ItemCheck);
			this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
			this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
			this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
			this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
			this.listView1.DragLeave += new System.EventHandler(this.listView1_DragLeave);
			this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
			this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuEditCondition,
			this.MenuAddCondition,
			this.MenuCloneCondition,
			this.toolStripSeparator2,
			this.MenuRemoveCondition,
			this.toolStripSeparator1,
			this.MenuMoveUpCondition,
			this.MenuMoveDownCondition,
			this.toolStripSeparator3,
			this.MenuUnselectAll});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			// 
			// MenuEditCondition
			// 
			resources.ApplyResources(this.MenuEditCondition, "MenuEditCondition");
			this.MenuEditCondition.Name = "MenuEditCondition";
			this.MenuEditCondition.Click += new System.EventHandler(this.MenuEditCondition_Click);
			// 
			// MenuAddCondition
			// 
			this.MenuAddCondition.Name = "MenuAddCondition";
			resources.ApplyResources(this.MenuAddCondition, "MenuAddCondition");
			this.MenuAddCondition.Click += new System.EventHandler(this.MenuAddCondition_Click);
			// 
			// MenuCloneCondition
			// 
			this.MenuCloneCondition.Name = "MenuCloneCondition";
			resources.ApplyResources(this.MenuCloneCondition, "MenuCloneCondition");
			this.MenuCloneCondition.Click += new System.EventHandler(this.MenuCloneCondition_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// MenuRemoveCondition
			// 
			this.MenuRemoveCondition.Name = "MenuRemoveCondition";
			resources.ApplyResources(this.MenuRemoveCondition, "MenuRemoveCondition");
			this.MenuRemoveCondition.Click += new System.EventHandler(this.MenuRemoveCondition_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// MenuMoveUpCondition
			// 
			this.MenuMoveUpCondition.Name = "MenuMoveUpCondition";
			resources.ApplyResources(this.MenuMoveUpCondition, "MenuMoveUpCondition");
			this.MenuMoveUpCondition.Click += new System.EventHandler(this.MenuMoveUpCondition_Click);
			// 
			// MenuMoveDownCondition
			// 
			this.MenuMoveDownCondition.Name = "MenuMoveDownCondition";
			resources.ApplyResources(this.MenuMoveDownCondition, "MenuMoveDownCondition");
			this.MenuMoveDownCondition.Click += new System.EventHandler(this.MenuMoveDownCondition_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// MenuUnselectAll
			// 
			this.MenuUnselectAll.Name = "MenuUnselectAll";
			resources.ApplyResources(this.MenuUnselectAll, "MenuUnselectAll");
			this.MenuUnselectAll.Click += new System.EventHandler(this.MenuUnselectAll_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.checkConsiderDef);
			this.groupBox1.Controls.Add(this.checkConsiderElement);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// checkConsiderDef
			// 
			resources.ApplyResources(this.checkConsiderDef, "checkConsiderDef");
			this.checkConsiderDef.Name = "checkConsiderDef";
			this.checkConsiderDef.UseVisualStyleBackColor = true;
			// 
			// checkConsiderElement
			// 
			resources.ApplyResources(this.checkConsiderElement, "checkConsiderElement");
			this.checkConsiderElement.Name = "checkConsiderElement";
			this.checkConsiderElement.UseVisualStyleBackColor = true;
			// 
			// TypeNumOrderDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.button_OK);
			this.Name = "TypeNumOrderDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TypeNumOrderDialog_FormClosing);
			this.Load += new System.EventHandler(this.TypeNumOrderDialog_Load);
			this.groupBox2.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_cancel;
		private System.Windows.Forms.GroupBox groupBox2;
		private MHSX2.Controls.ListViewEx listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Button buttonEditCondition;
		private System.Windows.Forms.Button buttonAddCondition;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button buttonMoveDownCondition;
		private System.Windows.Forms.Button buttonMoveUpCondition;
		private System.Windows.Forms.Button buttonRemoveCondition;
		private System.Windows.Forms.Button buttonCloneCondition;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuEditCondition;
		private System.Windows.Forms.ToolStripMenuItem MenuAddCondition;
		private System.Windows.Forms.ToolStripMenuItem MenuCloneCondition;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem MenuRemoveCondition;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem MenuMoveUpCondition;
		private System.Windows.Forms.ToolStripMenuItem MenuMoveDownCondition;
		private System.Windows.Forms.Button buttonUnselectAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem MenuUnselectAll;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkConsiderDef;
		private System.Windows.Forms.CheckBox checkConsiderElement;
	}
}
