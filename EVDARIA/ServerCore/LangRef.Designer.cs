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
                return this.transportsForm;
            }
            set {
                this.transportsForm = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage1
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage1 {
            get {
                return this.transportsTabPage1;
            }
            set {
                this.transportsTabPage1 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage2
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_tabPage2 {
            get {
                return this.transportsTabPage2;
            }
            set {
                this.transportsTabPage2 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonPrepareTransport
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonPrepareTransport {
            get {
                return this.transportsToolStripButtonPrepareTransport;
            }
            set {
                this.transportsToolStripButtonPrepareTransport = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeRoot
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeRoot {
            get {
                return this.transportsTreeViewServerCompsSourceNodeRoot;
            }
            set {
                this.transportsTreeViewServerCompsSourceNodeRoot = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeSolutions
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeSolutions {
            get {
                return this.transportsTreeViewServerCompsSourceNodeSolutions;
            }
            set {
                this.transportsTreeViewServerCompsSourceNodeSolutions = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeCons {
            get {
                return this.transportsTreeViewServerCompsSourceNodeCons;
            }
            set {
                this.transportsTreeViewServerCompsSourceNodeCons = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeTasks
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeTasks {
            get {
                return this.transportsTreeViewServerCompsSourceNodeTasks;
            }
            set {
                this.transportsTreeViewServerCompsSourceNodeTasks = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeScripts
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsSource_NodeScripts {
            get {
                return this.transportsTreeViewServerCompsSourceNodeScripts;
            }
            set {
                this.transportsTreeViewServerCompsSourceNodeScripts = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetSource
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetSource {
            get {
                return this.transportsToolStripButtonSetSource;
            }
            set {
                this.transportsToolStripButtonSetSource = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelSource
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelSource {
            get {
                return this.transportsToolStripLabelSource;
            }
            set {
                this.transportsToolStripLabelSource = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeRoot
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeRoot {
            get {
                return this.transportsTreeViewServerCompsDestinyNodeRoot;
            }
            set {
                this.transportsTreeViewServerCompsDestinyNodeRoot = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeSolutions
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeSolutions {
            get {
                return this.transportsTreeViewServerCompsDestinyNodeSolutions;
            }
            set {
                this.transportsTreeViewServerCompsDestinyNodeSolutions = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeCons {
            get {
                return this.transportsTreeViewServerCompsDestinyNodeCons;
            }
            set {
                this.transportsTreeViewServerCompsDestinyNodeCons = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeTasks
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeTasks {
            get {
                return this.transportsTreeViewServerCompsDestinyNodeTasks;
            }
            set {
                this.transportsTreeViewServerCompsDestinyNodeTasks = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeScripts
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_treeViewServerCompsDestiny_NodeScripts {
            get {
                return this.transportsTreeViewServerCompsDestinyNodeScripts;
            }
            set {
                this.transportsTreeViewServerCompsDestinyNodeScripts = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetDestiny
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonSetDestiny {
            get {
                return this.transportsToolStripButtonSetDestiny;
            }
            set {
                this.transportsToolStripButtonSetDestiny = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelDestiny
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripLabelDestiny {
            get {
                return this.transportsToolStripLabelDestiny;
            }
            set {
                this.transportsToolStripLabelDestiny = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonTransport
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_toolStripButtonTransport {
            get {
                return this.transportsToolStripButtonTransport;
            }
            set {
                this.transportsToolStripButtonTransport = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cName
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cName {
            get {
                return this.transportsDataGridViewCompsCName;
            }
            set {
                this.transportsDataGridViewCompsCName = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cType
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_dataGridViewComps_cType {
            get {
                return this.transportsDataGridViewCompsCType;
            }
            set {
                this.transportsDataGridViewCompsCType = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLoadMessage
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLoadMessage {
            get {
                return this.transportsTxtLoadMessage;
            }
            set {
                this.transportsTxtLoadMessage = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSelectDestiny
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSelectDestiny {
            get {
                return this.transportsTxtSelectDestiny;
            }
            set {
                this.transportsTxtSelectDestiny = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtAskTransport
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtAskTransport {
            get {
                return this.transportsTxtAskTransport;
            }
            set {
                this.transportsTxtAskTransport = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtTransportSuccess
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtTransportSuccess {
            get {
                return this.transportsTxtTransportSuccess;
            }
            set {
                this.transportsTxtTransportSuccess = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo1
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo1 {
            get {
                return this.transportsTxtLblInfo1;
            }
            set {
                this.transportsTxtLblInfo1 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo2
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtLblInfo2 {
            get {
                return this.transportsTxtLblInfo2;
            }
            set {
                this.transportsTxtLblInfo2 = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSourceWName
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSourceWName {
            get {
                return this.transportsTxtSourceWName;
            }
            set {
                this.transportsTxtSourceWName = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSource
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSource {
            get {
                return this.transportsTxtSource;
            }
            set {
                this.transportsTxtSource = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDestWName
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDestWName {
            get {
                return this.transportsTxtDestWName;
            }
            set {
                this.transportsTxtDestWName = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDest
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDest {
            get {
                return this.transportsTxtDest;
            }
            set {
                this.transportsTxtDest = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtServer
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtServer {
            get {
                return this.transportsTxtServer;
            }
            set {
                this.transportsTxtServer = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRFCsSAP
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRFCsSAP {
            get {
                return this.transportsTxtRFCsSAP;
            }
            set {
                this.transportsTxtRFCsSAP = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDBProcs
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtDBProcs {
            get {
                return this.transportsTxtDBProcs;
            }
            set {
                this.transportsTxtDBProcs = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRoutines
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtRoutines {
            get {
                return this.transportsTxtRoutines;
            }
            set {
                this.transportsTxtRoutines = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSapCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSapCons {
            get {
                return this.transportsTxtSapCons;
            }
            set {
                this.transportsTxtSapCons = value;
            }
        }
        
        /// <summary>
        ///    Refers to string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSqlCons
        /// </summary>
        public string EVDARIAManager_EVDARIAConfigs_Ftransports_txtSqlCons {
            get {
                return this.transportsTxtSqlCons;
            }
            set {
                this.transportsTxtSqlCons = value;
            }
        }
    }
}
