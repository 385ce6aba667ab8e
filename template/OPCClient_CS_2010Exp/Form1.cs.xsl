<?xml version="1.0"?>
<!-- The C# 2010 Express client has the same Form1.cs as the C# 2005 one. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:include href="../OPCClient_CS_2005/Form1.cs.xsl"/>
</xsl:stylesheet>
