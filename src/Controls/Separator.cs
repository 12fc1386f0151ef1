/*
 * A label drawn as a two-pixel sunken line. It is added to the given container, so that container
 * disposes it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace MHSX2.Controls
{
	/// <summary>
	/// 水平の区切り線
	/// </summary>
	public class Separator : Label
	{
		public Separator(IContainer container)
		{
			container.Add(this);

			this.AutoSize = false;
			this.BorderStyle = BorderStyle.Fixed3D;
			this.Height = 2;
		}
	}
}
