/*
 * Main window. It imports an equipment set from the clipboard, lists it as one row per part plus
 * one row for the clothes, and keeps the search conditions and sort order edited in dialogs. Each
 * import clears the list, refills it through AddRow and re-sorts it with SortRows, which applies
 * CompareRows over sortColumns in order. Dialog values are copied back only when a dialog returns
 * OK, and a new sort order is applied at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Extensions;
using MHSX2.Clip;
using MHSX2.Clip.Ferias;
using MHSX2.Controls;
using MHSX2.Utils;

namespace MHSX2
{
	public partial class MainForm : Form
	{
		private BaseData baseData;
		private Settings settings;

		/// <summary>検索条件</summary>
		private List<EquipSetCondition> conditions = new List<EquipSetCondition>();
		private bool considerDef = false;
		private bool considerElement = false;

		/// <summary>一覧の並び順</summary>
		private SortColumn[] sortColumns = new SortColumn[0];

		public MainForm(BaseData baseData, Settings settings)
		{
			this.InitializeComponent();

			this.baseData = baseData;
			this.settings = settings;
		}

		#region イベントハンドラ

		private void MenuImport_Click(object sender, EventArgs e)
		{
			try
			{
				// Reading happens before ShowClip, so a failed read shows a message box and leaves
				// the current list untouched.
				this.ShowClip(FeriasTextClip.FromClipboard(this.baseData));
			}
			catch (Exception ex)
			{
				DialogUtil.ShowErrorMessage(ex.Message);
			}
		}

		private void MenuConditions_Click(object sender, EventArgs e)
		{
			using (var dlg = new TypeNumOrderDialog(this.baseData, this.settings))
			{
				// The list is handed over by reference. Whatever the dialog returns replaces it
				// only on OK.
				dlg.Conditions = this.conditions;
				dlg.ConsiderDef = this.considerDef;
				dlg.ConsiderElement = this.considerElement;

				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;

				this.conditions = dlg.Conditions;
				this.considerDef = dlg.ConsiderDef;
				this.considerElement = dlg.ConsiderElement;
			}
		}

		private void MenuSort_Click(object sender, EventArgs e)
		{
			using (var dlg = new SortOptionDialog(this.listView1))
			{
				dlg.SortColumns = this.sortColumns;

				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;

				this.sortColumns = dlg.SortColumns;
			}
			// Reached only on OK, because the cancel path returns from inside the using block.
			this.SortRows();
		}

		#endregion

		#region メソッド

		/// <summary>
		/// 取り込んだ装備セットを部位ごとに一覧に表示する。
		/// </summary>
		private void ShowClip(EquipmentClip clip)
		{
			this.listView1.Items.Clear();
			foreach (EquipKind kind in Enum.GetValues(typeof(EquipKind)))
			{
				var piece = clip.EquipSet[kind];
				var equip = piece.EquipData;
				// Weapons show no level or defense, and their slot count comes from the data's top
				// level. Other parts show the piece's own level, defense and slot. A part with no
				// data shows なし and empty numbers.
				this.AddRow(kind.ToDisplayName(),
					equip == null ? "なし" : equip.Name,
					kind == EquipKind.Weapon || equip == null ? "" : piece.Level.ToString(),
					kind == EquipKind.Weapon || equip == null ? "" : piece.Def.ToString(),
					equip == null ? "" : (kind == EquipKind.Weapon ? equip.Slot : piece.Slot).ToString(),
					piece.Jewelries.Select((j) => j.Name));
			}

			var pig = clip.EquipSet.PigClothes;
			this.AddRow("プーギー服",
				pig.Clothes == null ? "なし" : pig.Clothes.Name,
				"", "",
				pig.Clothes == null ? "" : pig.Clothes.Slot.ToString(),
				pig.SkillCuffs.Select((c) => c.Name));

			this.labelJob.Text = "職種：" + clip.Job.type.ToDisplayName();
			this.labelSex.Text = "性別：" + clip.Sex.type.ToDisplayName();
			// Joined with CR LF so each message sits on its own line of the multiline box.
			this.textMessages.Text = string.Join("\r\n", clip.Messages);

			// Reapplies the stored order to the new rows. With no sort columns every pair compares
			// as 0, and because OrderBy is stable the insertion order is kept.
			this.SortRows();
		}

		private void AddRow(string part, string name, string level, string def, string slot, IEnumerable<string> jewels)
		{
			this.listView1.Items.Add(new ListViewItem(new[] { part, name, level, def, slot, string.Join("、", jewels) }));
		}

		/// <summary>
		/// 一覧の行を並べ替える。数値どうしは数値として比べる。
		/// </summary>
		private void SortRows()
		{
			// ToArray materializes the sorted rows before Clear empties the collection that the
			// query reads.
			var rows = this.listView1.Items.Cast<ListViewItem>()
				.OrderBy((row) => row, Comparer<ListViewItem>.Create(this.CompareRows))
				.ToArray();

			this.listView1.Items.Clear();
			this.listView1.Items.AddRange(rows);
		}

		private int CompareRows(ListViewItem x, ListViewItem y)
		{
			foreach (var sort in this.sortColumns)
			{
				var a = x.SubItems[sort.Column].Text;
				var b = y.SubItems[sort.Column].Text;
				int na, nb;
				// Numbers compare as numbers only when both texts parse, so 9 sorts before 10.
				// Otherwise the ordinal text order puts "10" before "9", and an empty cell always
				// takes the text path.
				var result = int.TryParse(a, out na) && int.TryParse(b, out nb) ? na.CompareTo(nb) : string.CompareOrdinal(a, b);
				if (result != 0)
					return sort.Order == SortOrder.Descending ? -result : result;
			}
			return 0;
		}

		#endregion
	}
}
