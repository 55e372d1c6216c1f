<?xml version="1.0" encoding="utf-8"?>
<!-- Antivirus detailed report: one row per period, and the total for the whole period. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" encoding="utf-8" indent="yes"/>
<xsl:template match="/AntivirusDetailedReportModel">
<html><body>
<xsl:call-template name="header"/>
<table>
<tr><th><xsl:value-of select="TimePeriodTitle"/></th><th><xsl:value-of select="CleanObjectsBreakTitle"/></th><th><xsl:value-of select="DisinfectedObjectsBreakTitle"/></th><th><xsl:value-of select="InfectedObjectsBreakTitle"/></th><th><xsl:value-of select="SuspectedObjectsBreakTitle"/></th><th><xsl:value-of select="ProtectedObjectsBreakTitle"/></th><xsl:if test="ShowAttachmentFiltering='true'"><th><xsl:value-of select="AttachmentFilteringObjectsBreakTitle"/></th></xsl:if><th><xsl:value-of select="LicenseViolationBreakTitle"/></th><th><xsl:value-of select="BasesFailureBreakTitle"/></th><th><xsl:value-of select="ProcessingErrorBreakTitle"/></th><th><xsl:value-of select="TotalObjectsBreakTitle"/></th></tr>
<xsl:for-each select="Rows/AntivirusDetailedReportRow|Total">
<tr><td><xsl:choose><xsl:when test="self::Total"><xsl:value-of select="../ForTheWholePeriodTitle"/></xsl:when><xsl:otherwise><xsl:value-of select="Period"/></xsl:otherwise></xsl:choose></td><td><xsl:value-of select="Clean"/></td><td><xsl:value-of select="Disinfected"/></td><td><xsl:value-of select="Infected"/></td><td><xsl:value-of select="Suspicious"/></td><td><xsl:value-of select="Protected"/></td><xsl:if test="/*/ShowAttachmentFiltering='true'"><td><xsl:value-of select="AttachmentFiltering"/></td></xsl:if><td><xsl:value-of select="LicenseViolation"/></td><td><xsl:value-of select="DatabaseError"/></td><td><xsl:value-of select="ProcessingError"/></td><td><xsl:value-of select="Total"/></td></tr>
</xsl:for-each>
</table>
</body></html>
</xsl:template>
<xsl:template name="header"><h1><xsl:value-of select="ReportCaption"/></h1><p><xsl:value-of select="ReportAreaTitle"/>: <xsl:value-of select="ReportAreaName"/></p><p><xsl:value-of select="ReportTimePeriodTitle"/>: <xsl:value-of select="TimePeriod"/></p><p><xsl:value-of select="IncludedServersTitle"/>: <xsl:for-each select="IncludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p><xsl:if test="ExcludedServers/string"><p><xsl:value-of select="ExcludedServersTitle"/>: <xsl:for-each select="ExcludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p></xsl:if></xsl:template>
</xsl:stylesheet>
