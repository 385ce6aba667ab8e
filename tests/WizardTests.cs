/*
 * Drives the wizard's forms through their private handlers and fields by reflection and checks
 * what each step hands to the next. xUnit makes a new class instance per test, so the constructor
 * rebuilds the four steps in the Program fields before each test. ChooseServer1 fills step two's
 * inputs directly, as step one's Next would. The generation test writes real projects under
 * Application.StartupPath and builds the generated C# client to check the values it lists.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quaraLix;
using Xunit;

public class WizardTests
{
	static readonly Guid Server1 = new Guid("{6E0B2C7A-3F41-4D8B-9A52-0C1D2E3F4A01}");

	public WizardTests()
	{
		// The four steps, as Program.Main creates them.
		Program.m_frmOPCServer = new frmOPCServer();
		Program.m_frmOPCItems = new frmOPCItems();
		Program.m_frmEditOPCItems = new frmEditOPCItems();
		Program.m_frmGenerator = new frmGenerator();
	}

	/// <summary>
	/// Reads a private instance field by name, since the designer controls are private.
	/// </summary>
	static T Field<T>(object form, string strName)
	{
		return (T)form.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	/// <summary>
	/// Calls a private event handler as a click would, with a null sender and empty arguments, so
	/// it suits only handlers whose second parameter accepts EventArgs.
	/// </summary>
	static void Click(object form, string strHandler)
	{
		form.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
	}

	/// <summary>
	/// Sets an empty host, Server1 and version 2, as step one's Next would, and copies the
	/// selection in the given order.
	/// </summary>
	static void ChooseServer1(params string[] astrSelected)
	{
		Program.m_frmOPCItems.m_strHost = "";
		Program.m_frmOPCItems.m_clsidOPCServer = Server1;
		Program.m_frmOPCItems.m_iVersion = 2;
		Program.m_frmOPCItems.m_lstSelectedItems = new List<string>(astrSelected);
	}

	[Fact]
	public void Step1BrowseAndNextPassTheChosenServerToStep2()
	{
		frmOPCServer step1 = Program.m_frmOPCServer;
		Click(step1, "btnBrowse_Click");
		ListBox lbServers = Field<ListBox>(step1, "lbServers");
		Assert.Equal(new object[] { "Sample.OPCServer.1", "Sample.OPCServer.3" }, lbServers.Items.Cast<object>());
		lbServers.SelectedIndex = 1;
		Click(step1, "btnNext_Click");
		Assert.Equal("", Program.m_frmOPCItems.m_strHost);
		Assert.Equal(new Guid("{6E0B2C7A-3F41-4D8B-9A52-0C1D2E3F4A03}"), Program.m_frmOPCItems.m_clsidOPCServer);
		Assert.Equal(3, Program.m_frmOPCItems.m_iVersion);
		Assert.True(Program.m_frmOPCItems.Visible);
		Program.m_frmOPCItems.Hide();
	}

	[Fact]
	public void Step2ListsTheServersItemsAndKeepsTheCheckedOnesInOrder()
	{
		ChooseServer1("Channel1.Running");
		// Showing the form raises VisibleChanged, which connects and browses, and Channel1.Running
		// comes up ticked because it was already selected.
		Program.m_frmOPCItems.Show();
		CheckedListBox clbItems = Field<CheckedListBox>(Program.m_frmOPCItems, "clbItems");
		Assert.Equal(new object[] { "Channel1.Temperature", "Channel1.Pressure", "Channel1.Running" }, clbItems.Items.Cast<object>());
		Assert.Equal(new object[] { "Channel1.Running" }, clbItems.CheckedItems.Cast<object>());
		// Ticking Temperature as well shows that Next keeps list order, not selection order:
		// Temperature ends up before Running.
		clbItems.SetItemChecked(0, true);
		Click(Program.m_frmOPCItems, "btnNext_Click");
		Assert.Equal(new[] { "Channel1.Temperature", "Channel1.Running" }, Program.m_frmOPCItems.m_lstSelectedItems);
		Assert.True(Program.m_frmEditOPCItems.Visible);
		Program.m_frmEditOPCItems.Hide();
	}

	[Fact]
	public void Step3AddAndRemoveEditTheSelectedItems()
	{
		Program.m_frmOPCItems.m_lstSelectedItems = new List<string> { "A", "B" };
		frmEditOPCItems step3 = Program.m_frmEditOPCItems;
		step3.Show();
		// The padded ID checks that Add trims, and removing index 0 then drops A from both the
		// list and the list box.
		Field<TextBox>(step3, "edItemID").Text = " C ";
		Click(step3, "btnAdd_Click");
		Field<ListBox>(step3, "lbItems").SelectedIndex = 0;
		Click(step3, "btnRemove_Click");
		Assert.Equal(new[] { "B", "C" }, Program.m_frmOPCItems.m_lstSelectedItems);
		Assert.Equal(new object[] { "B", "C" }, Field<ListBox>(step3, "lbItems").Items.Cast<object>());
		step3.Hide();
	}

	[Fact]
	public void InstructionButtonOpensTheShortManual()
	{
		Click(Program.m_frmGenerator, "btShowReadme_Click");
		CfrmShortManual manual = null;
		foreach (Form f in Application.OpenForms)
			manual = f as CfrmShortManual ?? manual;
		Assert.NotNull(manual);
		manual.Close();
	}

	[Fact]
	public void FinishWritesTheProjectOfEachLanguageAndTool()
	{
		// Each row holds the language, tool and acquisition radio buttons, then the project file
		// that must exist, then the form file to inspect, which is null where only the project
		// file is checked.
		string[,] aBranches = {
			{ "rbCSharp", "rbVS2005", "rbSync", "OPCClient_CS_2005.csproj", "Form1.cs" },
			{ "rbCSharp", "rbVS2010Exp", "rbAsync", "OPCClient.csproj", "Form1.cs" },
			{ "rbVB", "rbVS2005", "rbAsync", "OPCClient_VB_2005.vbproj", "Form1.vb" },
			{ "rbVB", "rbVS6", "rbSync", "Project1.vbp", "Form1.frm" },
			{ "rbCPP", "rbVS6", "rbSync", "OPCClient_VC_6.dsw", null } };
		for (int i = 0; i < aBranches.GetLength(0); i++)
		{
			ChooseServer1("Channel1.Running", "Channel1.Temperature");
			// A fresh generator per row keeps the radio states of earlier rows from carrying over,
			// and the unique name keeps each row's folder new.
			frmGenerator step4 = new frmGenerator();
			for (int j = 0; j < 3; j++)
				Field<RadioButton>(step4, aBranches[i, j]).Checked = true;
			string strName = "Test_" + Guid.NewGuid().ToString("N");
			Field<TextBox>(step4, "edProject").Text = strName;
			Click(step4, "btnNext_Click");
			string strPath = Path.Combine(Path.Combine(Application.StartupPath, "Projects"), strName);
			Assert.True(File.Exists(Path.Combine(strPath, aBranches[i, 3])), aBranches[i, 3]);
			if (aBranches[i, 4] == null)
				continue;
			string strForm1 = Path.Combine(strPath, aBranches[i, 4]);
			string s = File.ReadAllText(strForm1);
			Assert.Contains(Server1.ToString("B"), s);
			// Running must be found and must come before Temperature, the order ChooseServer1
			// gave, even though the browse lists Temperature first.
			Assert.InRange(s.IndexOf("Channel1.Running"), 0, s.IndexOf("Channel1.Temperature"));
			// Sync clients must call Read and never Subscribe, and async clients the reverse.
			Assert.Contains(aBranches[i, 2] == "rbSync" ? "Read" : "Subscribe", s);
			Assert.DoesNotContain(aBranches[i, 2] == "rbSync" ? "Subscribe" : "Read", s);
			if (strForm1.EndsWith(".cs"))
				AssertClientShowsValues(strForm1);
		}
	}

	/// <summary>
	/// Builds the generated C# client against the toolkit and checks what its Form1 lists.
	/// </summary>
	static void AssertClientShowsValues(string strForm1)
	{
		CompilerParameters options = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll",
			typeof(ufOPCClientToolkitLib.OPCClient).Assembly.Location });
		options.GenerateInMemory = true;
		CompilerResults results = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromFile(options, strForm1);
		Assert.Empty(results.Errors);
		Form form1 = (Form)Activator.CreateInstance(results.CompiledAssembly.GetType("Form1"));
		// The first control must be a ListBox with one "item = value" line per selected item, in
		// selection order.
		Assert.Equal(new object[] { "Channel1.Running = True", "Channel1.Temperature = 21.5" }, ((ListBox)form1.Controls[0]).Items.Cast<object>());
	}

	[Fact]
	public void EachLanguageEnablesJustTheToolsItSupports()
	{
		frmGenerator step4 = Program.m_frmGenerator;
		string[] astrTools = { "rbVS6", "rbVSNET", "rbVS2005", "rbVS2010Exp" };
		// Each row gives the Enabled states of VS6, VSNET, VS2005 and VS2010Exp for one language,
		// and VSNET stays disabled for all three.
		string[,] aExpected = { { "rbCPP", "True False False False" }, { "rbVB", "True False True False" }, { "rbCSharp", "False False True True" } };
		for (int i = 0; i < aExpected.GetLength(0); i++)
		{
			Field<RadioButton>(step4, aExpected[i, 0]).Checked = true;
			Assert.Equal(aExpected[i, 1], string.Join(" ", astrTools.Select(t => Field<RadioButton>(step4, t).Enabled.ToString()).ToArray()));
		}
	}
}
