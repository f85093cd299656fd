/*
 * Builds a fixed dialog with one check box per channel name, each ticked from the matching flag,
 * and OK and Cancel below them; the caller shows it and, on OK, reads Checked for the new flags.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace _9880FileAnaly
{
	/// <summary>
	/// Chooses which particle channels the graph draws: a check box for each.
	/// </summary>
	public class GraphSetting : Form
	{
		private readonly CheckBox[] boxes;

		public GraphSetting(string[] channels, bool[] shown)
		{
			Text = "Setup";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			// shown is read at the same indexes as channels, so it must be at least as long.
			boxes = new CheckBox[channels.Length];
			for (int i = 0; i < channels.Length; i++)
			{
				boxes[i] = new CheckBox { Text = channels[i], Checked = shown[i], Location = new Point(20, 12 + 24 * i), AutoSize = true };
				Controls.Add(boxes[i]);
			}
			// Boxes sit 24 pixels apart from 12, so with six channels the buttons go at 164.
			int y = 20 + 24 * channels.Length;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(20, y) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(105, y) };
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(200, y + 40);
		}

		/// <summary>Whether each channel's box is ticked.</summary>
		public bool[] Checked
		{
			get { return boxes.Select(box => box.Checked).ToArray(); }
		}
	}
}
