using System;

namespace EVDARIA.ServerCore {

    
    /// <summary>
    ///    String lookup class
    /// </summary>
    public partial class LangRef {
        
        #region Class Resources
        
        #endregion
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnAddConnection
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnAddConnection {
            get {
                return this.systemConfigBtnAddConnection;
            }
            set {
                this.systemConfigBtnAddConnection = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_dataGridViewUsers_cEliminar
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_dataGridViewUsers_cEliminar {
            get {
                return this.systemConfigDataGridViewUsersCEliminar;
            }
            set {
                this.systemConfigDataGridViewUsersCEliminar = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_dataGridViewUsers_cUser
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_dataGridViewUsers_cUser {
            get {
                return this.systemConfigDataGridViewUsersCUser;
            }
            set {
                this.systemConfigDataGridViewUsersCUser = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBoxEmail
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBoxEmail {
            get {
                return this.systemConfigGroupBoxEmail;
            }
            set {
                this.systemConfigGroupBoxEmail = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_linkLabelEmailConfig
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_linkLabelEmailConfig {
            get {
                return this.systemConfigLinkLabelEmailConfig;
            }
            set {
                this.systemConfigLinkLabelEmailConfig = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_labelPruebaCorreo
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_labelPruebaCorreo {
            get {
                return this.systemConfigLabelPruebaCorreo;
            }
            set {
                this.systemConfigLabelPruebaCorreo = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnEnviarPruebaEmail
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnEnviarPruebaEmail {
            get {
                return this.systemConfigBtnEnviarPruebaEmail;
            }
            set {
                this.systemConfigBtnEnviarPruebaEmail = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnSaveIniConfig
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnSaveIniConfig {
            get {
                return this.systemConfigBtnSaveIniConfig;
            }
            set {
                this.systemConfigBtnSaveIniConfig = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_tabPage1
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_tabPage1 {
            get {
                return this.systemConfigTabPage1;
            }
            set {
                this.systemConfigTabPage1 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_tabPage2
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_tabPage2 {
            get {
                return this.systemConfigTabPage2;
            }
            set {
                this.systemConfigTabPage2 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBox4
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_groupBox4 {
            get {
                return this.systemConfigGroupBox4;
            }
            set {
                this.systemConfigGroupBox4 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_cbLanguage_Item1
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_cbLanguage_Item1 {
            get {
                return this.systemConfigCbLanguageItem1;
            }
            set {
                this.systemConfigCbLanguageItem1 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_cbLanguage_Item2
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_cbLanguage_Item2 {
            get {
                return this.systemConfigCbLanguageItem2;
            }
            set {
                this.systemConfigCbLanguageItem2 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnSetLanguage
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_btnSetLanguage {
            get {
                return this.systemConfigBtnSetLanguage;
            }
            set {
                this.systemConfigBtnSetLanguage = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSetLanguage
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSetLanguage {
            get {
                return this.systemConfigTxtErrorSetLanguage;
            }
            set {
                this.systemConfigTxtErrorSetLanguage = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskChangeLanguage
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskChangeLanguage {
            get {
                return this.systemConfigTxtAskChangeLanguage;
            }
            set {
                this.systemConfigTxtAskChangeLanguage = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskSaveInitConfig
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskSaveInitConfig {
            get {
                return this.systemConfigTxtAskSaveInitConfig;
            }
            set {
                this.systemConfigTxtAskSaveInitConfig = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtValidateInitConfig
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtValidateInitConfig {
            get {
                return this.systemConfigTxtValidateInitConfig;
            }
            set {
                this.systemConfigTxtValidateInitConfig = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSaveInitConfig
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSaveInitConfig {
            get {
                return this.systemConfigTxtErrorSaveInitConfig;
            }
            set {
                this.systemConfigTxtErrorSaveInitConfig = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtLoadMessage
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtLoadMessage {
            get {
                return this.systemConfigTxtLoadMessage;
            }
            set {
                this.systemConfigTxtLoadMessage = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskChangePath
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskChangePath {
            get {
                return this.systemConfigTxtAskChangePath;
            }
            set {
                this.systemConfigTxtAskChangePath = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtMainPathSaved
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtMainPathSaved {
            get {
                return this.systemConfigTxtMainPathSaved;
            }
            set {
                this.systemConfigTxtMainPathSaved = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtSelectValidPath
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtSelectValidPath {
            get {
                return this.systemConfigTxtSelectValidPath;
            }
            set {
                this.systemConfigTxtSelectValidPath = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorAdminRights1
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorAdminRights1 {
            get {
                return this.systemConfigTxtErrorAdminRights1;
            }
            set {
                this.systemConfigTxtErrorAdminRights1 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorAdminRights2
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorAdminRights2 {
            get {
                return this.systemConfigTxtErrorAdminRights2;
            }
            set {
                this.systemConfigTxtErrorAdminRights2 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorAddUser
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorAddUser {
            get {
                return this.systemConfigTxtErrorAddUser;
            }
            set {
                this.systemConfigTxtErrorAddUser = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtSetEmail
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtSetEmail {
            get {
                return this.systemConfigTxtSetEmail;
            }
            set {
                this.systemConfigTxtSetEmail = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSendMail
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSendMail {
            get {
                return this.systemConfigTxtErrorSendMail;
            }
            set {
                this.systemConfigTxtErrorSendMail = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskSaveUrl
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskSaveUrl {
            get {
                return this.systemConfigTxtAskSaveUrl;
            }
            set {
                this.systemConfigTxtAskSaveUrl = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtRegSaved
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtRegSaved {
            get {
                return this.systemConfigTxtRegSaved;
            }
            set {
                this.systemConfigTxtRegSaved = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorInstall
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorInstall {
            get {
                return this.systemConfigTxtErrorInstall;
            }
            set {
                this.systemConfigTxtErrorInstall = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskUninstallServ
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskUninstallServ {
            get {
                return this.systemConfigTxtAskUninstallServ;
            }
            set {
                this.systemConfigTxtAskUninstallServ = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorUninstallServ
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorUninstallServ {
            get {
                return this.systemConfigTxtErrorUninstallServ;
            }
            set {
                this.systemConfigTxtErrorUninstallServ = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskDeleteUser
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtAskDeleteUser {
            get {
                return this.systemConfigTxtAskDeleteUser;
            }
            set {
                this.systemConfigTxtAskDeleteUser = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtUserDeleted
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtUserDeleted {
            get {
                return this.systemConfigTxtUserDeleted;
            }
            set {
                this.systemConfigTxtUserDeleted = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSelectOption
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSelectOption {
            get {
                return this.systemConfigTxtErrorSelectOption;
            }
            set {
                this.systemConfigTxtErrorSelectOption = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtSelectMainPath
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtSelectMainPath {
            get {
                return this.systemConfigTxtSelectMainPath;
            }
            set {
                this.systemConfigTxtSelectMainPath = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtEmailConfig
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtEmailConfig {
            get {
                return this.systemConfigTxtEmailConfig;
            }
            set {
                this.systemConfigTxtEmailConfig = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtClickHereConfigEmail
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtClickHereConfigEmail {
            get {
                return this.systemConfigTxtClickHereConfigEmail;
            }
            set {
                this.systemConfigTxtClickHereConfigEmail = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_strSubject
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_strSubject {
            get {
                return this.systemConfigStrSubject;
            }
            set {
                this.systemConfigStrSubject = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_strBody
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_strBody {
            get {
                return this.systemConfigStrBody;
            }
            set {
                this.systemConfigStrBody = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtEmailSended
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtEmailSended {
            get {
                return this.systemConfigTxtEmailSended;
            }
            set {
                this.systemConfigTxtEmailSended = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtServicesUninstalled
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtServicesUninstalled {
            get {
                return this.systemConfigTxtServicesUninstalled;
            }
            set {
                this.systemConfigTxtServicesUninstalled = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorExecutionServs
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorExecutionServs {
            get {
                return this.systemConfigTxtErrorExecutionServs;
            }
            set {
                this.systemConfigTxtErrorExecutionServs = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtDBConSaved
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtDBConSaved {
            get {
                return this.systemConfigTxtDBConSaved;
            }
            set {
                this.systemConfigTxtDBConSaved = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSetDBCon
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_FSystemConfig_txtErrorSetDBCon {
            get {
                return this.systemConfigTxtErrorSetDBCon;
            }
            set {
                this.systemConfigTxtErrorSetDBCon = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_Ftransports
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_Ftransports {
            get {
                return this.text216;
            }
            set {
                this.text216 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage1
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage1 {
            get {
                return this.text217;
            }
            set {
                this.text217 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage2
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage2 {
            get {
                return this.text218;
            }
            set {
                this.text218 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonPrepareTransport
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonPrepareTransport {
            get {
                return this.text219;
            }
            set {
                this.text219 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeRoot
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeRoot {
            get {
                return this.text220;
            }
            set {
                this.text220 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeSolutions
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeSolutions {
            get {
                return this.text221;
            }
            set {
                this.text221 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeCons {
            get {
                return this.text222;
            }
            set {
                this.text222 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeTasks
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeTasks {
            get {
                return this.text223;
            }
            set {
                this.text223 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeScripts
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeScripts {
            get {
                return this.text224;
            }
            set {
                this.text224 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetSource
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetSource {
            get {
                return this.text225;
            }
            set {
                this.text225 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelSource
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelSource {
            get {
                return this.text226;
            }
            set {
                this.text226 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeRoot
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeRoot {
            get {
                return this.text227;
            }
            set {
                this.text227 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeSolutions
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeSolutions {
            get {
                return this.text228;
            }
            set {
                this.text228 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeCons {
            get {
                return this.text229;
            }
            set {
                this.text229 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeTasks
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeTasks {
            get {
                return this.text230;
            }
            set {
                this.text230 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeScripts
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeScripts {
            get {
                return this.text231;
            }
            set {
                this.text231 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetDestiny
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetDestiny {
            get {
                return this.text232;
            }
            set {
                this.text232 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelDestiny
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelDestiny {
            get {
                return this.text233;
            }
            set {
                this.text233 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonTransport
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonTransport {
            get {
                return this.text234;
            }
            set {
                this.text234 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cName
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cName {
            get {
                return this.text235;
            }
            set {
                this.text235 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cType
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cType {
            get {
                return this.text236;
            }
            set {
                this.text236 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLoadMessage
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLoadMessage {
            get {
                return this.text237;
            }
            set {
                this.text237 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSelectDestiny
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSelectDestiny {
            get {
                return this.text238;
            }
            set {
                this.text238 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtAskTransport
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtAskTransport {
            get {
                return this.text239;
            }
            set {
                this.text239 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtTransportSuccess
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtTransportSuccess {
            get {
                return this.text240;
            }
            set {
                this.text240 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo1
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo1 {
            get {
                return this.text241;
            }
            set {
                this.text241 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo2
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo2 {
            get {
                return this.text242;
            }
            set {
                this.text242 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSourceWName
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSourceWName {
            get {
                return this.text243;
            }
            set {
                this.text243 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSource
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSource {
            get {
                return this.text244;
            }
            set {
                this.text244 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDestWName
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDestWName {
            get {
                return this.text245;
            }
            set {
                this.text245 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDest
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDest {
            get {
                return this.text246;
            }
            set {
                this.text246 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtServer
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtServer {
            get {
                return this.text247;
            }
            set {
                this.text247 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRFCsSAP
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRFCsSAP {
            get {
                return this.text248;
            }
            set {
                this.text248 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDBProcs
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDBProcs {
            get {
                return this.text249;
            }
            set {
                this.text249 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRoutines
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRoutines {
            get {
                return this.text250;
            }
            set {
                this.text250 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSapCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSapCons {
            get {
                return this.text251;
            }
            set {
                this.text251 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSqlCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSqlCons {
            get {
                return this.text252;
            }
            set {
                this.text252 = value;
            }
        }
    }
}
