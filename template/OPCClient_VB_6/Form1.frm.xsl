<?xml version="1.0"?>
<!-- Writes Form1.frm of the Visual Basic 6 OPC client from the wizard's OPCServer XML. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="text" encoding="windows-1252"/>
<xsl:template match="/OPCServer">VERSION 5.00&#13;
Begin VB.Form Form1&#13;
   Caption         =   "OPC Client"&#13;
   ClientHeight    =   3195&#13;
   ClientWidth     =   4680&#13;
   Begin VB.ListBox lstItems&#13;
      Height          =   2985&#13;
      Left            =   120&#13;
      TabIndex        =   0&#13;
      Top             =   120&#13;
      Width           =   4455&#13;
   End&#13;
End&#13;
Attribute VB_Name = "Form1"&#13;
Option Explicit&#13;
&#13;
Private WithEvents m_client As OPCClient&#13;
Private m_astrItems As Variant&#13;
&#13;
Private Sub Form_Load()&#13;
    Dim i As Integer&#13;
    m_astrItems = Array(<xsl:for-each select="OPCItem"><xsl:if test="position() > 1">, </xsl:if>"<xsl:value-of select="@ItemID"/>"</xsl:for-each>)&#13;
    Set m_client = New OPCClient&#13;
    m_client.Connect "<xsl:value-of select="@Host"/>", "<xsl:value-of select="@OPCServerID"/>", <xsl:value-of select="@OPCServerVer"/>&#13;
    For i = 0 To UBound(m_astrItems)&#13;
<xsl:choose><xsl:when test="@DataAcq='sync'">        lstItems.AddItem m_astrItems(i) &amp; " = " &amp; m_client.Read(m_astrItems(i))&#13;
    Next&#13;
End Sub&#13;
</xsl:when><xsl:otherwise>        lstItems.AddItem m_astrItems(i)&#13;
        m_client.Subscribe m_astrItems(i)&#13;
    Next&#13;
End Sub&#13;
&#13;
Private Sub m_client_DataChange(ByVal strItemID As String, ByVal value As Variant)&#13;
    Dim i As Integer&#13;
    For i = 0 To UBound(m_astrItems)&#13;
        If m_astrItems(i) = strItemID Then lstItems.List(i) = strItemID &amp; " = " &amp; value&#13;
    Next&#13;
End Sub&#13;
</xsl:otherwise></xsl:choose></xsl:template>
</xsl:stylesheet>
