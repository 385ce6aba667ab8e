<?xml version="1.0"?>
<!-- Writes Form1.cs of the C# OPC client from the wizard's OPCServer XML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="text"/>
<xsl:template match="/OPCServer">using System;
using System.Windows.Forms;
using ufOPCClientToolkitLib;

public class Form1 : Form
{
	private ListBox lbItems = new ListBox();
	private OPCClient m_client = new OPCClient();
	private string[] m_astrItems = {<xsl:for-each select="OPCItem"> @"<xsl:value-of select="@ItemID"/>",</xsl:for-each> };

	public Form1()
	{
		Text = "OPC Client";
		lbItems.Dock = DockStyle.Fill;
		Controls.Add(lbItems);
		m_client.Connect(@"<xsl:value-of select="@Host"/>", new Guid("<xsl:value-of select="@OPCServerID"/>"), <xsl:value-of select="@OPCServerVer"/>);
<xsl:choose><xsl:when test="@DataAcq='sync'">		foreach (string strItemID in m_astrItems)
			lbItems.Items.Add(strItemID + " = " + m_client.Read(strItemID));
	}
</xsl:when><xsl:otherwise>		m_client.DataChange += new DataChangeEventHandler(OnDataChange);
		foreach (string strItemID in m_astrItems)
		{
			lbItems.Items.Add(strItemID);
			m_client.Subscribe(strItemID);
		}
	}

	private void OnDataChange(string strItemID, object value)
	{
		lbItems.Items[Array.IndexOf(m_astrItems, strItemID)] = strItemID + " = " + value;
	}
</xsl:otherwise></xsl:choose>
	[STAThread]
	static void Main()
	{
		Application.Run(new Form1());
	}
}
</xsl:template>
</xsl:stylesheet>
