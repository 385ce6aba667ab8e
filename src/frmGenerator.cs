/*
 * Final wizard page that turns the chosen OPC server and items into a client project. On Finish it
 * builds an XML description from the values held on Program.m_frmOPCItems plus the sync/async
 * choice. It then copies a language and tool template into a new folder under Projects in the
 * startup folder, and runs the template's XSL over that XML to write the main form source. It can
 * open the result through the shell, then ends the application. The language handler enables tool
 * buttons to match the language, and the close handlers prompt via Program.AskExit only while the
 * page is visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace quaraLix
{
	/// <summary>
	/// Wizard page that generates the OPC client project.
	/// </summary>
	public class frmGenerator : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the ImageList created with it, so Dispose releases it through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.Windows.Forms.RadioButton rbVS2005;
		private System.Windows.Forms.RadioButton rbVS6;
		private System.Windows.Forms.RadioButton rbVSNET;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.RadioButton rbCSharp;
		private System.Windows.Forms.Button btShowReadme;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox edProject;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbVB;
        private System.Windows.Forms.CheckBox cbxOpenProject;
		private System.Windows.Forms.RadioButton rbCPP;
		private System.Windows.Forms.ImageList ilAddrspace;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbSync;
        private System.Windows.Forms.RadioButton rbAsync;
        private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbVS2010Exp;

		public frmGenerator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Fills in a default name so Finish works without typing one.
			GenProjectName();
		}
		/// <summary>
		/// Copy all files from one directory to another directory.
		/// </summary>
		/// <param name="strSrcDir"></param>
		/// <param name="strDestDir"></param>
		private void CopyFiles(string strSrcDir, string strDestDir)
		{
			string [] astrFiles;
			FileInfo finfo;
			// Only top-level files are taken; subdirectories are not copied.
			astrFiles = Directory.GetFiles(strSrcDir);
			foreach(string s in astrFiles)
			{
				finfo = new FileInfo(s);
				if (!finfo.Extension.Equals(".xsl", StringComparison.CurrentCultureIgnoreCase))
				{
					// File.Copy without overwrite throws IOException if a file of that name
					// already exists in strDestDir.
					File.Copy(s, strDestDir + "\\" + finfo.Name);
				}
			}
		}
		//-----------------------------------------------------------------------
		// Cancel
		//-----------------------------------------------------------------------
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		//-----------------------------------------------------------------------
		// Previous Window
		//-----------------------------------------------------------------------
		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			// Hiding rather than closing keeps this page's entries for a later return, and avoids
			// the close handlers.
			this.Hide();
			Program.m_frmEditOPCItems.Show();
		}

		private void btShowReadme_Click(object sender, System.EventArgs ea)
		{
			try
			{
				new CfrmShortManual().Show();
			}
			catch(Exception ee)
			{
				MessageBox.Show(ee.Message, ee.GetType().Name);
			}
		}
		/// <summary>
		/// Builds a single OPCServer root element whose attributes and OPCItem children carry
		/// everything the XSL templates read.
		/// </summary>
		private System.Xml.XmlDocument MakeXML()
		{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			// Every attribute must exist in this seed, because the indexer below returns null for
			// a missing name and setting Value would then throw.
			doc.LoadXml(@"<OPCServer OPCServerID='0' OPCServerVer='2' Host='' DataAcq='sync'/>");
			int iVersion = Program.m_frmOPCItems.m_iVersion;
			System.Guid clsidOPCServer = Program.m_frmOPCItems.m_clsidOPCServer;
			// The "B" format wraps the hyphenated GUID in braces.
			doc.DocumentElement.Attributes["OPCServerID"].Value = clsidOPCServer.ToString("B");
			doc.DocumentElement.Attributes["OPCServerVer"].Value = iVersion.ToString();
			doc.DocumentElement.Attributes["Host"].Value = Program.m_frmOPCItems.m_strHost;
			doc.DocumentElement.Attributes["DataAcq"].Value = rbSync.Checked? "sync": "async";
			// One OPCItem per selected ID, in list order; duplicates are written twice, and an
			// empty list leaves the root without children.
			foreach(string ItemID in Program.m_frmOPCItems.m_lstSelectedItems)
			{
				System.Xml.XmlNode OPCItemNode = doc.CreateNode(System.Xml.XmlNodeType.Element, "OPCItem", "");
				System.Xml.XmlAttribute att = doc.CreateAttribute("ItemID");
				att.Value = ItemID;
				OPCItemNode.Attributes.Append(att);
				doc.DocumentElement.AppendChild(OPCItemNode);
			}
			return doc;
		}

		private void GenFile(System.Xml.XmlDocument doc, string strXSL, string strDest)
		{
			System.Xml.Xsl.XslCompiledTransform fXSL = new System.Xml.Xsl.XslCompiledTransform();
			fXSL.Load(strXSL);
			// CreateNew throws if strDest already exists, so a generated file is never written
			// over.
			using(System.IO.FileStream fOut = new System.IO.FileStream(strDest, System.IO.FileMode.CreateNew))
			{
				fXSL.Transform(doc, null, fOut);
			}
		}
		/// <summary>
		/// Any exception in the steps below is shown in a message box and the page stays open.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs ee)
		{
			try
			{
				// The trimmed name is written back so the box shows exactly the folder name used.
				edProject.Text = edProject.Text.Trim();
				if (edProject.Text.Length == 0)
				{
					MessageBox.Show("Project name wasn't specified.", "Project name...",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				string strPath;
				// Loops only on Retry, so the user can move or delete the old folder and have the
				// check run again; Cancel leaves without creating anything.
				do
				{
					// Creating an existing directory does nothing, so this only guarantees that
					// Projects exists.
					Directory.CreateDirectory(Application.StartupPath + @"\Projects");
					strPath = Application.StartupPath + @"\Projects\" + edProject.Text;
					if (Directory.Exists(strPath))
					{
						if (MessageBox.Show("Project with the same name already exists. Move or delete it and try again or enter other project name.", "Project exists...",
							MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry)
							continue;
						return;
					}
					else
						break;
				}
				while(true);
				// The folder now exists, so if a later step throws, a second Finish with the same
				// name hits the exists prompt.
				Directory.CreateDirectory(strPath);

                System.Xml.XmlDocument doc = MakeXML();
				string strProjectFile = "";
				// Language and tool pick the template, generated file and project file; for
				// example C# with VS2005 copies OPCClient_CS_2005, writes Form1.cs and later opens
				// OPCClient_CS_2005.csproj.
				if (rbCSharp.Checked)
				{
					if (rbVS2005.Checked)
					{

						Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(Application.StartupPath + @"\template\OPCClient_CS_2005", strPath);
						// CopyDirectory also brings Form1.cs.xsl into the project, so it is
						// deleted from the copy. The transform below still reads it from the
						// template folder.
						File.Delete(strPath + "\\Form1.cs.xsl");
						GenFile(doc,
                            Application.StartupPath + @"\template\OPCClient_CS_2005\Form1.cs.xsl",
							strPath + "\\Form1.cs");
						strProjectFile = "OPCClient_CS_2005.csproj";
					}
					else if (rbVS2010Exp.Checked)
					{
						Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(Application.StartupPath + @"\template\OPCClient_CS_2010Exp", strPath);
						File.Delete(strPath + "\\Form1.cs.xsl");
						GenFile(doc,
							Application.StartupPath + @"\template\OPCClient_CS_2010Exp\Form1.cs.xsl",
							strPath + "\\Form1.cs");
						strProjectFile = "OPCClient.csproj";
					}
					else
					{
						throw new Exception("This combination of language and tool isn't supported.");
					}
				}
				else if (rbVB.Checked)
				{
					if (rbVS2005.Checked)
					{
						Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(Application.StartupPath + @"\template\OPCClient_VB_2005", strPath);
                        File.Delete(strPath + "\\Form1.vb.xsl");
						GenFile(doc,
							Application.StartupPath + @"\template\OPCClient_VB_2005\Form1.vb.xsl",
							strPath + "\\Form1.vb");
						strProjectFile = "OPCClient_VB_2005.vbproj";
					}
					else if (rbVS6.Checked || rbVSNET.Checked)
					{
                        Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(Application.StartupPath + @"\template\OPCClient_VB_6", strPath);
                        File.Delete(strPath + "\\Form1.frm.xsl");
						GenFile(doc,
							Application.StartupPath + @"\template\OPCClient_VB_6\Form1.frm.xsl",
							strPath + "\\Form1.frm");
						strProjectFile = "Project1.vbp";
					}
					else
					{
						throw new Exception("This combination of language and tool isn't supported.");
					}
				}
				else if (rbCPP.Checked)
				{
					// The C++ template is copied as is with no XSL step, so the XML built above is
					// not used on this path.
					if (rbVS2005.Checked || rbVSNET.Checked || rbVS6.Checked)
					{
						Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(Application.StartupPath + @"\template\OPCClient_VC_6", strPath);
						strProjectFile = "OPCClient_VC_6.dsw";
					}
					else
					{
						throw new Exception("This combination of language and tool isn't supported.");
					}
				}
				else
				{
					throw new Exception("This combination of language and tool isn't supported.");
				}
				if (cbxOpenProject.Checked)
				{
					try
					{
						Process p = new Process();
						// With UseShellExecute the project file opens in whatever program its
						// extension is associated with.
						ProcessStartInfo info = new ProcessStartInfo(strPath + @"\" + strProjectFile);
						info.UseShellExecute = true;
						p.StartInfo = info;
						p.Start();
					}
					catch(Exception eee)
					{
						// A failed launch is only reported; the project stays generated and the
						// wizard still exits.
						MessageBox.Show("Probably you have not installed the tool you selected.\n\n" + eee.Message, "Open project failed...",
							MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}
				// Hiding first makes Visible false, so the FormClosing and FormClosed handlers
				// skip their exit prompt while Application.Exit closes forms.
				this.Hide();
				Application.Exit();
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message, e.GetType().Name);
			}
		}

		private void frmGenerator_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Only a close while the page is shown ends the application; a close after the hide in
			// Finish does not call Exit again.
			if (Visible)
				Application.Exit();
		}

		private void frmGenerator_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A false answer from Program.AskExit cancels the close and keeps the page open.
			if (Visible)
				e.Cancel = !Program.AskExit();
		}

		private void frmGenerator_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
				BringToFront();
		}

		/// <summary>
		/// Shared by all three language buttons; it also fires on the button being unchecked, so it
		/// tests which one is now checked. Disabling a tool button does not uncheck it, so a
		/// previously checked tool stays selected.
		/// </summary>
		private void rbCPP_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (rbCPP.Checked)
				{
				    rbVS6.Enabled = true;
				    rbVSNET.Enabled = false;
				    rbVS2005.Enabled = false;
					rbVS2010Exp.Enabled = false;
				}
				else if (rbVB.Checked)
				{
				    rbVS6.Enabled = true;
				    rbVSNET.Enabled = false;
				    rbVS2005.Enabled = true;
					rbVS2010Exp.Enabled = false;
				}
				else if (rbCSharp.Checked)
				{
				    rbVS6.Enabled = false;
				    rbVSNET.Enabled = false;
				    rbVS2005.Enabled = true;
					rbVS2010Exp.Enabled = true;
				}
			}
			catch(Exception ee)
			{
				MessageBox.Show(ee.ToString(), ee.GetType().Name);
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerator));
			this.rbVS2005 = new System.Windows.Forms.RadioButton();
			this.rbVS6 = new System.Windows.Forms.RadioButton();
			this.rbVSNET = new System.Windows.Forms.RadioButton();
			this.btnNext = new System.Windows.Forms.Button();
			this.rbCSharp = new System.Windows.Forms.RadioButton();
			this.btShowReadme = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.edProject = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbVB = new System.Windows.Forms.RadioButton();
			this.cbxOpenProject = new System.Windows.Forms.CheckBox();
			this.rbCPP = new System.Windows.Forms.RadioButton();
			this.ilAddrspace = new System.Windows.Forms.ImageList(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.rbSync = new System.Windows.Forms.RadioButton();
			this.rbAsync = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbVS2010Exp = new System.Windows.Forms.RadioButton();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// rbVS2005
			// 
			this.rbVS2005.AutoSize = true;
			this.rbVS2005.Checked = true;
			this.rbVS2005.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbVS2005.Location = new System.Drawing.Point(12, 56);
			this.rbVS2005.Name = "rbVS2005";
			this.rbVS2005.Size = new System.Drawing.Size(129, 17);
			this.rbVS2005.TabIndex = 0;
			this.rbVS2005.TabStop = true;
			this.rbVS2005.Text = "Ms Visual Studio 2005";
			this.rbVS2005.UseVisualStyleBackColor = true;
			// 
			// rbVS6
			// 
			this.rbVS6.AutoSize = true;
			this.rbVS6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbVS6.Location = new System.Drawing.Point(12, 16);
			this.rbVS6.Name = "rbVS6";
			this.rbVS6.Size = new System.Drawing.Size(111, 17);
			this.rbVS6.TabIndex = 2;
			this.rbVS6.Text = "Ms Visual Studio 6";
			this.rbVS6.UseVisualStyleBackColor = true;
			// 
			// rbVSNET
			// 
			this.rbVSNET.AutoSize = true;
			this.rbVSNET.Enabled = false;
			this.rbVSNET.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbVSNET.Location = new System.Drawing.Point(12, 36);
			this.rbVSNET.Name = "rbVSNET";
			this.rbVSNET.Size = new System.Drawing.Size(129, 17);
			this.rbVSNET.TabIndex = 1;
			this.rbVSNET.Text = "Ms Visual Studio 2003";
			this.rbVSNET.UseVisualStyleBackColor = true;
			// 
			// btnNext
			// 
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNext.Location = new System.Drawing.Point(293, 431);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(104, 23);
			this.btnNext.TabIndex = 37;
			this.btnNext.Text = "&Finish";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// rbCSharp
			// 
			this.rbCSharp.AutoSize = true;
			this.rbCSharp.Checked = true;
			this.rbCSharp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbCSharp.Location = new System.Drawing.Point(17, 68);
			this.rbCSharp.Name = "rbCSharp";
			this.rbCSharp.Size = new System.Drawing.Size(38, 17);
			this.rbCSharp.TabIndex = 2;
			this.rbCSharp.TabStop = true;
			this.rbCSharp.Text = "C#";
			this.rbCSharp.UseVisualStyleBackColor = true;
			this.rbCSharp.CheckedChanged += new System.EventHandler(this.rbCPP_CheckedChanged);
			// 
			// btShowReadme
			// 
			this.btShowReadme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btShowReadme.Location = new System.Drawing.Point(160, 333);
			this.btShowReadme.Name = "btShowReadme";
			this.btShowReadme.Size = new System.Drawing.Size(216, 23);
			this.btShowReadme.TabIndex = 30;
			this.btShowReadme.Text = "Show me short instruction";
			this.btShowReadme.UseVisualStyleBackColor = true;
			this.btShowReadme.Click += new System.EventHandler(this.btShowReadme_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(23, 309);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(224, 13);
			this.label6.TabIndex = 35;
			this.label6.Text = "Project will be created in the installation folder.";
			// 
			// edProject
			// 
			this.edProject.Location = new System.Drawing.Point(101, 286);
			this.edProject.Name = "edProject";
			this.edProject.Size = new System.Drawing.Size(253, 20);
			this.edProject.TabIndex = 29;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(23, 289);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 13);
			this.label5.TabIndex = 34;
			this.label5.Text = "Project name:";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbVS2010Exp);
			this.groupBox3.Controls.Add(this.rbVS2005);
			this.groupBox3.Controls.Add(this.rbVS6);
			this.groupBox3.Controls.Add(this.rbVSNET);
			this.groupBox3.Location = new System.Drawing.Point(274, 119);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(240, 100);
			this.groupBox3.TabIndex = 27;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Select tool";
			// 
			// rbVB
			// 
			this.rbVB.AutoSize = true;
			this.rbVB.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbVB.Location = new System.Drawing.Point(17, 43);
			this.rbVB.Name = "rbVB";
			this.rbVB.Size = new System.Drawing.Size(81, 17);
			this.rbVB.TabIndex = 1;
			this.rbVB.Text = "Visual Basic";
			this.rbVB.UseVisualStyleBackColor = true;
			this.rbVB.CheckedChanged += new System.EventHandler(this.rbCPP_CheckedChanged);
			// 
			// cbxOpenProject
			// 
			this.cbxOpenProject.AutoSize = true;
			this.cbxOpenProject.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbxOpenProject.Location = new System.Drawing.Point(26, 370);
			this.cbxOpenProject.Name = "cbxOpenProject";
			this.cbxOpenProject.Size = new System.Drawing.Size(230, 17);
			this.cbxOpenProject.TabIndex = 36;
			this.cbxOpenProject.Text = "Open the project in the development studio.";
			this.cbxOpenProject.UseVisualStyleBackColor = true;
			// 
			// rbCPP
			// 
			this.rbCPP.AutoSize = true;
			this.rbCPP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbCPP.Location = new System.Drawing.Point(18, 16);
			this.rbCPP.Name = "rbCPP";
			this.rbCPP.Size = new System.Drawing.Size(43, 17);
			this.rbCPP.TabIndex = 0;
			this.rbCPP.Text = "C++";
			this.rbCPP.UseVisualStyleBackColor = true;
			this.rbCPP.CheckedChanged += new System.EventHandler(this.rbCPP_CheckedChanged);
			// 
			// ilAddrspace
			// 
			this.ilAddrspace.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilAddrspace.ImageStream")));
			this.ilAddrspace.TransparentColor = System.Drawing.Color.Transparent;
			this.ilAddrspace.Images.SetKeyName(0, "");
			this.ilAddrspace.Images.SetKeyName(1, "");
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbCSharp);
			this.groupBox2.Controls.Add(this.rbVB);
			this.groupBox2.Controls.Add(this.rbCPP);
			this.groupBox2.Location = new System.Drawing.Point(23, 119);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(245, 100);
			this.groupBox2.TabIndex = 25;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Select language";
			// 
			// btnPrevious
			// 
			this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrevious.Location = new System.Drawing.Point(172, 431);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(104, 23);
			this.btnPrevious.TabIndex = 31;
			this.btnPrevious.Text = "< &Previous";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(23, 407);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(496, 3);
			this.label3.TabIndex = 33;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(414, 431);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(104, 23);
			this.btnCancel.TabIndex = 32;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(79, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(440, 40);
			this.label2.TabIndex = 28;
			this.label2.Text = "Here the wizard will generate an OPC Client.";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(23, 55);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 40);
			this.pictureBox1.TabIndex = 26;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(23, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(496, 23);
			this.label1.TabIndex = 24;
			this.label1.Text = "Generate OPC Client";
			// 
			// rbSync
			// 
			this.rbSync.AutoSize = true;
			this.rbSync.Checked = true;
			this.rbSync.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbSync.Location = new System.Drawing.Point(128, 19);
			this.rbSync.Name = "rbSync";
			this.rbSync.Size = new System.Drawing.Size(86, 17);
			this.rbSync.TabIndex = 38;
			this.rbSync.TabStop = true;
			this.rbSync.Text = "Synchronous";
			this.rbSync.UseVisualStyleBackColor = true;
			// 
			// rbAsync
			// 
			this.rbAsync.AutoSize = true;
			this.rbAsync.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbAsync.Location = new System.Drawing.Point(271, 19);
			this.rbAsync.Name = "rbAsync";
			this.rbAsync.Size = new System.Drawing.Size(91, 17);
			this.rbAsync.TabIndex = 39;
			this.rbAsync.TabStop = true;
			this.rbAsync.Text = "Asynchronous";
			this.rbAsync.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbSync);
			this.groupBox1.Controls.Add(this.rbAsync);
			this.groupBox1.Location = new System.Drawing.Point(23, 229);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(491, 43);
			this.groupBox1.TabIndex = 40;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Demonstrate data acquisition";
			// 
			// rbVS2010Exp
			// 
			this.rbVS2010Exp.AutoSize = true;
			this.rbVS2010Exp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rbVS2010Exp.Location = new System.Drawing.Point(12, 76);
			this.rbVS2010Exp.Name = "rbVS2010Exp";
			this.rbVS2010Exp.Size = new System.Drawing.Size(169, 17);
			this.rbVS2010Exp.TabIndex = 3;
			this.rbVS2010Exp.Text = "Ms Visual Studio 2010 Express";
			this.rbVS2010Exp.UseVisualStyleBackColor = true;
			// 
			// frmGenerator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(535, 470);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btShowReadme);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.edProject);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.cbxOpenProject);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGenerator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "evveZo OPC Client Toolkit Wizard: Generate OPC Client";
			this.VisibleChanged += new System.EventHandler(this.frmGenerator_VisibleChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGenerator_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGenerator_FormClosing);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private void GenProjectName()
		{
			// Produces names like OPCClient_ followed by an eight-digit date, a hyphen and 24-hour
			// HHmm, so at 14:05 the name ends in -1405; two runs in the same minute yield the same
			// name.
			edProject.Text = "OPCClient_" + System.DateTime.Now.ToString("yyyyMMdd-HHmm");
		}
		#endregion
	}
}
