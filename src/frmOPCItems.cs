/*
 * Second wizard step: it connects to the server chosen in the first step, lists every item that
 * the server's browse returns, and ticks those already in m_lstSelectedItems. The first step fills
 * m_strHost, m_clsidOPCServer and m_iVersion before showing this form, and the list is rebuilt
 * each time the form is shown. Next replaces m_lstSelectedItems with the ticked items in list
 * order, and the edit step then reads and changes that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ufOPCClientToolkitLib;

namespace quaraLix
{
	/// <summary>
	/// Wizard page that selects the items of the OPC server.
	/// </summary>
	public class frmOPCItems : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckedListBox clbItems;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnCancel;
		public int m_iVersion;
		public System.Guid m_clsidOPCServer;
		public string m_strHost = "";
		public List<string> m_lstSelectedItems = new List<string>();

		public frmOPCItems()
		{
			InitializeComponent();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			Program.m_frmOPCServer.Show();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			// Building a new list drops anything not ticked here, including IDs added by hand in
			// the edit step that the server's browse doesn't return.
			m_lstSelectedItems = new List<string>();
			foreach (string strItemID in clbItems.CheckedItems)
				m_lstSelectedItems.Add(strItemID);
			this.Hide();
			Program.m_frmEditOPCItems.Show();
		}

		private void frmOPCItems_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (Visible)
				Application.Exit();
		}

		private void frmOPCItems_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (Visible)
				e.Cancel = !Program.AskExit();
		}

		private void frmOPCItems_VisibleChanged(object sender, EventArgs ee)
		{
			if (!Visible)
				return;
			BringToFront();
			clbItems.Items.Clear();
			try
			{
				OPCClient client = new OPCClient();
				client.Connect(m_strHost, m_clsidOPCServer, m_iVersion);
				foreach (string strItemID in client.Browse())
					clbItems.Items.Add(strItemID, m_lstSelectedItems.Contains(strItemID));
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, e.GetType().Name);
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.clbItems = new System.Windows.Forms.CheckedListBox();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// clbItems
			// 
			this.clbItems.CheckOnClick = true;
			this.clbItems.Location = new System.Drawing.Point(23, 23);
			this.clbItems.Name = "clbItems";
			this.clbItems.Size = new System.Drawing.Size(495, 390);
			this.clbItems.TabIndex = 0;
			// 
			// btnPrevious
			// 
			this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrevious.Location = new System.Drawing.Point(172, 431);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(104, 23);
			this.btnPrevious.TabIndex = 1;
			this.btnPrevious.Text = "< &Previous";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNext.Location = new System.Drawing.Point(293, 431);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(104, 23);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "&Next >";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(414, 431);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(104, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmOPCItems
			// 
			this.ClientSize = new System.Drawing.Size(535, 470);
			this.Controls.Add(this.clbItems);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmOPCItems";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "OPC Client Toolkit Wizard: Select OPC Items";
			this.VisibleChanged += new System.EventHandler(this.frmOPCItems_VisibleChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOPCItems_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOPCItems_FormClosing);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
