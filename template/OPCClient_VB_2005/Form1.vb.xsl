<?xml version="1.0"?>
<!-- Writes Form1.vb of the Visual Basic OPC client from the wizard's OPCServer XML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="text"/>
<xsl:template match="/OPCServer">Imports System
Imports System.Windows.Forms
Imports ufOPCClientToolkitLib

Public Class Form1
	Inherits Form

	Private lbItems As New ListBox()
	Private WithEvents m_client As New OPCClient()
	Private m_astrItems() As String = {<xsl:for-each select="OPCItem"><xsl:if test="position() > 1">, </xsl:if>"<xsl:value-of select="@ItemID"/>"</xsl:for-each>}

	Public Sub New()
		Text = "OPC Client"
		lbItems.Dock = DockStyle.Fill
		Controls.Add(lbItems)
		m_client.Connect("<xsl:value-of select="@Host"/>", New Guid("<xsl:value-of select="@OPCServerID"/>"), <xsl:value-of select="@OPCServerVer"/>)
		For Each strItemID As String In m_astrItems
<xsl:choose><xsl:when test="@DataAcq='sync'">			lbItems.Items.Add(strItemID &amp; " = " &amp; CStr(m_client.Read(strItemID)))
		Next
	End Sub
</xsl:when><xsl:otherwise>			lbItems.Items.Add(strItemID)
			m_client.Subscribe(strItemID)
		Next
	End Sub

	Private Sub m_client_DataChange(ByVal strItemID As String, ByVal value As Object) Handles m_client.DataChange
		lbItems.Items(Array.IndexOf(m_astrItems, strItemID)) = strItemID &amp; " = " &amp; CStr(value)
	End Sub
</xsl:otherwise></xsl:choose>End Class
</xsl:template>
</xsl:stylesheet>
