/*
 * Shows a centered window, left out of the taskbar, that is filled with the program's title from
 * the AppTitle resource. It has no control box or buttons of its own.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace LocalConfigurator
{
	/// <summary>
	/// Start-up window with the program's title, shown while the main window gets ready.
	/// </summary>
	public class frmSplash : Form
	{
		public frmSplash()
		{
			ResourceManager rm = new ResourceManager(GetType().Namespace + ".CommonRES", GetType().Assembly);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(360, 140);
			BackColor = SystemColors.Window;
			Label title = new Label();
			title.Text = rm.GetString("AppTitle");
			title.Font = new Font(Font.FontFamily, 14, FontStyle.Bold);
			title.TextAlign = ContentAlignment.MiddleCenter;
			// Docked to fill the window, the center-aligned label keeps the title in the middle of
			// the 360 by 140 client area.
			title.Dock = DockStyle.Fill;
			Controls.Add(title);
		}
	}
}
