/*
 * First wizard step: browsing a host fills the list with the ProgIDs of that host's servers. Next
 * hands the chosen server's host, CLSID and version to the item step before showing it. m_strHost
 * and m_lstServers keep the result of the last browse, so Next uses the host that was browsed, not
 * whatever the text box holds later.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ufOPCClientToolkitLib;

namespace quaraLix
{
	/// <summary>
	/// Wizard page that selects the OPC server on a host.
	/// </summary>
	public class frmOPCServer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox edHost;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.ListBox lbServers;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnCancel;
		private string m_strHost = "";
		private List<OPCServerInfo> m_lstServers = new List<OPCServerInfo>();

		public frmOPCServer()
		{
			InitializeComponent();
		}

		private void btnBrowse_Click(object sender, System.EventArgs ee)
		{
			try
			{
				// Clearing first means a failed browse leaves nothing to select, so Next refuses
				// to go on until a browse succeeds.
				lbServers.Items.Clear();
				m_strHost = edHost.Text.Trim();
				m_lstServers = new OPCClient().GetServers(m_strHost);
				foreach (OPCServerInfo server in m_lstServers)
					lbServers.Items.Add(server.ProgID);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, e.GetType().Name);
			}
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			if (lbServers.SelectedIndex < 0)
			{
				MessageBox.Show("OPC server wasn't selected.", "OPC server...",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The list box and m_lstServers were filled in the same order, so the selected index
			// maps straight to the server.
			OPCServerInfo server = m_lstServers[lbServers.SelectedIndex];
			Program.m_frmOPCItems.m_strHost = m_strHost;
			Program.m_frmOPCItems.m_clsidOPCServer = server.CLSID;
			Program.m_frmOPCItems.m_iVersion = server.Version;
			this.Hide();
			Program.m_frmOPCItems.Show();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Program.Exit();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.edHost = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.lbServers = new System.Windows.Forms.ListBox();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 26);
			this.label1.Name = "label1";
			this.label1.Text = "Host (empty: this computer):";
			// 
			// edHost
			// 
			this.edHost.Location = new System.Drawing.Point(190, 23);
			this.edHost.Name = "edHost";
			this.edHost.Size = new System.Drawing.Size(204, 20);
			this.edHost.TabIndex = 0;
			// 
			// btnBrowse
			// 
			this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBrowse.Location = new System.Drawing.Point(414, 21);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(104, 23);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Text = "&Browse";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// lbServers
			// 
			this.lbServers.Location = new System.Drawing.Point(23, 60);
			this.lbServers.Name = "lbServers";
			this.lbServers.Size = new System.Drawing.Size(495, 350);
			this.lbServers.TabIndex = 2;
			// 
			// btnNext
			// 
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNext.Location = new System.Drawing.Point(293, 431);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(104, 23);
			this.btnNext.TabIndex = 3;
			this.btnNext.Text = "&Next >";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(414, 431);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(104, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmOPCServer
			// 
			this.ClientSize = new System.Drawing.Size(535, 470);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.edHost);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.lbServers);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmOPCServer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "OPC Client Toolkit Wizard: Select OPC Server";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
