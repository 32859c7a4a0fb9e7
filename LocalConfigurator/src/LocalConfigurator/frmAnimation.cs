using System.Drawing;
using System.Windows.Forms;

namespace LocalConfigurator
{
	/// <summary>
	/// Progress window shown while a configuration is opened, saved, read from or sent to the
	/// device.
	/// </summary>
	public class frmAnimation : Form
	{
		public ProgressBar progressBar1;
		private Label label2;

		public frmAnimation()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(320, 80);
			label2 = new Label();
			label2.SetBounds(12, 10, 296, 24);
			progressBar1 = new ProgressBar();
			progressBar1.SetBounds(12, 42, 296, 22);
			Controls.Add(label2);
			Controls.Add(progressBar1);
		}

		/// <summary>The message shown above the bar.</summary>
		public string Label2
		{
			set
			{
				label2.Text = value;
				Text = value;
			}
		}
	}
}
