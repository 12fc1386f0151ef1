/*
 * Shows a message in a modal error box with a single OK button.
 */
using System.Windows.Forms;

namespace MHSX2.Utils
{
	public static class DialogUtil
	{
		/// <summary>
		/// エラーメッセージを表示する。
		/// </summary>
		public static void ShowErrorMessage(string message)
		{
			MessageBox.Show(message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
