<?xml version="1.0" encoding="utf-8"?>
<!-- Antispam standard report: the verdict entries with their amounts, shares and sizes, then the CYTAZO verdicts under their category. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" encoding="utf-8" indent="yes"/>
<xsl:template match="/AntispamStandardReport">
<html><body>
<xsl:call-template name="header"/>
<table>
<tr><th><xsl:value-of select="VerdictTitle"/></th><th><xsl:value-of select="AmountOfLettersTitle"/></th><th><xsl:value-of select="PercentageTitle"/></th><th><xsl:value-of select="SizeTitle"/></th></tr>
<xsl:for-each select="Entries/StandardReportEntry|Total"><xsl:call-template name="entry"/></xsl:for-each>
<tr><th colspan="4"><xsl:value-of select="CytazoDetectedObjects/Name"/></th></tr>
<xsl:for-each select="CytazoDetectedObjects/ChildCategories/StandardReportEntry"><xsl:call-template name="entry"/></xsl:for-each>
</table>
</body></html>
</xsl:template>
<xsl:template name="header"><h1><xsl:value-of select="ReportCaption"/></h1><p><xsl:value-of select="ReportAreaTitle"/>: <xsl:value-of select="ReportAreaName"/></p><p><xsl:value-of select="ReportTimePeriodTitle"/>: <xsl:value-of select="TimePeriod"/></p><p><xsl:value-of select="IncludedServersTitle"/>: <xsl:for-each select="IncludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p><xsl:if test="ExcludedServers/string"><p><xsl:value-of select="ExcludedServersTitle"/>: <xsl:for-each select="ExcludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p></xsl:if></xsl:template>
<xsl:template name="entry"><tr><td><xsl:value-of select="Name"/></td><td><xsl:value-of select="Count"/></td><td><xsl:value-of select="PercentageText"/></td><td><xsl:value-of select="SizeInMegabytes" disable-output-escaping="yes"/></td></tr></xsl:template>
</xsl:stylesheet>
