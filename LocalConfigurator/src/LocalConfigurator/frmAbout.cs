/*
 * Shows a fixed, centered dialog with the program's title and one OK button. The title is read as
 * AppTitle from the CommonRES resources of this class's namespace and assembly.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace LocalConfigurator
{
	/// <summary>
	/// Help > About: the program's title.
	/// </summary>
	public class frmAbout : Form
	{
		public frmAbout()
		{
			ResourceManager rm = new ResourceManager(GetType().Namespace + ".CommonRES", GetType().Assembly);
			Text = "About " + rm.GetString("AppTitle");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(340, 130);
			Label title = new Label();
			title.Text = rm.GetString("AppTitle");
			title.Font = new Font(Font.FontFamily, 11, FontStyle.Bold);
			title.SetBounds(12, 12, 316, 24);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(253, 95, 75, 24);
			Controls.AddRange(new Control[] { title, ok });
			AcceptButton = ok;
			// OK is both the accept and the cancel button, so Enter and Esc each close the dialog
			// with OK.
			CancelButton = ok;
		}
	}
}
