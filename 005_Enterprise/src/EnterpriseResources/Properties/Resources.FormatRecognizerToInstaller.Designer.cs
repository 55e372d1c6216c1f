namespace EnterpriseResources.Properties {
    public partial class Resources {
        
        public static string FormatRecognizer_OfficeSpreadsheetsXlsXlt {
            get {
                return ResourceManager.GetString("FormatRecognizer_OfficeSpreadsheetsXlsXlt", resourceCulture);
            }
        }
        
        public static string FormatRecognizer_OfficeSpreadsheetsXltm {
            get {
                return ResourceManager.GetString("FormatRecognizer_OfficeSpreadsheetsXltm", resourceCulture);
            }
        }
        
        public static string FormatRecognizer_OfficeSpreadsheetsXltx {
            get {
                return ResourceManager.GetString("FormatRecognizer_OfficeSpreadsheetsXltx", resourceCulture);
            }
        }
        
        public static string Header_Cancel {
            get {
                return ResourceManager.GetString("Header_Cancel", resourceCulture);
            }
        }
        
        public static string Header_Save {
            get {
                return ResourceManager.GetString("Header_Save", resourceCulture);
            }
        }
        
        public static string ImportExportConfiguration_ConfigurationIsInvalid {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_ConfigurationIsInvalid", resourceCulture);
            }
        }
        
        public static string ImportExportConfiguration_ConfigurationVersionIsIncompatible {
            get {
                return ResourceManager.GetString("ImportExportConfiguration_ConfigurationVersionIsIncompatible", resourceCulture);
            }
        }
        
        public static string Installation_AccountShouldHaveSpecifiedPermissionForObject {
            get {
                return ResourceManager.GetString("Installation_AccountShouldHaveSpecifiedPermissionForObject", resourceCulture);
            }
        }
        
        public static string Installation_CannotAddLocalSystemIntoProductAdministrationGroup {
            get {
                return ResourceManager.GetString("Installation_CannotAddLocalSystemIntoProductAdministrationGroup", resourceCulture);
            }
        }
        
        public static string Installation_GroupHasNotAppearedInGlobalCatalog {
            get {
                return ResourceManager.GetString("Installation_GroupHasNotAppearedInGlobalCatalog", resourceCulture);
            }
        }
        
        public static string Installation_GroupsCreactionActionStep {
            get {
                return ResourceManager.GetString("Installation_GroupsCreactionActionStep", resourceCulture);
            }
        }
        
        public static string Installation_MoreThanOneGroupShouldNotExist {
            get {
                return ResourceManager.GetString("Installation_MoreThanOneGroupShouldNotExist", resourceCulture);
            }
        }
        
        public static string Installation_OldDbVersionFoundDuringInstallation {
            get {
                return ResourceManager.GetString("Installation_OldDbVersionFoundDuringInstallation", resourceCulture);
            }
        }
        
        public static string InstallationActionStep_StartThirdPartyServiceTemplate {
            get {
                return ResourceManager.GetString("InstallationActionStep_StartThirdPartyServiceTemplate", resourceCulture);
            }
        }
        
        public static string InstallationActionStep_StopThirdPartyServiceTemplate {
            get {
                return ResourceManager.GetString("InstallationActionStep_StopThirdPartyServiceTemplate", resourceCulture);
            }
        }
        
        public static string Installer_AdditionalConnectionParameters {
            get {
                return ResourceManager.GetString("Installer_AdditionalConnectionParameters", resourceCulture);
            }
        }
        
        public static string Installer_BackupDatabaseNameLabel {
            get {
                return ResourceManager.GetString("Installer_BackupDatabaseNameLabel", resourceCulture);
            }
        }
        
        public static string Installer_BadResultFromSelectSystemUser {
            get {
                return ResourceManager.GetString("Installer_BadResultFromSelectSystemUser", resourceCulture);
            }
        }
        
        public static string Installer_CannotUseSystemDatabase {
            get {
                return ResourceManager.GetString("Installer_CannotUseSystemDatabase", resourceCulture);
            }
        }
        
        public static string Installer_CheckSqlConnectionErrorDlgIconTooltip {
            get {
                return ResourceManager.GetString("Installer_CheckSqlConnectionErrorDlgIconTooltip", resourceCulture);
            }
        }
        
        public static string Installer_CheckSqlConnectionErrorDlgText {
            get {
                return ResourceManager.GetString("Installer_CheckSqlConnectionErrorDlgText", resourceCulture);
            }
        }
        
        public static string Installer_CheckSqlPermissionErrorMessage {
            get {
                return ResourceManager.GetString("Installer_CheckSqlPermissionErrorMessage", resourceCulture);
            }
        }
        
        public static string Installer_DatabaseNameCannotBeEmpry {
            get {
                return ResourceManager.GetString("Installer_DatabaseNameCannotBeEmpry", resourceCulture);
            }
        }
        
        public static string Installer_EmptyDomainName {
            get {
                return ResourceManager.GetString("Installer_EmptyDomainName", resourceCulture);
            }
        }
        
        public static string Installer_EmptySqlConnectionString {
            get {
                return ResourceManager.GetString("Installer_EmptySqlConnectionString", resourceCulture);
            }
        }
        
        public static string Installer_EmptyUserName {
            get {
                return ResourceManager.GetString("Installer_EmptyUserName", resourceCulture);
            }
        }
        
        public static string Installer_Error0 {
            get {
                return ResourceManager.GetString("Installer_Error0", resourceCulture);
            }
        }
        
        public static string Installer_Error1 {
            get {
                return ResourceManager.GetString("Installer_Error1", resourceCulture);
            }
        }
        
        public static string Installer_Error10 {
            get {
                return ResourceManager.GetString("Installer_Error10", resourceCulture);
            }
        }
        
        public static string Installer_Error11 {
            get {
                return ResourceManager.GetString("Installer_Error11", resourceCulture);
            }
        }
        
        public static string Installer_Error1101 {
            get {
                return ResourceManager.GetString("Installer_Error1101", resourceCulture);
            }
        }
        
        public static string Installer_Error12 {
            get {
                return ResourceManager.GetString("Installer_Error12", resourceCulture);
            }
        }
        
        public static string Installer_Error13 {
            get {
                return ResourceManager.GetString("Installer_Error13", resourceCulture);
            }
        }
        
        public static string Installer_Error1301 {
            get {
                return ResourceManager.GetString("Installer_Error1301", resourceCulture);
            }
        }
        
        public static string Installer_Error1302 {
            get {
                return ResourceManager.GetString("Installer_Error1302", resourceCulture);
            }
        }
        
        public static string Installer_Error1303 {
            get {
                return ResourceManager.GetString("Installer_Error1303", resourceCulture);
            }
        }
        
        public static string Installer_Error1304 {
            get {
                return ResourceManager.GetString("Installer_Error1304", resourceCulture);
            }
        }
        
        public static string Installer_Error1305 {
            get {
                return ResourceManager.GetString("Installer_Error1305", resourceCulture);
            }
        }
        
        public static string Installer_Error1306 {
            get {
                return ResourceManager.GetString("Installer_Error1306", resourceCulture);
            }
        }
        
        public static string Installer_Error1307 {
            get {
                return ResourceManager.GetString("Installer_Error1307", resourceCulture);
            }
        }
        
        public static string Installer_Error1308 {
            get {
                return ResourceManager.GetString("Installer_Error1308", resourceCulture);
            }
        }
        
        public static string Installer_Error1309 {
            get {
                return ResourceManager.GetString("Installer_Error1309", resourceCulture);
            }
        }
        
        public static string Installer_Error1310 {
            get {
                return ResourceManager.GetString("Installer_Error1310", resourceCulture);
            }
        }
        
        public static string Installer_Error1311 {
            get {
                return ResourceManager.GetString("Installer_Error1311", resourceCulture);
            }
        }
        
        public static string Installer_Error1312 {
            get {
                return ResourceManager.GetString("Installer_Error1312", resourceCulture);
            }
        }
        
        public static string Installer_Error1313 {
            get {
                return ResourceManager.GetString("Installer_Error1313", resourceCulture);
            }
        }
        
        public static string Installer_Error1314 {
            get {
                return ResourceManager.GetString("Installer_Error1314", resourceCulture);
            }
        }
        
        public static string Installer_Error1315 {
            get {
                return ResourceManager.GetString("Installer_Error1315", resourceCulture);
            }
        }
        
        public static string Installer_Error1316 {
            get {
                return ResourceManager.GetString("Installer_Error1316", resourceCulture);
            }
        }
        
        public static string Installer_Error1317 {
            get {
                return ResourceManager.GetString("Installer_Error1317", resourceCulture);
            }
        }
        
        public static string Installer_Error1318 {
            get {
                return ResourceManager.GetString("Installer_Error1318", resourceCulture);
            }
        }
        
        public static string Installer_Error1319 {
            get {
                return ResourceManager.GetString("Installer_Error1319", resourceCulture);
            }
        }
        
        public static string Installer_Error1320 {
            get {
                return ResourceManager.GetString("Installer_Error1320", resourceCulture);
            }
        }
        
        public static string Installer_Error1321 {
            get {
                return ResourceManager.GetString("Installer_Error1321", resourceCulture);
            }
        }
        
        public static string Installer_Error1322 {
            get {
                return ResourceManager.GetString("Installer_Error1322", resourceCulture);
            }
        }
        
        public static string Installer_Error1323 {
            get {
                return ResourceManager.GetString("Installer_Error1323", resourceCulture);
            }
        }
        
        public static string Installer_Error1324 {
            get {
                return ResourceManager.GetString("Installer_Error1324", resourceCulture);
            }
        }
        
        public static string Installer_Error1325 {
            get {
                return ResourceManager.GetString("Installer_Error1325", resourceCulture);
            }
        }
        
        public static string Installer_Error1326 {
            get {
                return ResourceManager.GetString("Installer_Error1326", resourceCulture);
            }
        }
        
        public static string Installer_Error1327 {
            get {
                return ResourceManager.GetString("Installer_Error1327", resourceCulture);
            }
        }
        
        public static string Installer_Error1328 {
            get {
                return ResourceManager.GetString("Installer_Error1328", resourceCulture);
            }
        }
        
        public static string Installer_Error1329 {
            get {
                return ResourceManager.GetString("Installer_Error1329", resourceCulture);
            }
        }
        
        public static string Installer_Error1330 {
            get {
                return ResourceManager.GetString("Installer_Error1330", resourceCulture);
            }
        }
        
        public static string Installer_Error1331 {
            get {
                return ResourceManager.GetString("Installer_Error1331", resourceCulture);
            }
        }
        
        public static string Installer_Error1332 {
            get {
                return ResourceManager.GetString("Installer_Error1332", resourceCulture);
            }
        }
        
        public static string Installer_Error1333 {
            get {
                return ResourceManager.GetString("Installer_Error1333", resourceCulture);
            }
        }
        
        public static string Installer_Error1334 {
            get {
                return ResourceManager.GetString("Installer_Error1334", resourceCulture);
            }
        }
        
        public static string Installer_Error1335 {
            get {
                return ResourceManager.GetString("Installer_Error1335", resourceCulture);
            }
        }
        
        public static string Installer_Error1336 {
            get {
                return ResourceManager.GetString("Installer_Error1336", resourceCulture);
            }
        }
        
        public static string Installer_Error14 {
            get {
                return ResourceManager.GetString("Installer_Error14", resourceCulture);
            }
        }
        
        public static string Installer_Error1401 {
            get {
                return ResourceManager.GetString("Installer_Error1401", resourceCulture);
            }
        }
        
        public static string Installer_Error1402 {
            get {
                return ResourceManager.GetString("Installer_Error1402", resourceCulture);
            }
        }
        
        public static string Installer_Error1403 {
            get {
                return ResourceManager.GetString("Installer_Error1403", resourceCulture);
            }
        }
        
        public static string Installer_Error1404 {
            get {
                return ResourceManager.GetString("Installer_Error1404", resourceCulture);
            }
        }
        
        public static string Installer_Error1405 {
            get {
                return ResourceManager.GetString("Installer_Error1405", resourceCulture);
            }
        }
        
        public static string Installer_Error1406 {
            get {
                return ResourceManager.GetString("Installer_Error1406", resourceCulture);
            }
        }
        
        public static string Installer_Error1407 {
            get {
                return ResourceManager.GetString("Installer_Error1407", resourceCulture);
            }
        }
        
        public static string Installer_Error1408 {
            get {
                return ResourceManager.GetString("Installer_Error1408", resourceCulture);
            }
        }
        
        public static string Installer_Error1409 {
            get {
                return ResourceManager.GetString("Installer_Error1409", resourceCulture);
            }
        }
        
        public static string Installer_Error1410 {
            get {
                return ResourceManager.GetString("Installer_Error1410", resourceCulture);
            }
        }
        
        public static string Installer_Error15 {
            get {
                return ResourceManager.GetString("Installer_Error15", resourceCulture);
            }
        }
        
        public static string Installer_Error1500 {
            get {
                return ResourceManager.GetString("Installer_Error1500", resourceCulture);
            }
        }
        
        public static string Installer_Error1501 {
            get {
                return ResourceManager.GetString("Installer_Error1501", resourceCulture);
            }
        }
        
        public static string Installer_Error1502 {
            get {
                return ResourceManager.GetString("Installer_Error1502", resourceCulture);
            }
        }
        
        public static string Installer_Error1503 {
            get {
                return ResourceManager.GetString("Installer_Error1503", resourceCulture);
            }
        }
        
        public static string Installer_Error16 {
            get {
                return ResourceManager.GetString("Installer_Error16", resourceCulture);
            }
        }
        
        public static string Installer_Error1601 {
            get {
                return ResourceManager.GetString("Installer_Error1601", resourceCulture);
            }
        }
        
        public static string Installer_Error1602 {
            get {
                return ResourceManager.GetString("Installer_Error1602", resourceCulture);
            }
        }
        
        public static string Installer_Error1603 {
            get {
                return ResourceManager.GetString("Installer_Error1603", resourceCulture);
            }
        }
        
        public static string Installer_Error1604 {
            get {
                return ResourceManager.GetString("Installer_Error1604", resourceCulture);
            }
        }
        
        public static string Installer_Error1605 {
            get {
                return ResourceManager.GetString("Installer_Error1605", resourceCulture);
            }
        }
        
        public static string Installer_Error1606 {
            get {
                return ResourceManager.GetString("Installer_Error1606", resourceCulture);
            }
        }
        
        public static string Installer_Error1607 {
            get {
                return ResourceManager.GetString("Installer_Error1607", resourceCulture);
            }
        }
        
        public static string Installer_Error1608 {
            get {
                return ResourceManager.GetString("Installer_Error1608", resourceCulture);
            }
        }
        
        public static string Installer_Error1609 {
            get {
                return ResourceManager.GetString("Installer_Error1609", resourceCulture);
            }
        }
        
        public static string Installer_Error17 {
            get {
                return ResourceManager.GetString("Installer_Error17", resourceCulture);
            }
        }
        
        public static string Installer_Error1701 {
            get {
                return ResourceManager.GetString("Installer_Error1701", resourceCulture);
            }
        }
        
        public static string Installer_Error1702 {
            get {
                return ResourceManager.GetString("Installer_Error1702", resourceCulture);
            }
        }
        
        public static string Installer_Error1703 {
            get {
                return ResourceManager.GetString("Installer_Error1703", resourceCulture);
            }
        }
        
        public static string Installer_Error1704 {
            get {
                return ResourceManager.GetString("Installer_Error1704", resourceCulture);
            }
        }
        
        public static string Installer_Error1705 {
            get {
                return ResourceManager.GetString("Installer_Error1705", resourceCulture);
            }
        }
        
        public static string Installer_Error1706 {
            get {
                return ResourceManager.GetString("Installer_Error1706", resourceCulture);
            }
        }
        
        public static string Installer_Error1707 {
            get {
                return ResourceManager.GetString("Installer_Error1707", resourceCulture);
            }
        }
        
        public static string Installer_Error1709 {
            get {
                return ResourceManager.GetString("Installer_Error1709", resourceCulture);
            }
        }
        
        public static string Installer_Error1710 {
            get {
                return ResourceManager.GetString("Installer_Error1710", resourceCulture);
            }
        }
        
        public static string Installer_Error1711 {
            get {
                return ResourceManager.GetString("Installer_Error1711", resourceCulture);
            }
        }
        
        public static string Installer_Error1712 {
            get {
                return ResourceManager.GetString("Installer_Error1712", resourceCulture);
            }
        }
        
        public static string Installer_Error1713 {
            get {
                return ResourceManager.GetString("Installer_Error1713", resourceCulture);
            }
        }
        
        public static string Installer_Error1714 {
            get {
                return ResourceManager.GetString("Installer_Error1714", resourceCulture);
            }
        }
        
        public static string Installer_Error1715 {
            get {
                return ResourceManager.GetString("Installer_Error1715", resourceCulture);
            }
        }
        
        public static string Installer_Error1716 {
            get {
                return ResourceManager.GetString("Installer_Error1716", resourceCulture);
            }
        }
        
        public static string Installer_Error1717 {
            get {
                return ResourceManager.GetString("Installer_Error1717", resourceCulture);
            }
        }
        
        public static string Installer_Error1718 {
            get {
                return ResourceManager.GetString("Installer_Error1718", resourceCulture);
            }
        }
        
        public static string Installer_Error1719 {
            get {
                return ResourceManager.GetString("Installer_Error1719", resourceCulture);
            }
        }
        
        public static string Installer_Error1720 {
            get {
                return ResourceManager.GetString("Installer_Error1720", resourceCulture);
            }
        }
        
        public static string Installer_Error1721 {
            get {
                return ResourceManager.GetString("Installer_Error1721", resourceCulture);
            }
        }
        
        public static string Installer_Error1722 {
            get {
                return ResourceManager.GetString("Installer_Error1722", resourceCulture);
            }
        }
        
        public static string Installer_Error1723 {
            get {
                return ResourceManager.GetString("Installer_Error1723", resourceCulture);
            }
        }
        
        public static string Installer_Error1724 {
            get {
                return ResourceManager.GetString("Installer_Error1724", resourceCulture);
            }
        }
        
        public static string Installer_Error1725 {
            get {
                return ResourceManager.GetString("Installer_Error1725", resourceCulture);
            }
        }
        
        public static string Installer_Error1726 {
            get {
                return ResourceManager.GetString("Installer_Error1726", resourceCulture);
            }
        }
        
        public static string Installer_Error1727 {
            get {
                return ResourceManager.GetString("Installer_Error1727", resourceCulture);
            }
        }
        
        public static string Installer_Error1728 {
            get {
                return ResourceManager.GetString("Installer_Error1728", resourceCulture);
            }
        }
        
        public static string Installer_Error1729 {
            get {
                return ResourceManager.GetString("Installer_Error1729", resourceCulture);
            }
        }
        
        public static string Installer_Error1730 {
            get {
                return ResourceManager.GetString("Installer_Error1730", resourceCulture);
            }
        }
        
        public static string Installer_Error1731 {
            get {
                return ResourceManager.GetString("Installer_Error1731", resourceCulture);
            }
        }
        
        public static string Installer_Error1732 {
            get {
                return ResourceManager.GetString("Installer_Error1732", resourceCulture);
            }
        }
        
        public static string Installer_Error18 {
            get {
                return ResourceManager.GetString("Installer_Error18", resourceCulture);
            }
        }
        
        public static string Installer_Error1801 {
            get {
                return ResourceManager.GetString("Installer_Error1801", resourceCulture);
            }
        }
        
        public static string Installer_Error1802 {
            get {
                return ResourceManager.GetString("Installer_Error1802", resourceCulture);
            }
        }
        
        public static string Installer_Error1803 {
            get {
                return ResourceManager.GetString("Installer_Error1803", resourceCulture);
            }
        }
        
        public static string Installer_Error1804 {
            get {
                return ResourceManager.GetString("Installer_Error1804", resourceCulture);
            }
        }
        
        public static string Installer_Error1805 {
            get {
                return ResourceManager.GetString("Installer_Error1805", resourceCulture);
            }
        }
        
        public static string Installer_Error1806 {
            get {
                return ResourceManager.GetString("Installer_Error1806", resourceCulture);
            }
        }
        
        public static string Installer_Error1807 {
            get {
                return ResourceManager.GetString("Installer_Error1807", resourceCulture);
            }
        }
        
        public static string Installer_Error19 {
            get {
                return ResourceManager.GetString("Installer_Error19", resourceCulture);
            }
        }
        
        public static string Installer_Error1901 {
            get {
                return ResourceManager.GetString("Installer_Error1901", resourceCulture);
            }
        }
        
        public static string Installer_Error1902 {
            get {
                return ResourceManager.GetString("Installer_Error1902", resourceCulture);
            }
        }
        
        public static string Installer_Error1903 {
            get {
                return ResourceManager.GetString("Installer_Error1903", resourceCulture);
            }
        }
        
        public static string Installer_Error1904 {
            get {
                return ResourceManager.GetString("Installer_Error1904", resourceCulture);
            }
        }
        
        public static string Installer_Error1905 {
            get {
                return ResourceManager.GetString("Installer_Error1905", resourceCulture);
            }
        }
        
        public static string Installer_Error1906 {
            get {
                return ResourceManager.GetString("Installer_Error1906", resourceCulture);
            }
        }
        
        public static string Installer_Error1907 {
            get {
                return ResourceManager.GetString("Installer_Error1907", resourceCulture);
            }
        }
        
        public static string Installer_Error1908 {
            get {
                return ResourceManager.GetString("Installer_Error1908", resourceCulture);
            }
        }
        
        public static string Installer_Error1909 {
            get {
                return ResourceManager.GetString("Installer_Error1909", resourceCulture);
            }
        }
        
        public static string Installer_Error1910 {
            get {
                return ResourceManager.GetString("Installer_Error1910", resourceCulture);
            }
        }
        
        public static string Installer_Error1911 {
            get {
                return ResourceManager.GetString("Installer_Error1911", resourceCulture);
            }
        }
        
        public static string Installer_Error1912 {
            get {
                return ResourceManager.GetString("Installer_Error1912", resourceCulture);
            }
        }
        
        public static string Installer_Error1913 {
            get {
                return ResourceManager.GetString("Installer_Error1913", resourceCulture);
            }
        }
        
        public static string Installer_Error1914 {
            get {
                return ResourceManager.GetString("Installer_Error1914", resourceCulture);
            }
        }
        
        public static string Installer_Error1915 {
            get {
                return ResourceManager.GetString("Installer_Error1915", resourceCulture);
            }
        }
        
        public static string Installer_Error1916 {
            get {
                return ResourceManager.GetString("Installer_Error1916", resourceCulture);
            }
        }
        
        public static string Installer_Error1917 {
            get {
                return ResourceManager.GetString("Installer_Error1917", resourceCulture);
            }
        }
        
        public static string Installer_Error1918 {
            get {
                return ResourceManager.GetString("Installer_Error1918", resourceCulture);
            }
        }
        
        public static string Installer_Error1919 {
            get {
                return ResourceManager.GetString("Installer_Error1919", resourceCulture);
            }
        }
        
        public static string Installer_Error1920 {
            get {
                return ResourceManager.GetString("Installer_Error1920", resourceCulture);
            }
        }
        
        public static string Installer_Error1921 {
            get {
                return ResourceManager.GetString("Installer_Error1921", resourceCulture);
            }
        }
        
        public static string Installer_Error1922 {
            get {
                return ResourceManager.GetString("Installer_Error1922", resourceCulture);
            }
        }
        
        public static string Installer_Error1923 {
            get {
                return ResourceManager.GetString("Installer_Error1923", resourceCulture);
            }
        }
        
        public static string Installer_Error1924 {
            get {
                return ResourceManager.GetString("Installer_Error1924", resourceCulture);
            }
        }
        
        public static string Installer_Error1925 {
            get {
                return ResourceManager.GetString("Installer_Error1925", resourceCulture);
            }
        }
        
        public static string Installer_Error1926 {
            get {
                return ResourceManager.GetString("Installer_Error1926", resourceCulture);
            }
        }
        
        public static string Installer_Error1927 {
            get {
                return ResourceManager.GetString("Installer_Error1927", resourceCulture);
            }
        }
        
        public static string Installer_Error1928 {
            get {
                return ResourceManager.GetString("Installer_Error1928", resourceCulture);
            }
        }
        
        public static string Installer_Error1929 {
            get {
                return ResourceManager.GetString("Installer_Error1929", resourceCulture);
            }
        }
        
        public static string Installer_Error1930 {
            get {
                return ResourceManager.GetString("Installer_Error1930", resourceCulture);
            }
        }
        
        public static string Installer_Error1931 {
            get {
                return ResourceManager.GetString("Installer_Error1931", resourceCulture);
            }
        }
        
        public static string Installer_Error1932 {
            get {
                return ResourceManager.GetString("Installer_Error1932", resourceCulture);
            }
        }
        
        public static string Installer_Error1933 {
            get {
                return ResourceManager.GetString("Installer_Error1933", resourceCulture);
            }
        }
        
        public static string Installer_Error1934 {
            get {
                return ResourceManager.GetString("Installer_Error1934", resourceCulture);
            }
        }
        
        public static string Installer_Error1935 {
            get {
                return ResourceManager.GetString("Installer_Error1935", resourceCulture);
            }
        }
        
        public static string Installer_Error1936 {
            get {
                return ResourceManager.GetString("Installer_Error1936", resourceCulture);
            }
        }
        
        public static string Installer_Error1937 {
            get {
                return ResourceManager.GetString("Installer_Error1937", resourceCulture);
            }
        }
        
        public static string Installer_Error1938 {
            get {
                return ResourceManager.GetString("Installer_Error1938", resourceCulture);
            }
        }
        
        public static string Installer_Error2 {
            get {
                return ResourceManager.GetString("Installer_Error2", resourceCulture);
            }
        }
        
        public static string Installer_Error20 {
            get {
                return ResourceManager.GetString("Installer_Error20", resourceCulture);
            }
        }
        
        public static string Installer_Error21 {
            get {
                return ResourceManager.GetString("Installer_Error21", resourceCulture);
            }
        }
        
        public static string Installer_Error22 {
            get {
                return ResourceManager.GetString("Installer_Error22", resourceCulture);
            }
        }
        
        public static string Installer_Error23 {
            get {
                return ResourceManager.GetString("Installer_Error23", resourceCulture);
            }
        }
        
        public static string Installer_Error32 {
            get {
                return ResourceManager.GetString("Installer_Error32", resourceCulture);
            }
        }
        
        public static string Installer_Error33 {
            get {
                return ResourceManager.GetString("Installer_Error33", resourceCulture);
            }
        }
        
        public static string Installer_Error4 {
            get {
                return ResourceManager.GetString("Installer_Error4", resourceCulture);
            }
        }
        
        public static string Installer_Error5 {
            get {
                return ResourceManager.GetString("Installer_Error5", resourceCulture);
            }
        }
        
        public static string Installer_Error7 {
            get {
                return ResourceManager.GetString("Installer_Error7", resourceCulture);
            }
        }
        
        public static string Installer_Error8 {
            get {
                return ResourceManager.GetString("Installer_Error8", resourceCulture);
            }
        }
        
        public static string Installer_Error9 {
            get {
                return ResourceManager.GetString("Installer_Error9", resourceCulture);
            }
        }
        
        public static string Installer_InvalidDomainName {
            get {
                return ResourceManager.GetString("Installer_InvalidDomainName", resourceCulture);
            }
        }
        
        public static string Installer_InvalidSqlServerVersion {
            get {
                return ResourceManager.GetString("Installer_InvalidSqlServerVersion", resourceCulture);
            }
        }
        
        public static string Installer_LocalServerNameAliasCannotBeUsedInSqlServerName {
            get {
                return ResourceManager.GetString("Installer_LocalServerNameAliasCannotBeUsedInSqlServerName", resourceCulture);
            }
        }
        
        public static string Installer_msierrSecureObjectsFailedCreateSD {
            get {
                return ResourceManager.GetString("Installer_msierrSecureObjectsFailedCreateSD", resourceCulture);
            }
        }
        
        public static string Installer_msierrSecureObjectsFailedSet {
            get {
                return ResourceManager.GetString("Installer_msierrSecureObjectsFailedSet", resourceCulture);
            }
        }
        
        public static string Installer_msierrSecureObjectsUnknownType {
            get {
                return ResourceManager.GetString("Installer_msierrSecureObjectsUnknownType", resourceCulture);
            }
        }
        
        public static string Installer_MsiRMFilesInUse_Title {
            get {
                return ResourceManager.GetString("Installer_MsiRMFilesInUse_Title", resourceCulture);
            }
        }
        
        public static string Installer_MsiRMFilesInUseDescription {
            get {
                return ResourceManager.GetString("Installer_MsiRMFilesInUseDescription", resourceCulture);
            }
        }
        
        public static string Installer_MsiRMFilesInUseDontUseRM {
            get {
                return ResourceManager.GetString("Installer_MsiRMFilesInUseDontUseRM", resourceCulture);
            }
        }
        
        public static string Installer_MsiRMFilesInUseText {
            get {
                return ResourceManager.GetString("Installer_MsiRMFilesInUseText", resourceCulture);
            }
        }
        
        public static string Installer_MsiRMFilesInUseTitle {
            get {
                return ResourceManager.GetString("Installer_MsiRMFilesInUseTitle", resourceCulture);
            }
        }
        
        public static string Installer_MsiRMFilesInUseUseRM {
            get {
                return ResourceManager.GetString("Installer_MsiRMFilesInUseUseRM", resourceCulture);
            }
        }
        
        public static string Installer_NotAbleToDeleteAvBasesFolder {
            get {
                return ResourceManager.GetString("Installer_NotAbleToDeleteAvBasesFolder", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextAdvertise {
            get {
                return ResourceManager.GetString("Installer_ProgressTextAdvertise", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextAllocateRegistrySpace {
            get {
                return ResourceManager.GetString("Installer_ProgressTextAllocateRegistrySpace", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextAllocateRegistrySpaceTemplate {
            get {
                return ResourceManager.GetString("Installer_ProgressTextAllocateRegistrySpaceTemplate", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextAppSearch {
            get {
                return ResourceManager.GetString("Installer_ProgressTextAppSearch", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextAppSearchTemplate {
            get {
                return ResourceManager.GetString("Installer_ProgressTextAppSearchTemplate", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextBindImage {
            get {
                return ResourceManager.GetString("Installer_ProgressTextBindImage", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextBindImageTemplate {
            get {
                return ResourceManager.GetString("Installer_ProgressTextBindImageTemplate", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextCCPSearch {
            get {
                return ResourceManager.GetString("Installer_ProgressTextCCPSearch", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextCostFinalize {
            get {
                return ResourceManager.GetString("Installer_ProgressTextCostFinalize", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextCostInitialize {
            get {
                return ResourceManager.GetString("Installer_ProgressTextCostInitialize", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextCreateFolders {
            get {
                return ResourceManager.GetString("Installer_ProgressTextCreateFolders", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextCreateFoldersTemplate {
            get {
                return ResourceManager.GetString("Installer_ProgressTextCreateFoldersTemplate", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextCreateShortcuts {
            get {
                return ResourceManager.GetString("Installer_ProgressTextCreateShortcuts", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextCreateShortcutsTemplate {
            get {
                return ResourceManager.GetString("Installer_ProgressTextCreateShortcutsTemplate", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextDeleteServices {
            get {
                return ResourceManager.GetString("Installer_ProgressTextDeleteServices", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextDeleteServicesTemplate {
            get {
                return ResourceManager.GetString("Installer_ProgressTextDeleteServicesTemplate", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextDuplicateFiles {
            get {
                return ResourceManager.GetString("Installer_ProgressTextDuplicateFiles", resourceCulture);
            }
        }
        
        public static string Installer_ProgressTextDuplicateFilesTemplate {
            get {
                return ResourceManager.GetString("Installer_ProgressTextDuplicateFilesTemplate", resourceCulture);
            }
        }
    }
}
