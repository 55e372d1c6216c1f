<?xml version="1.0" encoding="utf-8"?>
<!-- Antivirus standard report: the verdict categories with their amounts, shares and sizes. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" encoding="utf-8" indent="yes"/>
<xsl:template match="/AntivirusStandardReport">
<html><body>
<xsl:call-template name="header"/>
<table>
<tr><th><xsl:value-of select="AntivirusVerdictTitle"/></th><th><xsl:value-of select="AntivirusAmountTitle"/></th><th><xsl:value-of select="AntivirusPercentageTitle"/></th><th><xsl:value-of select="AntivirusSizeTitle"/></th></tr>
<xsl:for-each select="CleanObjects|DisinfectedObjects|NonDisinfectedObjects/ChildCategories/StandardReportEntry|FilteredObjects|UnprocessedObjects/ChildCategories/StandardReportEntry|CytazoDetectedObjects/ChildCategories/StandardReportEntry|Total"><xsl:call-template name="entry"/></xsl:for-each>
</table>
</body></html>
</xsl:template>
<xsl:template name="header"><h1><xsl:value-of select="ReportCaption"/></h1><p><xsl:value-of select="ReportAreaTitle"/>: <xsl:value-of select="ReportAreaName"/></p><p><xsl:value-of select="ReportTimePeriodTitle"/>: <xsl:value-of select="TimePeriod"/></p><p><xsl:value-of select="IncludedServersTitle"/>: <xsl:for-each select="IncludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p><xsl:if test="ExcludedServers/string"><p><xsl:value-of select="ExcludedServersTitle"/>: <xsl:for-each select="ExcludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p></xsl:if></xsl:template>
<xsl:template name="entry"><tr><td><xsl:value-of select="Name"/></td><td><xsl:value-of select="Count"/></td><td><xsl:value-of select="PercentageText"/></td><td><xsl:value-of select="SizeInMegabytes" disable-output-escaping="yes"/></td></tr></xsl:template>
</xsl:stylesheet>
