<?xml version="1.0" encoding="utf-8"?>
<!-- The configuration file and the form the program edits are the same: an identity transform. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="xml" encoding="utf-8" cdata-section-elements="KEYBOARD_REMAPPING" />
  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
