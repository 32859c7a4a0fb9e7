/*
 * Builds a page that shows five fields of a DeviceInfo as label pairs inside one group box, with
 * captions on the left and values on the right.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LocalConfigurator
{
	/// <summary>
	/// The root page: the target device named by the loaded configuration.
	/// </summary>
	public class DLDeviceInfoUC : UserControl
	{
		public DLDeviceInfoUC(DeviceInfo info)
		{
			GroupBox box = new GroupBox();
			box.Text = "Device";
			box.SetBounds(12, 12, 420, 150);
			string[,] rows = {
				{ "Device name:", info.DeviceName },
				{ "Keyboard:", info.KeyboardType },
				{ "Decoder:", info.DecoderType },
				{ "WLAN:", info.WLANType },
				{ "Agent version:", info.DeviceAgentVersion } };
			for (int i = 0; i < rows.GetLength(0); i++)
			{
				Label name = new Label();
				name.Text = rows[i, 0];
				// Row i sits at y 24 + 24i, so the fifth row is at 120, inside the 150-high box.
				name.SetBounds(12, 24 + i * 24, 110, 20);
				Label value = new Label();
				value.Text = rows[i, 1];
				value.SetBounds(126, 24 + i * 24, 280, 20);
				box.Controls.Add(name);
				box.Controls.Add(value);
			}
			Controls.Add(box);
		}
	}
}
