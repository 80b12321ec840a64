using System.Xml.XPath;

namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtErrorSave
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtErrorSave
        {
            // The setter stores whatever it is given, null or empty included, and the getter
            // returns it unchanged. No fallback text and no check happen here, so a caller that
            // displays this value sees exactly what was last assigned.
            get { return sapConfigErrorSaveText; }
            set { sapConfigErrorSaveText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtProposal
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtProposal
        {
            get { return sapConfigProposalText; }
            set { sapConfigProposalText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtErrorProposal
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtErrorProposal
        {
            get { return sapConfigErrorProposalText; }
            set { sapConfigErrorProposalText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtErrorTest
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtErrorTest
        {
            get { return sapConfigErrorTestText; }
            set { sapConfigErrorTestText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtNewCon
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtNewCon
        {
            get { return sapConfigNewConText; }
            set { sapConfigNewConText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtEditCon
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtEditCon
        {
            get { return sapConfigEditConText; }
            set { sapConfigEditConText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtConReq
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtConReq
        {
            get { return sapConfigConReqText; }
            set { sapConfigConReqText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtInvalidConName
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtInvalidConName
        {
            get { return sapConfigInvalidConNameText; }
            set { sapConfigInvalidConNameText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtCheckThis
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtCheckThis
        {
            // Each editing form keeps its own txtCheckThis field, so this value and the same-named
            // texts on the RFC and SQL forms are independent. Assigning one never updates the
            // others.
            get { return sapConfigCheckThisText; }
            set { sapConfigCheckThisText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtConSaved
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtConSaved
        {
            get { return sapConfigConSavedText; }
            set { sapConfigConSavedText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapConfig > txtSaveFirst
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtSaveFirst
        {
            get { return sapConfigSaveFirstText; }
            set { sapConfigSaveFirstText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > FEdicionSapRfc
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_FEdicionSapRfc
        {
            // The property name is the summary path with " > " replaced by "_". The final segment
            // repeats the form name because it holds the form's own caption rather than a child
            // control's text. Renaming a property breaks any lookup that builds the name from that
            // path.
            get { return sapRfcFormText; }
            set { sapRfcFormText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > label1
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_label1
        {
            // The RFC form's label1 and the SQL form's label1 use separate fields despite the
            // identical control name. The form segment of the property name is what tells them
            // apart.
            get { return sapRfcLabel1; }
            set { sapRfcLabel1 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > lblDescripcion
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_lblDescripcion
        {
            get { return sapRfcDescriptionLabel; }
            set { sapRfcDescriptionLabel = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > checkBoxSapQuery
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_checkBoxSapQuery
        {
            get { return sapRfcSapQueryCheckBox; }
            set { sapRfcSapQueryCheckBox = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > tabPage1
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_tabPage1
        {
            get { return sapRfcTabPage1; }
            set { sapRfcTabPage1 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > gvParameters_cParameterName
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_gvParameters_cParameterName
        {
            // The RFC form and the task form both have a gvParameters_cParameterName column, but
            // each form's header text is stored in its own field.
            get { return sapRfcParamNameColumn; }
            set { sapRfcParamNameColumn = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > gvParameters_cTipoParametro
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_gvParameters_cTipoParametro
        {
            // The parameter grid on this form has two type columns, cTipoParametro and
            // cParameterType, and each has its own backing field. Setting this one leaves the
            // cParameterType text unchanged, so a translation has to fill both.
            get { return sapRfcParamTypeColumn; }
            set { sapRfcParamTypeColumn = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > gvParameters_cParameterType
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_gvParameters_cParameterType
        {
            // This is the second of the two type column texts for this grid and is stored apart
            // from the cTipoParametro text. Renaming or merging either property changes which
            // column header receives which text.
            get { return sapRfcParamDataTypeColumn; }
            set { sapRfcParamDataTypeColumn = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > toolStripButtonInsert
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_toolStripButtonInsert
        {
            get { return sapRfcInsertButton; }
            set { sapRfcInsertButton = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > toolStripButtonPaste
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_toolStripButtonPaste
        {
            get { return sapRfcPasteButton; }
            set { sapRfcPasteButton = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtLoadMessage
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtLoadMessage
        {
            // The RFC, solution and SQL forms each keep a separate load message text, so the
            // wording can differ per screen.
            get { return sapRfcLoadMessageText; }
            set { sapRfcLoadMessageText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtAskDelete
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtAskDelete
        {
            get { return sapRfcAskDeleteText; }
            set { sapRfcAskDeleteText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtRfcDeleted
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtRfcDeleted
        {
            get { return sapRfcDeletedText; }
            set { sapRfcDeletedText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtErrorDeleted
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtErrorDeleted
        {
            get { return sapRfcDeleteErrorText; }
            set { sapRfcDeleteErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtAskSave
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtAskSave
        {
            get { return sapRfcAskSaveText; }
            set { sapRfcAskSaveText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtErrorSave
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtErrorSave
        {
            // The save error text on each form is its own value. The SAP connection, RFC, solution
            // and SQL forms do not share one, and setting one leaves the rest as they were.
            get { return sapRfcSaveErrorText; }
            set { sapRfcSaveErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtErrorInsert
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtErrorInsert
        {
            get { return sapRfcInsertErrorText; }
            set { sapRfcInsertErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtErrorPaste
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtErrorPaste
        {
            get { return sapRfcPasteErrorText; }
            set { sapRfcPasteErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtErrorDefParams
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtErrorDefParams
        {
            get { return sapRfcDefParamsErrorText; }
            set { sapRfcDefParamsErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtNewRfc
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtNewRfc
        {
            get { return sapRfcNewRfcText; }
            set { sapRfcNewRfcText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtEditRfc
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtEditRfc
        {
            get { return sapRfcEditRfcText; }
            set { sapRfcEditRfcText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtNameReq
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtNameReq
        {
            get { return sapRfcNameRequiredText; }
            set { sapRfcNameRequiredText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtInvalidRFCName
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtInvalidRFCName
        {
            get { return sapRfcInvalidNameText; }
            set { sapRfcInvalidNameText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtDescRequired
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtDescRequired
        {
            get { return sapRfcDescRequiredText; }
            set { sapRfcDescRequiredText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtDuplicatedParams
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtDuplicatedParams
        {
            // This text has its own field, separate from the form's other validation messages such
            // as the name-required and description-required texts, so each can be translated on
            // its own.
            get { return sapRfcDuplicatedParamsText; }
            set { sapRfcDuplicatedParamsText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtCheckThis
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtCheckThis
        {
            get { return sapRfcCheckThisText; }
            set { sapRfcCheckThisText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSapRfc > txtRFCSaved
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapRfc_txtRFCSaved
        {
            get { return sapRfcSavedText; }
            set { sapRfcSavedText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > FEdicionSolucion
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_FEdicionSolucion
        {
            get { return solutionFormText; }
            set { solutionFormText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > groupBoxSolucion
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_groupBoxSolucion
        {
            get { return solutionGroupBox; }
            set { solutionGroupBox = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > txtLoadMessage
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_txtLoadMessage
        {
            get { return solutionLoadMessageText; }
            set { solutionLoadMessageText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > txtAskDelSolution
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_txtAskDelSolution
        {
            get { return solutionAskDeleteText; }
            set { solutionAskDeleteText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > txtAskSaveSolution
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_txtAskSaveSolution
        {
            get { return solutionAskSaveText; }
            set { solutionAskSaveText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > txtErrorSave
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_txtErrorSave
        {
            get { return solutionSaveErrorText; }
            set { solutionSaveErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > txtSolSaved
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_txtSolSaved
        {
            get { return solutionSavedText; }
            set { solutionSavedText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > txtErrorSolName
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_txtErrorSolName
        {
            // The solution form's name error text is stored apart from its save error text. Each
            // must be set for the form to show a message in that case.
            get { return solutionNameErrorText; }
            set { solutionNameErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSolucion > txtDelSolu
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSolucion_txtDelSolu
        {
            get { return solutionDeleteText; }
            set { solutionDeleteText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > FEdicionSqlConfig
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_FEdicionSqlConfig
        {
            get { return sqlConfigFormText; }
            set { sqlConfigFormText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > labelSqlConfigKey
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_labelSqlConfigKey
        {
            // Every SQL connection form text below, labels and buttons alike, is a plain stored
            // string. Changing a value here has no effect on the SAP connection form texts.
            get { return sqlConfigKeyLabel; }
            set { sqlConfigKeyLabel = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > label1
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_label1
        {
            get { return sqlConfigLabel1; }
            set { sqlConfigLabel1 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > groupBoxSapConnections
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_groupBoxSapConnections
        {
            get { return sqlConfigSapConnectionsGroupBox; }
            set { sqlConfigSapConnectionsGroupBox = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > toolStripButtonConfigurar
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_toolStripButtonConfigurar
        {
            get { return sqlConfigConfigureButton; }
            set { sqlConfigConfigureButton = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > toolStripButtonProbar
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_toolStripButtonProbar
        {
            get { return sqlConfigTestButton; }
            set { sqlConfigTestButton = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > labelConString
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_labelConString
        {
            get { return sqlConfigConStringLabel; }
            set { sqlConfigConStringLabel = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtLoadMessage
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtLoadMessage
        {
            get { return sqlConfigLoadMessageText; }
            set { sqlConfigLoadMessageText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtAskDelete
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtAskDelete
        {
            get { return sqlConfigAskDeleteText; }
            set { sqlConfigAskDeleteText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtConDeleted
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtConDeleted
        {
            get { return sqlConfigDeletedText; }
            set { sqlConfigDeletedText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtErrorDelete
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtErrorDelete
        {
            get { return sqlConfigDeleteErrorText; }
            set { sqlConfigDeleteErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtAskSave
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtAskSave
        {
            get { return sqlConfigAskSaveText; }
            set { sqlConfigAskSaveText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtErrorSave
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtErrorSave
        {
            get { return sqlConfigSaveErrorText; }
            set { sqlConfigSaveErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtErrorConString
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtErrorConString
        {
            get { return sqlConfigConStringErrorText; }
            set { sqlConfigConStringErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtErrorTestCon
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtErrorTestCon
        {
            get { return sqlConfigTestErrorText; }
            set { sqlConfigTestErrorText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtNewSql
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtNewSql
        {
            get { return sqlConfigNewSqlText; }
            set { sqlConfigNewSqlText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtEditSql
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtEditSql
        {
            get { return sqlConfigEditSqlText; }
            set { sqlConfigEditSqlText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtConRequired
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtConRequired
        {
            // The SQL form has separate texts for a missing connection, an invalid connection and
            // a missing connection string. Each is set and read independently.
            get { return sqlConfigConRequiredText; }
            set { sqlConfigConRequiredText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtInvalidCon
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtInvalidCon
        {
            get { return sqlConfigInvalidConText; }
            set { sqlConfigInvalidConText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtConStringRequired
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtConStringRequired
        {
            get { return sqlConfigConStringRequiredText; }
            set { sqlConfigConStringRequiredText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtCheckThis
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtCheckThis
        {
            get { return sqlConfigCheckThisText; }
            set { sqlConfigCheckThisText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionSqlConfig > txtConSaved
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSqlConfig_txtConSaved
        {
            get { return sqlConfigSavedText; }
            set { sqlConfigSavedText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > FEdicionTask
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_FEdicionTask
        {
            // The task form's caption uses the repeated-name pattern, like the other form captions
            // in this class.
            get { return taskFormText; }
            set { taskFormText = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > label5
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_label5
        {
            // The task form's label properties follow the control names as they stand, label5 and
            // label4 before label1. Their order in this class carries no meaning, and each has its
            // own field.
            get { return taskLabel5; }
            set { taskLabel5 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > label4
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_label4
        {
            get { return taskLabel4; }
            set { taskLabel4 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > label1
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_label1
        {
            get { return taskLabel1; }
            set { taskLabel1 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > label2
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_label2
        {
            get { return taskLabel2; }
            set { taskLabel2 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > label3
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_label3
        {
            get { return taskLabel3; }
            set { taskLabel3 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > chbActivo
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_chbActivo
        {
            get { return taskActiveCheckBox; }
            set { taskActiveCheckBox = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > tabPage1
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_tabPage1
        {
            get { return taskTabPage1; }
            set { taskTabPage1 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > gvCons_cConName
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvCons_cConName
        {
            // The task form's connection grid has three column texts: name, selection and type.
            // Each is held separately from the parameter grid texts on the same form.
            get { return taskConNameColumn; }
            set { taskConNameColumn = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > gvCons_cConSel
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvCons_cConSel
        {
            get { return taskConSelColumn; }
            set { taskConSelColumn = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > gvCons_cTipoConexion
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvCons_cTipoConexion
        {
            get { return taskConTypeColumn; }
            set { taskConTypeColumn = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > tabPage2
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_tabPage2
        {
            get { return taskTabPage2; }
            set { taskTabPage2 = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > gvParameters_cParameterName
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvParameters_cParameterName
        {
            // These parameter grid header texts belong to the task form and are stored apart from
            // the RFC form's headers with the same control names.
            get { return taskParamNameColumn; }
            set { taskParamNameColumn = value; }
        }
        /// <summary>
        /// EVDARIAManager > EVDARIAEdition > FEdicionTask > gvParameters_cTipoParametro
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvParameters_cTipoParametro
        {
            // Unlike the RFC form, the task form's parameter grid has only this cTipoParametro
            // type column text in this class. There is no cParameterType counterpart here.
            get { return taskParamTypeColumn; }
            set { taskParamTypeColumn = value; }
        }
    }
}
