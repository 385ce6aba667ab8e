/*
 * Read-only window that fills itself with fixed multi-line text about the generated project; it
 * holds no logic beyond building its layout.
 */
using System;
using System.Windows.Forms;

namespace quaraLix
{
	/// <summary>
	/// Short instruction on the project that the wizard generates.
	/// </summary>
	public class CfrmShortManual : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox edManual;

		public CfrmShortManual()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.edManual = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// edManual
			// 
			this.edManual.Dock = System.Windows.Forms.DockStyle.Fill;
			this.edManual.Multiline = true;
			this.edManual.Name = "edManual";
			this.edManual.ReadOnly = true;
			this.edManual.TabStop = false;
			this.edManual.Lines = new string[] {
				"The wizard writes the OPC client project to Projects\\<project name> in its installation folder.",
				"Open the project with the development tool you chose; the wizard opens it for you when asked.",
				"The generated OPC client needs the OPC client toolkit installed on the computer it runs on.",
				"Synchronous data acquisition reads the items once, when the client starts.",
				"Asynchronous data acquisition subscribes to the items and waits for their data changes."};
			// 
			// CfrmShortManual
			// 
			this.ClientSize = new System.Drawing.Size(535, 120);
			this.Controls.Add(this.edManual);
			this.Name = "CfrmShortManual";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Short instruction";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
