/*
 * Holds the interface text for several configuration forms as string properties on LangRef, with
 * one region per form. Each getter returns one field of the class, and the matching setter
 * overwrites that same field. Nothing is checked, converted or raised, so the last value assigned,
 * including null or an empty string, is exactly what the next read returns. Property names are the
 * region's dotted path with dots turned into underscores, followed by a control or message key.
 * The fields use shorter camel-case names that often differ in wording. Each property stands alone
 * with its own field, and no call order is needed; a read before any assignment returns whatever
 * the field already held.
 */
namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        #region EVDARIAManager.EVDARIAConfigs.FLicenseConfig

        /// <summary>
        /// For example, region EVDARIAManager.EVDARIAConfigs.FLicenseConfig plus control key
        /// groupBox1 gives EVDARIAManager_EVDARIAConfigs_FLicenseConfig_groupBox1, which reads and
        /// writes licenseConfigGroupBox1. Every property below follows this pattern, so a new entry
        /// needs both a name built this way and a field of its own.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_groupBox1 { get { return licenseConfigGroupBox1; } set { licenseConfigGroupBox1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label0 { get { return licenseConfigLabel0; } set { licenseConfigLabel0 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label1 { get { return licenseConfigLabel1; } set { licenseConfigLabel1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label2 { get { return licenseConfigLabel2; } set { licenseConfigLabel2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label3 { get { return licenseConfigLabel3; } set { licenseConfigLabel3 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label4 { get { return licenseConfigLabel4; } set { licenseConfigLabel4 = value; } }
        /// <summary>
        /// The two grid entries add a third name segment, dgvLicenseData, before the column key
        /// cKey or cValue. The fields flatten this to licenseDataGridKeyColumn and
        /// licenseDataGridValueColumn, so when searching, look for the grid and column words, not
        /// the literal segment.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_dgvLicenseData_cKey { get { return licenseDataGridKeyColumn; } set { licenseDataGridKeyColumn = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_dgvLicenseData_cValue { get { return licenseDataGridValueColumn; } set { licenseDataGridValueColumn = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_tabPage3 { get { return licenseConfigTabPage3; } set { licenseConfigTabPage3 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label6 { get { return licenseConfigLabel6; } set { licenseConfigLabel6 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label7 { get { return licenseConfigLabel7; } set { licenseConfigLabel7 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label8 { get { return licenseConfigLabel8; } set { licenseConfigLabel8 = value; } }
        /// <summary>
        /// Spanish words in property names, such as Activar here and in btnActivarLicencia and
        /// btnDesactivarLicencia, map to English field names (Activate, Deactivate). Only the
        /// property name carries the Spanish key, so a rename must change the property, not the
        /// field, to alter the name callers use.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_btnActivarWeb { get { return licenseConfigBtnActivateWeb; } set { licenseConfigBtnActivateWeb = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_label5 { get { return licenseConfigLabel5; } set { licenseConfigLabel5 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_tabPage1 { get { return licenseConfigTabPage1; } set { licenseConfigTabPage1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_groupBox3 { get { return licenseConfigGroupBox3; } set { licenseConfigGroupBox3 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_btnActivarLicencia { get { return licenseConfigBtnActivateLicense; } set { licenseConfigBtnActivateLicense = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_groupBox2 { get { return licenseConfigGroupBox2; } set { licenseConfigGroupBox2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_btnExportCPUCode { get { return licenseConfigBtnExportCpuCode; } set { licenseConfigBtnExportCpuCode = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_tabPage2 { get { return licenseConfigTabPage2; } set { licenseConfigTabPage2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_btnDesactivarLicencia { get { return licenseConfigBtnDeactivateLicense; } set { licenseConfigBtnDeactivateLicense = value; } }

        /// <summary>
        /// From here on the keys start with txt and the fields with licenseConfigTxt, separating
        /// message text from control captions. The getters and setters are the same, so the split
        /// is only in naming.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtLoadMessage { get { return licenseConfigTxtLoadMessage; } set { licenseConfigTxtLoadMessage = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtErrorGetCode { get { return licenseConfigTxtErrorGetCode; } set { licenseConfigTxtErrorGetCode = value; } }
        /// <summary>
        /// The property name says ErrorLicenseActivation but the field is
        /// licenseConfigTxtErrorActivation, without the word License. Keep both names in mind when
        /// tracing where this text is read or written.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtErrorLicenseActivation { get { return licenseConfigTxtErrorActivation; } set { licenseConfigTxtErrorActivation = value; } }
        /// <summary>
        /// The six numbered deactivation messages are separate strings, each with its own field.
        /// Nothing here joins them or fixes their order, so changing one leaves the other five
        /// untouched.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtDeactMessage1 { get { return licenseConfigTxtDeactMessage1; } set { licenseConfigTxtDeactMessage1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtDeactMessage2 { get { return licenseConfigTxtDeactMessage2; } set { licenseConfigTxtDeactMessage2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtDeactMessage3 { get { return licenseConfigTxtDeactMessage3; } set { licenseConfigTxtDeactMessage3 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtDeactMessage4 { get { return licenseConfigTxtDeactMessage4; } set { licenseConfigTxtDeactMessage4 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtDeactMessage5 { get { return licenseConfigTxtDeactMessage5; } set { licenseConfigTxtDeactMessage5 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtDeactMessage6 { get { return licenseConfigTxtDeactMessage6; } set { licenseConfigTxtDeactMessage6 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtErrorDeact { get { return licenseConfigTxtErrorDeact; } set { licenseConfigTxtErrorDeact = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_txtLicenseSaved { get { return licenseConfigTxtLicenseSaved; } set { licenseConfigTxtLicenseSaved = value; } }

        /// <summary>
        /// This is the only key in the region with the str prefix instead of txt or a control name.
        /// It is still a plain string with a getter and setter over licenseConfigStrCodeDeactName.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_strCodeDeactName { get { return licenseConfigStrCodeDeactName; } set { licenseConfigStrCodeDeactName = value; } }

        #endregion

        #region EVDARIAManager.EVDARIAConfigs.FLicenseData

        /// <summary>
        /// The last segment repeats the form name FLicenseData, a pattern also used for
        /// FServerEmailConfig, FServerUserConfig, FServiceManager and FSystemConfig. Those entries
        /// map to fields ending in Form, such as licenseDataForm, rather than to a control.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseData_FLicenseData { get { return licenseDataForm; } set { licenseDataForm = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseData_btnGenerarCodigo { get { return licenseDataBtnGenerateCode; } set { licenseDataBtnGenerateCode = value; } }
        /// <summary>
        /// The labels are listed from label8 down to label6. Declaration order has no effect on
        /// behaviour, because each property reaches its field only by name.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseData_label8 { get { return licenseDataLabel8; } set { licenseDataLabel8 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseData_label7 { get { return licenseDataLabel7; } set { licenseDataLabel7 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseData_label6 { get { return licenseDataLabel6; } set { licenseDataLabel6 = value; } }
        /// <summary>
        /// The two generate-code messages sit with the FLicenseData controls. Their fields take the
        /// prefix licenseDataTxt, matching the other keys of this region.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FLicenseData_txtAskGenCode { get { return licenseDataTxtAskGenCode; } set { licenseDataTxtAskGenCode = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FLicenseData_txtErrorGenCode { get { return licenseDataTxtErrorGenCode; } set { licenseDataTxtErrorGenCode = value; } }

        #endregion

        #region EVDARIAManager.EVDARIAConfigs.FServerEmailConfig

        /// <summary>
        /// The email configuration region uses the prefix serverEmailConfig for every field, and it
        /// mixes control captions with four message keys at its end.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_FServerEmailConfig { get { return serverEmailConfigForm; } set { serverEmailConfigForm = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_toolStripButtonSave { get { return serverEmailConfigToolStripSave; } set { serverEmailConfigToolStripSave = value; } }
        /// <summary>
        /// The property key is spelled labelMailFromAddres while its field is
        /// serverEmailConfigLabelMailFromAddress. A search by one spelling will not find the other,
        /// and the property name is what callers must use.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_labelMailFromAddres { get { return serverEmailConfigLabelMailFromAddress; } set { serverEmailConfigLabelMailFromAddress = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_labelEmailAlias { get { return serverEmailConfigLabelEmailAlias; } set { serverEmailConfigLabelEmailAlias = value; } }
        /// <summary>
        /// The numbered labels are declared in the order 3, 2, 1, 4, 7, 5, 6. Only the key in each
        /// name links a property to its field.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_label3 { get { return serverEmailConfigLabel3; } set { serverEmailConfigLabel3 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_label2 { get { return serverEmailConfigLabel2; } set { serverEmailConfigLabel2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_label1 { get { return serverEmailConfigLabel1; } set { serverEmailConfigLabel1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_label4 { get { return serverEmailConfigLabel4; } set { serverEmailConfigLabel4 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_label7 { get { return serverEmailConfigLabel7; } set { serverEmailConfigLabel7 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_label5 { get { return serverEmailConfigLabel5; } set { serverEmailConfigLabel5 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_label6 { get { return serverEmailConfigLabel6; } set { serverEmailConfigLabel6 = value; } }
        /// <summary>
        /// The load, ask-to-save, saved and save-error messages are four independent strings.
        /// Assigning one does not touch the others.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_txtLoadMessage { get { return serverEmailConfigTxtLoadMessage; } set { serverEmailConfigTxtLoadMessage = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_txtAskSaveConf { get { return serverEmailConfigTxtAskSaveConf; } set { serverEmailConfigTxtAskSaveConf = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_txtConfSaved { get { return serverEmailConfigTxtConfSaved; } set { serverEmailConfigTxtConfSaved = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerEmailConfig_txtSaveError { get { return serverEmailConfigTxtSaveError; } set { serverEmailConfigTxtSaveError = value; } }

        #endregion

        #region EVDARIAManager.EVDARIAConfigs.FServerUserConfig

        /// <summary>
        /// The user configuration region is small: the form entry, one label, the save button and
        /// four messages, all with fields prefixed serverUserConfig.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_FServerUserConfig { get { return serverUserConfigForm; } set { serverUserConfigForm = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_label1 { get { return serverUserConfigLabel1; } set { serverUserConfigLabel1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_toolStripButtonSave { get { return serverUserConfigToolStripSave; } set { serverUserConfigToolStripSave = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_txtLoadMessage { get { return serverUserConfigTxtLoadMessage; } set { serverUserConfigTxtLoadMessage = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_txtErrorSaveMessage { get { return serverUserConfigTxtErrorSaveMessage; } set { serverUserConfigTxtErrorSaveMessage = value; } }
        /// <summary>
        /// The key txtCheckThis also appears in the FServiceManager region. The two properties have
        /// different full names and different fields (serverUserConfigTxtCheckThis and
        /// serviceManagerTxtCheckThis), so setting one never changes the other.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_txtCheckThis { get { return serverUserConfigTxtCheckThis; } set { serverUserConfigTxtCheckThis = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_txtUserRequired { get { return serverUserConfigTxtUserRequired; } set { serverUserConfigTxtUserRequired = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServerUserConfig_txtUserSaved { get { return serverUserConfigTxtUserSaved; } set { serverUserConfigTxtUserSaved = value; } }

        #endregion

        #region EVDARIAManager.EVDARIAConfigs.FServiceManager
        /// <summary>
        /// Unlike the other regions, this one has no blank line after its region header. Nothing
        /// depends on that.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_FServiceManager { get { return serviceManagerForm; } set { serviceManagerForm = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_groupBox2 { get { return serviceManagerGroupBox2; } set { serviceManagerGroupBox2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_groupBox1 { get { return serviceManagerGroupBox1; } set { serviceManagerGroupBox1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_btnExecute { get { return serviceManagerBtnExecute; } set { serviceManagerBtnExecute = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_label2 { get { return serviceManagerLabel2; } set { serviceManagerLabel2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_label1 { get { return serviceManagerLabel1; } set { serviceManagerLabel1 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_txtLoadMessage { get { return serviceManagerTxtLoadMessage; } set { serviceManagerTxtLoadMessage = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_txtCheckThis { get { return serviceManagerTxtCheckThis; } set { serviceManagerTxtCheckThis = value; } }
        /// <summary>
        /// The framework-missing message has its own field, serviceManagerTxtFrameworkNotExist. It
        /// does not share storage with the core-missing message that follows.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_txtFrameworkNotExist { get { return serviceManagerTxtFrameworkNotExist; } set { serviceManagerTxtFrameworkNotExist = value; } }
        /// <summary>
        /// "EVDARIACore" appears in the property name, but the backing field is
        /// serviceManagerTxtCoreNotExist. Keep this in mind when searching the code by field name.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_txtEVDARIACoreNotExist { get { return serviceManagerTxtCoreNotExist; } set { serviceManagerTxtCoreNotExist = value; } }
        /// <summary>
        /// The installed and bad-install messages are separate fields, so the success text and the
        /// failure text can be set independently.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_txtServicesInstalled { get { return serviceManagerTxtServicesInstalled; } set { serviceManagerTxtServicesInstalled = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FServiceManager_txtServicesBadInstall { get { return serviceManagerTxtServicesBadInstall; } set { serviceManagerTxtServicesBadInstall = value; } }
        #endregion

        #region EVDARIAManager.EVDARIAConfigs.FSystemConfig

        /// <summary>
        /// The system configuration region holds only captions for its form, group boxes, a link
        /// label and three buttons. It has no txt message keys.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_FSystemConfig { get { return systemConfigForm; } set { systemConfigForm = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBoxPathPrincipal { get { return systemConfigGroupBoxPathPrincipal; } set { systemConfigGroupBoxPathPrincipal = value; } }
        /// <summary>
        /// The key lnkLabelPrincipalPath keeps its own prefix in the field name
        /// systemConfigLnkLabelPrincipalPath, unlike the group box above it, which also keeps
        /// PathPrincipal word for word.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_lnkLabelPrincipalPath { get { return systemConfigLnkLabelPrincipalPath; } set { systemConfigLnkLabelPrincipalPath = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBox2 { get { return systemConfigGroupBox2; } set { systemConfigGroupBox2 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnSaveUrlServices { get { return systemConfigBtnSaveUrlServices; } set { systemConfigBtnSaveUrlServices = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBox3 { get { return systemConfigGroupBox3; } set { systemConfigGroupBox3 = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnInstallServices { get { return systemConfigBtnInstallServices; } set { systemConfigBtnInstallServices = value; } }
        /// <summary>
        /// The property key uses Desinstall while the field uses Uninstall, in
        /// systemConfigBtnUninstallServices. Search by the field name when looking for assignments
        /// inside the class.
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnDesinstallServices { get { return systemConfigBtnUninstallServices; } set { systemConfigBtnUninstallServices = value; } }
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBox1 { get { return systemConfigGroupBox1; } set { systemConfigGroupBox1 = value; } }
        #endregion
    }
}
