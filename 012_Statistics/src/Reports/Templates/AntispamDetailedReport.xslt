<?xml version="1.0" encoding="utf-8"?>
<!-- Antispam detailed report: the messages of each verdict per period, summed from the statistics items, and the size. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
<xsl:output method="html" encoding="utf-8" indent="yes"/>
<xsl:template match="/AntispamDetailedReportModel">
<html><body>
<xsl:call-template name="header"/>
<table>
<tr><th><xsl:value-of select="TimePeriodTitle"/></th><th><xsl:value-of select="CleanTitle"/></th><th><xsl:value-of select="TrustedTitle"/></th><th><xsl:value-of select="SpamTitle"/></th><th><xsl:value-of select="ProbableSpamTitle"/></th><th><xsl:value-of select="FormalTitle"/></th><th><xsl:value-of select="BlacklistedTitle"/></th><th><xsl:value-of select="MassMailTitle"/></th><th><xsl:value-of select="PhishingTitle"/></th><th><xsl:value-of select="SizeTitle"/>, <xsl:value-of select="MbTitle"/></th></tr>
<xsl:for-each select="ReportStatisticsData/stat_item"><xsl:call-template name="row"><xsl:with-param name="title" select="period/PeriodDisplayValue"/><xsl:with-param name="items" select="item"/></xsl:call-template></xsl:for-each>
<xsl:call-template name="row"><xsl:with-param name="title" select="ForTheWholePeriodTitle"/><xsl:with-param name="items" select="ReportStatisticsData/stat_item/item"/></xsl:call-template>
</table>
</body></html>
</xsl:template>
<xsl:template name="row"><xsl:param name="title"/><xsl:param name="items"/>
<tr><td><xsl:value-of select="$title"/></td><td><xsl:value-of select="sum($items[Verdict=0]/Count)"/></td><td><xsl:value-of select="sum($items[Verdict=5]/Count)"/></td><td><xsl:value-of select="sum($items[Verdict=1]/Count)"/></td><td><xsl:value-of select="sum($items[Verdict=2]/Count)"/></td><td><xsl:value-of select="sum($items[Verdict=3]/Count)"/></td><td><xsl:value-of select="sum($items[Verdict=4]/Count)"/></td><td><xsl:value-of select="sum($items[Verdict=6]/Count)"/></td><td><xsl:value-of select="sum($items[Verdict=100]/Count)"/></td><td><xsl:value-of select="format-number(sum($items/Size) div 1048576, '0.##')"/></td></tr>
</xsl:template>
<xsl:template name="header"><h1><xsl:value-of select="ReportCaption"/></h1><p><xsl:value-of select="ReportAreaTitle"/>: <xsl:value-of select="ReportAreaName"/></p><p><xsl:value-of select="ReportTimePeriodTitle"/>: <xsl:value-of select="TimePeriod"/></p><p><xsl:value-of select="IncludedServersTitle"/>: <xsl:for-each select="IncludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p><xsl:if test="ExcludedServers/string"><p><xsl:value-of select="ExcludedServersTitle"/>: <xsl:for-each select="ExcludedServers/string"><xsl:value-of select="."/><xsl:if test="position() != last()">, </xsl:if></xsl:for-each></p></xsl:if></xsl:template>
</xsl:stylesheet>
