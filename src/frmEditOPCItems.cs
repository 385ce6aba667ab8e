/*
 * Third wizard step, where the user adds item IDs by hand to the selection that
 * Program.m_frmOPCItems.m_lstSelectedItems holds, or removes them from it. That list is the shared
 * state. Each edit changes the list and the list box together at the same index, and each showing
 * of the form rebuilds the list box from the list. Previous and Next hide this form and show the
 * neighbouring step.
 */
using System;
using System.Windows.Forms;

namespace quaraLix
{
	/// <summary>
	/// Wizard page that edits the list of selected OPC items.
	/// </summary>
	public class frmEditOPCItems : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox lbItems;
		private System.Windows.Forms.TextBox edItemID;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnCancel;

		public frmEditOPCItems()
		{
			InitializeComponent();
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// The trimmed text is written back so the box shows what gets stored, and input that
			// is blank after trimming is refused.
			edItemID.Text = edItemID.Text.Trim();
			if (edItemID.Text.Length == 0)
			{
				MessageBox.Show("Item ID wasn't specified.", "Item ID...",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Program.m_frmOPCItems.m_lstSelectedItems.Add(edItemID.Text);
			lbItems.Items.Add(edItemID.Text);
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			int i = lbItems.SelectedIndex;
			if (i < 0)
				return;
			// The list and the list box hold the same order, so the selected index removes the
			// same entry from both.
			Program.m_frmOPCItems.m_lstSelectedItems.RemoveAt(i);
			lbItems.Items.RemoveAt(i);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			Program.m_frmOPCItems.Show();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			Program.m_frmGenerator.Show();
		}

		private void frmEditOPCItems_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (Visible)
				Application.Exit();
		}

		private void frmEditOPCItems_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (Visible)
				e.Cancel = !Program.AskExit();
		}

		private void frmEditOPCItems_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible)
				return;
			BringToFront();
			lbItems.Items.Clear();
			foreach (string strItemID in Program.m_frmOPCItems.m_lstSelectedItems)
				lbItems.Items.Add(strItemID);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbItems = new System.Windows.Forms.ListBox();
			this.edItemID = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbItems
			// 
			this.lbItems.Location = new System.Drawing.Point(23, 23);
			this.lbItems.Name = "lbItems";
			this.lbItems.Size = new System.Drawing.Size(374, 390);
			this.lbItems.TabIndex = 0;
			// 
			// edItemID
			// 
			this.edItemID.Location = new System.Drawing.Point(414, 23);
			this.edItemID.Name = "edItemID";
			this.edItemID.Size = new System.Drawing.Size(104, 20);
			this.edItemID.TabIndex = 1;
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Location = new System.Drawing.Point(414, 52);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(104, 23);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "&Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemove.Location = new System.Drawing.Point(414, 84);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(104, 23);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "&Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrevious.Location = new System.Drawing.Point(172, 431);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(104, 23);
			this.btnPrevious.TabIndex = 4;
			this.btnPrevious.Text = "< &Previous";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNext.Location = new System.Drawing.Point(293, 431);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(104, 23);
			this.btnNext.TabIndex = 5;
			this.btnNext.Text = "&Next >";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(414, 431);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(104, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmEditOPCItems
			// 
			this.ClientSize = new System.Drawing.Size(535, 470);
			this.Controls.Add(this.lbItems);
			this.Controls.Add(this.edItemID);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmEditOPCItems";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "OPC Client Toolkit Wizard: Edit OPC Items";
			this.VisibleChanged += new System.EventHandler(this.frmEditOPCItems_VisibleChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEditOPCItems_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditOPCItems_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
