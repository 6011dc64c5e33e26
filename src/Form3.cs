using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace synerix
{
	[DesignerGenerated]
	public class Form3 : Form
	{
		internal Label Label1;

		internal Button Button1;

		public Form3()
		{
			InitializeComponent();
			Label1.Text = "Type a title or an artist, choose Title or Artist and press Search (or Enter).\r\nClick a result to listen to it, then press Download to save it in your Music folder.\r\nClick a downloaded song to play it.";
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.Label1.Location = new System.Drawing.Point(12, 12);
			this.Label1.Size = new System.Drawing.Size(360, 70);
			this.Button1.Location = new System.Drawing.Point(297, 88);
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.Text = "OK";
			this.Button1.Click += Button1_Click;
			this.AcceptButton = this.Button1;
			this.ClientSize = new System.Drawing.Size(384, 121);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Form3";
			this.Text = "Help";
			this.ResumeLayout(false);
		}
	}
}
