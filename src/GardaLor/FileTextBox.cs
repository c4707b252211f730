/*
 * Colors its text red unless it names an existing file or a directory found both as typed and with
 * a trailing backslash.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GardaLor
{
	public class FileTextBox : TextBox
	{
		protected override void OnTextChanged(EventArgs e)
		{
			if ((!File.Exists(this.Text)) && (
				(!System.IO.Directory.Exists(this.Text)) || (!System.IO.Directory.Exists(this.Text + "\\"))
				))
			{
				this.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				this.ForeColor = System.Drawing.Color.Black;
			}

			base.OnTextChanged(e);
		}
	}
}
