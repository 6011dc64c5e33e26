using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace synerix
{
	[DesignerGenerated]
	public class Form2 : Form
	{
		internal Label Label1;

		internal Button Button1;

		public Form2()
		{
			InitializeComponent();
			Label1.Text = "Esm3Downloader\r\nVersion " + Application.ProductVersion + "\r\n\r\nFind, listen to and download songs.";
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
			this.Label1.Size = new System.Drawing.Size(260, 70);
			this.Button1.Location = new System.Drawing.Point(197, 88);
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.Text = "OK";
			this.Button1.Click += Button1_Click;
			this.AcceptButton = this.Button1;
			this.ClientSize = new System.Drawing.Size(284, 121);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Form2";
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
