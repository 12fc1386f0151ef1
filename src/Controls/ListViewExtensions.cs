/*
 * Pairs BeginUpdate with EndUpdate through a Scope, so a using block resumes drawing even when its
 * body throws.
 */
using System;
using System.Windows.Forms;

namespace MHSX2.Controls.Extensions
{
	public static class ListViewExtensions
	{
		/// <summary>
		/// 描画の更新を止める。戻り値を破棄すると再開する。
		/// </summary>
		public static IDisposable CreateUpdateScope(this ListView view)
		{
			view.BeginUpdate();
			return new Scope(view.EndUpdate);
		}
	}
}
