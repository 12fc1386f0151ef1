/*
 * Entry point. It loads abilities, tags and base data from the Data folder next to the executable,
 * then runs MainForm with that data and new settings.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Context;
using MHSX2.Tag;

namespace MHSX2
{
	public static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			var baseData = LoadData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(baseData, new Settings()));
		}

		/// <summary>
		/// データフォルダから基本データ、能力、タグを読み込む。
		/// </summary>
		public static BaseData LoadData(string dir)
		{
			// Abilities and tags go into static managers before BaseData.Load runs. A missing or
			// malformed file throws here, before any window opens.
			AbilityManager.Load(Path.Combine(dir, "abilities.txt"));
			TagManager.Load(Path.Combine(dir, "tags.txt"));
			return BaseData.Load(dir);
		}
	}
}
