using System;
using System.Collections.Generic;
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

	static T Field<T>(object form, string strName)
	{
		return (T)form.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	static void Click(object form, string strHandler)
	{
		form.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
	}

	static void ShowStep2(params string[] astrSelected)
	{
		Program.m_frmOPCItems.m_strHost = "";
		Program.m_frmOPCItems.m_clsidOPCServer = Server1;
		Program.m_frmOPCItems.m_iVersion = 2;
		Program.m_frmOPCItems.m_lstSelectedItems = new List<string>(astrSelected);
		Program.m_frmOPCItems.Show();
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
		ShowStep2("Channel1.Running");
		CheckedListBox clbItems = Field<CheckedListBox>(Program.m_frmOPCItems, "clbItems");
		Assert.Equal(new object[] { "Channel1.Temperature", "Channel1.Pressure", "Channel1.Running" }, clbItems.Items.Cast<object>());
		Assert.Equal(new object[] { "Channel1.Running" }, clbItems.CheckedItems.Cast<object>());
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
}
