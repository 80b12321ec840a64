/*
 * Holds the translatable texts for two forms as public string properties on LangRef. Each getter
 * returns one private field, and each setter overwrites that same field. The property names join
 * the form, the control and, for grid columns, the column name with underscores, and each
 * combination has a field of its own. Because .NET strings are immutable, handing out the stored
 * reference lets no caller alter another caller's text; only a set changes what is returned. No
 * code in this part assigns a starting value, so a property yields whatever its field held before
 * the first set.
 */
using System.Windows.Forms;
namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        /// <summary>
        /// Each property in this part of the class is a plain pass-through to one field, with no
        /// check, trimming or fallback, so a caller reads back exactly what was last stored.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvParameters_cParameterType
        {
            // Returns the stored reference as it is. An empty string comes back empty and a null
            // comes back null, and nothing falls back to the column's own name.
            get
            {
                // The field name drops the leading F of FEdicionTask and lowers its first letter.
                // It then appends each control and column segment with that segment's first letter
                // raised. Every FEdicionTask entry here follows that rule, so the field for a new
                // entry can be derived the same way.
                return edicionTaskGvParametersCParameterType;
            }
            set
            {
                // Any string replaces the previous text, including null or empty. No event is
                // raised, so code that copied the old text earlier keeps its own copy.
                edicionTaskGvParametersCParameterType = value;
            }
        }
        /// <summary>
        /// Pairs with the property above for the same FEdicionTask grid. The FExecuteCommand
        /// property of the same column name further down reads
        /// executeCommandGvParametersCParameterValue instead, so the two headers can hold different
        /// texts.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvParameters_cParameterValue
        {
            get
            {
                return edicionTaskGvParametersCParameterValue;
            }
            set
            {
                edicionTaskGvParametersCParameterValue = value;
            }
        }
        /// <summary>
        /// Both FEdicionTask and FExecuteCommand have a txtLoadMessage entry. This one reads
        /// edicionTaskTxtLoadMessage, so changing it leaves the FExecuteCommand load message
        /// untouched.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtLoadMessage
        {
            get
            {
                return edicionTaskTxtLoadMessage;
            }
            set
            {
                edicionTaskTxtLoadMessage = value;
            }
        }
        /// <summary>
        /// Kept in a separate field from txtLoadMessage. FExecuteCommand has a txtErrorLoadInfo but
        /// no txtLoadInfo, so the text names do not line up one to one between the two forms.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtLoadInfo
        {
            get
            {
                return edicionTaskTxtLoadInfo;
            }
            set
            {
                edicionTaskTxtLoadInfo = value;
            }
        }
        /// <summary>
        /// txtAskDelete, txtTaskDeleted and txtErrorDelete are three independent fields. Storing a
        /// text in one supplies nothing to the others, so a translation has to set all three.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtAskDelete
        {
            get
            {
                return edicionTaskTxtAskDelete;
            }
            set
            {
                edicionTaskTxtAskDelete = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtTaskDeleted
        {
            get
            {
                return edicionTaskTxtTaskDeleted;
            }
            set
            {
                edicionTaskTxtTaskDeleted = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtErrorDelete
        {
            get
            {
                return edicionTaskTxtErrorDelete;
            }
            set
            {
                edicionTaskTxtErrorDelete = value;
            }
        }
        /// <summary>
        /// txtAskSave and txtErrorSave follow the same pattern as the delete texts, with one field
        /// each and no default shared between the question and the error text.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtAskSave
        {
            get
            {
                return edicionTaskTxtAskSave;
            }
            set
            {
                edicionTaskTxtAskSave = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtErrorSave
        {
            get
            {
                return edicionTaskTxtErrorSave;
            }
            set
            {
                edicionTaskTxtErrorSave = value;
            }
        }
        /// <summary>
        /// The three ...Msg entries here each wrap their own field. The spelling Dayly is part of
        /// the property and field names, so any code that finds the property by its name as a
        /// string must use that exact spelling.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtContinuallyMsg
        {
            get
            {
                return edicionTaskTxtContinuallyMsg;
            }
            set
            {
                edicionTaskTxtContinuallyMsg = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtDaylyMsg
        {
            get
            {
                return edicionTaskTxtDaylyMsg;
            }
            set
            {
                edicionTaskTxtDaylyMsg = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtScheduledMsg
        {
            get
            {
                return edicionTaskTxtScheduledMsg;
            }
            set
            {
                edicionTaskTxtScheduledMsg = value;
            }
        }
        /// <summary>
        /// FExecuteCommand also has a txtErrorSelectElement entry. The two are stored in
        /// edicionTaskTxtErrorSelectElement and executeCommandTxtErrorSelectElement, so one
        /// translation does not cover both forms.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtErrorSelectElement
        {
            get
            {
                return edicionTaskTxtErrorSelectElement;
            }
            set
            {
                edicionTaskTxtErrorSelectElement = value;
            }
        }
        /// <summary>
        /// txtNewTask and txtEditTask are stored apart, and nothing here derives one from the
        /// other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtNewTask
        {
            get
            {
                return edicionTaskTxtNewTask;
            }
            set
            {
                edicionTaskTxtNewTask = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtEditTask
        {
            get
            {
                return edicionTaskTxtEditTask;
            }
            set
            {
                edicionTaskTxtEditTask = value;
            }
        }
        /// <summary>
        /// txtReqCon and txtInvalidCon are two fields, so setting one to the empty string does not
        /// clear the other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtReqCon
        {
            get
            {
                return edicionTaskTxtReqCon;
            }
            set
            {
                edicionTaskTxtReqCon = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtInvalidCon
        {
            get
            {
                return edicionTaskTxtInvalidCon;
            }
            set
            {
                edicionTaskTxtInvalidCon = value;
            }
        }
        /// <summary>
        /// This is the last FEdicionTask entry in this part. Every property after it reads a field
        /// whose name starts with executeCommand instead of edicionTask.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtCheckThis
        {
            get
            {
                return edicionTaskTxtCheckThis;
            }
            set
            {
                edicionTaskTxtCheckThis = value;
            }
        }
        /// <summary>
        /// Here the FExecuteCommand form's own entry begins. It shares no fields with the
        /// FEdicionTask entries, even where the column names match.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_FExecuteCommand
        {
            // Reads executeCommandForm. This is the only FExecuteCommand entry whose field name
            // carries no control segment; it does not follow the executeCommand-plus-control
            // pattern the other entries use.
            get
            {
                return executeCommandForm;
            }
            set
            {
                executeCommandForm = value;
            }
        }
        /// <summary>
        /// toolStripLabel1 keeps its number in both the property and the field name. A lookup by
        /// name must include the digit, as it must for groupBox1, groupBox2 and
        /// toolStripDropDownButton1 below.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripLabel1
        {
            get
            {
                return executeCommandToolStripLabel1;
            }
            set
            {
                executeCommandToolStripLabel1 = value;
            }
        }
        /// <summary>
        /// toolStripBtnCommand and toolStripBtnVariant use the short Btn form, while
        /// toolStripButtonExecute below spells out Button. Property names must be matched exactly,
        /// abbreviation included.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripBtnCommand
        {
            get
            {
                return executeCommandToolStripBtnCommand;
            }
            set
            {
                executeCommandToolStripBtnCommand = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripBtnVariant
        {
            get
            {
                return executeCommandToolStripBtnVariant;
            }
            set
            {
                executeCommandToolStripBtnVariant = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonExecute
        {
            get
            {
                return executeCommandToolStripButtonExecute;
            }
            set
            {
                executeCommandToolStripButtonExecute = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripDropDownButton1
        {
            get
            {
                return executeCommandToolStripDropDownButton1;
            }
            set
            {
                executeCommandToolStripDropDownButton1 = value;
            }
        }
        /// <summary>
        /// For FExecuteCommand control entries, the field name is executeCommand followed by each
        /// segment with its first letter raised and the underscores dropped. Here
        /// guardarVarianteToolStripMenuItem becomes executeCommandGuardarVarianteToolStripMenuItem.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_guardarVarianteToolStripMenuItem
        {
            get
            {
                return executeCommandGuardarVarianteToolStripMenuItem;
            }
            set
            {
                executeCommandGuardarVarianteToolStripMenuItem = value;
            }
        }
        /// <summary>
        /// The ó in códigoC, in both the property and the field, is a Unicode letter, which C#
        /// accepts in identifiers. A reflection or nameof lookup has to use the same accented
        /// spelling; an unaccented codigoC would name a different member.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_códigoCToolStripMenuItem
        {
            get
            {
                return executeCommandCódigoCToolStripMenuItem;
            }
            set
            {
                executeCommandCódigoCToolStripMenuItem = value;
            }
        }
        /// <summary>
        /// Uses the same accented spelling as the entry above. The C and SQL menu items are two
        /// separate fields, not one text with a suffix added.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_códigoSQLToolStripMenuItem
        {
            get
            {
                return executeCommandCódigoSQLToolStripMenuItem;
            }
            set
            {
                executeCommandCódigoSQLToolStripMenuItem = value;
            }
        }
        /// <summary>
        /// Kept apart from the AddDs label and button entries further down. Each of the three sits
        /// in its own field, so translating one does not fill the others.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_agregarOrigenDeDatosToolStripMenuItem
        {
            get
            {
                return executeCommandAgregarOrigenDeDatosToolStripMenuItem;
            }
            set
            {
                executeCommandAgregarOrigenDeDatosToolStripMenuItem = value;
            }
        }
        /// <summary>
        /// The tab page entries, tabPageConfig, tabPageResults and tabPageTableView, are spread
        /// through the list instead of grouped. Each one reads only its own field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_tabPageConfig
        {
            get
            {
                return executeCommandTabPageConfig;
            }
            set
            {
                executeCommandTabPageConfig = value;
            }
        }
        /// <summary>
        /// groupBoxCons, groupBoxParams and, further down, groupBoxParametros are distinct entries
        /// with distinct fields. In particular, groupBoxParams and groupBoxParametros never read
        /// each other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxCons
        {
            get
            {
                return executeCommandGroupBoxCons;
            }
            set
            {
                executeCommandGroupBoxCons = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxParams
        {
            get
            {
                return executeCommandGroupBoxParams;
            }
            set
            {
                executeCommandGroupBoxParams = value;
            }
        }
        /// <summary>
        /// In this part, FExecuteCommand's gvParameters has four column entries: cParameterName,
        /// cTipoParametro, cParameterType and cParameterValue. FEdicionTask has only the last two
        /// here.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cParameterName
        {
            get
            {
                return executeCommandGvParametersCParameterName;
            }
            set
            {
                // Stores the name column's header text alone. No other column property reads
                // executeCommandGvParametersCParameterName.
                executeCommandGvParametersCParameterName = value;
            }
        }
        /// <summary>
        /// cTipoParametro and cParameterType are separate properties backed by separate fields,
        /// executeCommandGvParametersCTipoParametro and executeCommandGvParametersCParameterType.
        /// Setting one does not change the other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cTipoParametro
        {
            get
            {
                return executeCommandGvParametersCTipoParametro;
            }
            set
            {
                executeCommandGvParametersCTipoParametro = value;
            }
        }
        /// <summary>
        /// This column name also appears under FEdicionTask, but that copy reads a different field,
        /// edicionTaskGvParametersCParameterType. Each form has to be translated on its own.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cParameterType
        {
            get
            {
                return executeCommandGvParametersCParameterType;
            }
            set
            {
                executeCommandGvParametersCParameterType = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cParameterValue
        {
            get
            {
                return executeCommandGvParametersCParameterValue;
            }
            set
            {
                executeCommandGvParametersCParameterValue = value;
            }
        }
        /// <summary>
        /// groupBox2 is declared before groupBox1. The order of declaration has no effect on what
        /// any property returns, since each one touches only its own field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBox2
        {
            get
            {
                return executeCommandGroupBox2;
            }
            set
            {
                executeCommandGroupBox2 = value;
            }
        }
        /// <summary>
        /// toolStripLabelAddDs and toolStripButtonAddDs are a label entry and a button entry with
        /// separate fields, so both need a text.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripLabelAddDs
        {
            get
            {
                return executeCommandToolStripLabelAddDs;
            }
            set
            {
                executeCommandToolStripLabelAddDs = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonAddDs
        {
            get
            {
                return executeCommandToolStripButtonAddDs;
            }
            set
            {
                executeCommandToolStripButtonAddDs = value;
            }
        }
        /// <summary>
        /// toolStripButtonImport reads executeCommandToolStripButtonImport and nothing else.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonImport
        {
            get
            {
                return executeCommandToolStripButtonImport;
            }
            set
            {
                executeCommandToolStripButtonImport = value;
            }
        }
        /// <summary>
        /// The dataGridViewDS columns cEliminar, cDatasource, cTamanio, cSetDatasource and
        /// cVisualizar each map to one field. cDatasource and cSetDatasource are separate, so
        /// setting the first leaves the second as it was.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cEliminar
        {
            get
            {
                return executeCommandDataGridViewDSCEliminar;
            }
            set
            {
                executeCommandDataGridViewDSCEliminar = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cDatasource
        {
            get
            {
                return executeCommandDataGridViewDSCDatasource;
            }
            set
            {
                executeCommandDataGridViewDSCDatasource = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cTamanio
        {
            get
            {
                return executeCommandDataGridViewDSCTamanio;
            }
            set
            {
                executeCommandDataGridViewDSCTamanio = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cSetDatasource
        {
            get
            {
                return executeCommandDataGridViewDSCSetDatasource;
            }
            set
            {
                executeCommandDataGridViewDSCSetDatasource = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cVisualizar
        {
            get
            {
                return executeCommandDataGridViewDSCVisualizar;
            }
            set
            {
                executeCommandDataGridViewDSCVisualizar = value;
            }
        }
        /// <summary>
        /// tabPageResults sits between the data source grid entries and groupBoxParametros. Its
        /// field is executeCommandTabPageResults, following the naming rule above.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_tabPageResults
        {
            get
            {
                return executeCommandTabPageResults;
            }
            set
            {
                executeCommandTabPageResults = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxParametros
        {
            get
            {
                return executeCommandGroupBoxParametros;
            }
            set
            {
                executeCommandGroupBoxParametros = value;
            }
        }
        /// <summary>
        /// dataGridViewParameters is a different entry from gvParameters, with its own cKey and
        /// cValue fields. Its cValue shares no field with either cParameterValue property.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewParameters_cKey
        {
            get
            {
                return executeCommandDataGridViewParametersCKey;
            }
            set
            {
                executeCommandDataGridViewParametersCKey = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewParameters_cValue
        {
            get
            {
                return executeCommandDataGridViewParametersCValue;
            }
            set
            {
                executeCommandDataGridViewParametersCValue = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxTablas
        {
            get
            {
                return executeCommandGroupBoxTablas;
            }
            set
            {
                executeCommandGroupBoxTablas = value;
            }
        }
        /// <summary>
        /// groupBox1 reads executeCommandGroupBox1, independent of groupBox2 above.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBox1
        {
            get
            {
                return executeCommandGroupBox1;
            }
            set
            {
                executeCommandGroupBox1 = value;
            }
        }
        /// <summary>
        /// toolStripButtonSaveLog holds a control caption. The error text for log generation is the
        /// separate txtErrorGenerateLog entry below.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonSaveLog
        {
            get
            {
                return executeCommandToolStripButtonSaveLog;
            }
            set
            {
                executeCommandToolStripButtonSaveLog = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_tabPageTableView
        {
            get
            {
                return executeCommandTabPageTableView;
            }
            set
            {
                executeCommandTabPageTableView = value;
            }
        }
        /// <summary>
        /// toolStripStatusLabelTotalRegistros and toolStripStatusLabelInfo are two status label
        /// entries with two fields. The txtRegs entry near the end is a third, unrelated field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripStatusLabelTotalRegistros
        {
            get
            {
                return executeCommandToolStripStatusLabelTotalRegistros;
            }
            set
            {
                executeCommandToolStripStatusLabelTotalRegistros = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripStatusLabelInfo
        {
            get
            {
                return executeCommandToolStripStatusLabelInfo;
            }
            set
            {
                executeCommandToolStripStatusLabelInfo = value;
            }
        }
        /// <summary>
        /// This is the FExecuteCommand counterpart of the FEdicionTask txtLoadMessage. It reads
        /// executeCommandTxtLoadMessage, so each form's load text is set independently.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtLoadMessage
        {
            get
            {
                return executeCommandTxtLoadMessage;
            }
            set
            {
                executeCommandTxtLoadMessage = value;
            }
        }
        /// <summary>
        /// txtErrorLoadInfo exists only for FExecuteCommand in this part.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorLoadInfo
        {
            get
            {
                return executeCommandTxtErrorLoadInfo;
            }
            set
            {
                executeCommandTxtErrorLoadInfo = value;
            }
        }
        /// <summary>
        /// txtExecuteError, and the txtErrorProc entry further down, are two fields. Setting one
        /// does not fill the other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtExecuteError
        {
            get
            {
                return executeCommandTxtExecuteError;
            }
            set
            {
                executeCommandTxtExecuteError = value;
            }
        }
        /// <summary>
        /// This is the FExecuteCommand copy of txtErrorSelectElement, separate from the
        /// FEdicionTask one above.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorSelectElement
        {
            get
            {
                return executeCommandTxtErrorSelectElement;
            }
            set
            {
                executeCommandTxtErrorSelectElement = value;
            }
        }
        /// <summary>
        /// Stored in executeCommandTxtErrorGenerateLog, apart from the save log button caption.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorGenerateLog
        {
            get
            {
                return executeCommandTxtErrorGenerateLog;
            }
            set
            {
                executeCommandTxtErrorGenerateLog = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorGetDataSource
        {
            get
            {
                return executeCommandTxtErrorGetDataSource;
            }
            set
            {
                executeCommandTxtErrorGetDataSource = value;
            }
        }
        /// <summary>
        /// txtErrorLoadVariante and txtErrorSaveVariante keep the Spanish Variante spelling in
        /// their names. Each is its own field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorLoadVariante
        {
            get
            {
                return executeCommandTxtErrorLoadVariante;
            }
            set
            {
                executeCommandTxtErrorLoadVariante = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorSaveVariante
        {
            get
            {
                return executeCommandTxtErrorSaveVariante;
            }
            set
            {
                executeCommandTxtErrorSaveVariante = value;
            }
        }
        /// <summary>
        /// txtErrorGenerateScript is one text; the C and SQL menu entries above do not each have a
        /// script error of their own here.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorGenerateScript
        {
            get
            {
                return executeCommandTxtErrorGenerateScript;
            }
            set
            {
                executeCommandTxtErrorGenerateScript = value;
            }
        }
        /// <summary>
        /// txtDataSourceAdded, txtDataSourceExist and txtErrorAddDataSource are three separate
        /// texts in three fields. Nothing picks one of them here; that choice lies with whatever
        /// reads them.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtDataSourceAdded
        {
            get
            {
                return executeCommandTxtDataSourceAdded;
            }
            set
            {
                executeCommandTxtDataSourceAdded = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtDataSourceExist
        {
            get
            {
                return executeCommandTxtDataSourceExist;
            }
            set
            {
                executeCommandTxtDataSourceExist = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorAddDataSource
        {
            get
            {
                return executeCommandTxtErrorAddDataSource;
            }
            set
            {
                executeCommandTxtErrorAddDataSource = value;
            }
        }
        /// <summary>
        /// txtInfoProcRFC, txtInfoProcDBProc and txtInfoProcRout form a parallel set, one field
        /// each.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtInfoProcRFC
        {
            get
            {
                return executeCommandTxtInfoProcRFC;
            }
            set
            {
                executeCommandTxtInfoProcRFC = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtInfoProcDBProc
        {
            get
            {
                return executeCommandTxtInfoProcDBProc;
            }
            set
            {
                executeCommandTxtInfoProcDBProc = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtInfoProcRout
        {
            get
            {
                return executeCommandTxtInfoProcRout;
            }
            set
            {
                executeCommandTxtInfoProcRout = value;
            }
        }
        /// <summary>
        /// The RFC texts come as a started, finished and error triple: txtProcRFCStarted,
        /// txtProcRFCFinished and txtErrorProcRFC. Each triple member is a separate field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRFCStarted
        {
            get
            {
                return executeCommandTxtProcRFCStarted;
            }
            set
            {
                executeCommandTxtProcRFCStarted = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRFCFinished
        {
            get
            {
                return executeCommandTxtProcRFCFinished;
            }
            set
            {
                executeCommandTxtProcRFCFinished = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProcRFC
        {
            get
            {
                return executeCommandTxtErrorProcRFC;
            }
            set
            {
                executeCommandTxtErrorProcRFC = value;
            }
        }
        /// <summary>
        /// The DB triple is named txtProcDBStarted, txtProcDBFinished and txtErrorProcDBProc. Only
        /// the error entry carries the extra Proc, so names built from a pattern would miss it.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcDBStarted
        {
            get
            {
                return executeCommandTxtProcDBStarted;
            }
            set
            {
                executeCommandTxtProcDBStarted = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcDBFinished
        {
            get
            {
                return executeCommandTxtProcDBFinished;
            }
            set
            {
                executeCommandTxtProcDBFinished = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProcDBProc
        {
            get
            {
                return executeCommandTxtErrorProcDBProc;
            }
            set
            {
                executeCommandTxtErrorProcDBProc = value;
            }
        }
        /// <summary>
        /// The Rout triple is txtProcRoutStarted, txtProcRoutFinished and txtErrorProcRout, each
        /// with its own field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRoutStarted
        {
            get
            {
                return executeCommandTxtProcRoutStarted;
            }
            set
            {
                executeCommandTxtProcRoutStarted = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRoutFinished
        {
            get
            {
                return executeCommandTxtProcRoutFinished;
            }
            set
            {
                executeCommandTxtProcRoutFinished = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProcRout
        {
            get
            {
                return executeCommandTxtErrorProcRout;
            }
            set
            {
                executeCommandTxtErrorProcRout = value;
            }
        }
        /// <summary>
        /// txtProcFinished and txtErrorProc stand beside the three triples with fields of their
        /// own. Setting them does not fill any triple member.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcFinished
        {
            get
            {
                return executeCommandTxtProcFinished;
            }
            set
            {
                executeCommandTxtProcFinished = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProc
        {
            get
            {
                return executeCommandTxtErrorProc;
            }
            set
            {
                executeCommandTxtErrorProc = value;
            }
        }
        /// <summary>
        /// txtRegs reads executeCommandTxtRegs, separate from the status label entries above.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtRegs
        {
            get
            {
                return executeCommandTxtRegs;
            }
            set
            {
                executeCommandTxtRegs = value;
            }
        }
        /// <summary>
        /// txtCommand is a text entry, not the toolStripBtnCommand caption. The two use different
        /// fields.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtCommand
        {
            get
            {
                return executeCommandTxtCommand;
            }
            set
            {
                executeCommandTxtCommand = value;
            }
        }
        /// <summary>
        /// This is the last entry in this part. A text for another FExecuteCommand control needs a
        /// new property here and a new field named by the rule above, because no property shares a
        /// field with another.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtSelSolution
        {
            get
            {
                return executeCommandTxtSelSolution;
            }
            set
            {
                // Like every setter here, this stores null or empty input unchanged and does no
                // further work.
                executeCommandTxtSelSolution = value;
            }
        }

    }
}
