namespace MHSX2
{
	partial class MainForm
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
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.MenuImport = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuConditions = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuSort = new System.Windows.Forms.ToolStripMenuItem();
			this.labelJob = new System.Windows.Forms.Label();
			this.labelSex = new System.Windows.Forms.Label();
			this.listView1 = new MHSX2.Controls.ListViewEx();
			this.columnPart = new System.Windows.Forms.ColumnHeader();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnLevel = new System.Windows.Forms.ColumnHeader();
			this.columnDef = new System.Windows.Forms.ColumnHeader();
			this.columnSlot = new System.Windows.Forms.ColumnHeader();
			this.columnJewels = new System.Windows.Forms.ColumnHeader();
			this.textMessages = new System.Windows.Forms.TextBox();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuImport,
			this.MenuConditions,
			this.MenuSort});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(684, 24);
			// 
			// MenuImport
			// 
			this.MenuImport.Name = "MenuImport";
			this.MenuImport.Text = "クリップボードから取り込み(&I)";
			this.MenuImport.Click += new System.EventHandler(this.MenuImport_Click);
			// 
			// MenuConditions
			// 
			this.MenuConditions.Name = "MenuConditions";
			this.MenuConditions.Text = "検索条件(&C)...";
			this.MenuConditions.Click += new System.EventHandler(this.MenuConditions_Click);
			// 
			// MenuSort
			// 
			this.MenuSort.Name = "MenuSort";
			this.MenuSort.Text = "並べ替え(&S)...";
			this.MenuSort.Click += new System.EventHandler(this.MenuSort_Click);
			// 
			// labelJob
			// 
			this.labelJob.AutoSize = true;
			this.labelJob.Location = new System.Drawing.Point(12, 34);
			this.labelJob.Name = "labelJob";
			this.labelJob.Text = "職種：";
			// 
			// labelSex
			// 
			this.labelSex.AutoSize = true;
			this.labelSex.Location = new System.Drawing.Point(160, 34);
			this.labelSex.Name = "labelSex";
			this.labelSex.Text = "性別：";
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnPart,
			this.columnName,
			this.columnLevel,
			this.columnDef,
			this.columnSlot,
			this.columnJewels});
			this.listView1.FullRowSelect = true;
			this.listView1.Location = new System.Drawing.Point(12, 56);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(660, 200);
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnPart
			// 
			this.columnPart.Text = "部位";
			this.columnPart.Width = 80;
			// 
			// columnName
			// 
			this.columnName.Text = "名前";
			this.columnName.Width = 160;
			// 
			// columnLevel
			// 
			this.columnLevel.Text = "Lv";
			this.columnLevel.Width = 40;
			// 
			// columnDef
			// 
			this.columnDef.Text = "防御";
			this.columnDef.Width = 50;
			// 
			// columnSlot
			// 
			this.columnSlot.Text = "スロット";
			this.columnSlot.Width = 60;
			// 
			// columnJewels
			// 
			this.columnJewels.Text = "装飾品・カフ";
			this.columnJewels.Width = 240;
			// 
			// textMessages
			// 
			this.textMessages.Location = new System.Drawing.Point(12, 264);
			this.textMessages.Multiline = true;
			this.textMessages.Name = "textMessages";
			this.textMessages.ReadOnly = true;
			this.textMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textMessages.Size = new System.Drawing.Size(660, 80);
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(684, 356);
			this.Controls.Add(this.textMessages);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.labelSex);
			this.Controls.Add(this.labelJob);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "装備セット";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuImport;
		private System.Windows.Forms.ToolStripMenuItem MenuConditions;
		private System.Windows.Forms.ToolStripMenuItem MenuSort;
		private System.Windows.Forms.Label labelJob;
		private System.Windows.Forms.Label labelSex;
		private MHSX2.Controls.ListViewEx listView1;
		private System.Windows.Forms.ColumnHeader columnPart;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnLevel;
		private System.Windows.Forms.ColumnHeader columnDef;
		private System.Windows.Forms.ColumnHeader columnSlot;
		private System.Windows.Forms.ColumnHeader columnJewels;
		private System.Windows.Forms.TextBox textMessages;
	}
}
