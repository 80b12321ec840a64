/*
 * Exposes a flat set of public string properties on LangRef, one per entry, grouped by the form
 * segment in each property name: FExecuteCommand, FExportComponents, FImportComponents,
 * FSapStructureInspector, FSelectCommand, FServerTasks and FSQLConnection. Each property passes
 * straight through to its own string field. The getter returns that field unchanged, and the
 * setter overwrites it with no check, conversion, default or change event. No two properties share
 * a field, so they can be set and read in any order, and one assignment never shows up through
 * another property.
 */
using System.Windows.Forms;

namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        /// <summary>
        /// Property names follow the pattern prefix, form name, then entry name. Backing field
        /// names do not follow it: txtConSap is stored in conSapText. A search by property name
        /// will therefore not find the field, so a rename has to keep each pair matched by hand.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtConSap
        {
            // The getter returns the last value assigned, and null is returned as is. Callers that
            // build text from it get no fallback from this code.
            get { return conSapText; }
            // The setter stores null or an empty string just like any other value, and a later
            // assignment silently replaces an earlier one.
            set { conSapText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtConSql
        {
            get { return conSqlText; }
            set { conSqlText = value; }
        }
        /// <summary>
        /// txtErrorImport here and txtErrorImport under FImportComponents have the same entry name
        /// but separate fields, executeErrorImportText and importComponentsErrorImportText. Setting
        /// one leaves the other untouched.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorImport
        {
            get { return executeErrorImportText; }
            set { executeErrorImportText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorSelect
        {
            get { return executeErrorSelectText; }
            set { executeErrorSelectText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtSetNameDS
        {
            get { return executeSetNameDsText; }
            set { executeSetNameDsText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtTotalRegsTbl
        {
            get { return executeTotalRegsTblText; }
            set { executeTotalRegsTblText = value; }
        }
        /// <summary>
        /// txtAskDSExceedRows1 and txtAskDSExceedRows2 are two independent strings. Nothing here
        /// joins, orders or checks them together, so any combining of the pair depends on the code
        /// that reads both.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtAskDSExceedRows1
        {
            get { return executeAskDsExceedRows1Text; }
            set { executeAskDsExceedRows1Text = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtAskDSExceedRows2
        {
            get { return executeAskDsExceedRows2Text; }
            set { executeAskDsExceedRows2Text = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtVariantFileName
        {
            get { return executeVariantFileNameText; }
            set { executeVariantFileNameText = value; }
        }
        /// <summary>
        /// Like the ExceedRows pair, txtSQLScriptIns1 and txtSQLScriptIns2 have separate fields and
        /// setters. Assigning only one of them leaves the other at whatever value it held before.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtSQLScriptIns1
        {
            get { return executeSqlScriptIns1Text; }
            set { executeSqlScriptIns1Text = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtSQLScriptIns2
        {
            get { return executeSqlScriptIns2Text; }
            set { executeSqlScriptIns2Text = value; }
        }

        /// <summary>
        /// This FExportComponents entry repeats the form name as its entry segment, unlike its
        /// neighbors, which name a control or a txt-prefixed message. The same doubled form segment
        /// starts the FImportComponents, FSapStructureInspector, FSelectCommand, FServerTasks and
        /// FSQLConnection groups.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_FExportComponents
        {
            get { return exportComponentsForm; }
            set { exportComponentsForm = value; }
        }
        /// <summary>
        /// groupBox2 comes before groupBox1 in this group, and the order in which properties are
        /// declared has no effect. Each one is reached only by its own name, so moving them around
        /// changes no behavior.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_groupBox2
        {
            get { return exportComponentsGroupBox2; }
            set { exportComponentsGroupBox2 = value; }
        }
        /// <summary>
        /// This entry and the four that follow carry a third segment, treeViewServerCompsSource,
        /// then a node name: NodeRoot, NodeSolutions, NodeCons, NodeTasks and NodeScripts. Each
        /// node has its own field, exportCompsSourceNode plus the node part, so each can be set
        /// separately.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_treeViewServerCompsSource_NodeRoot
        {
            get { return exportCompsSourceNodeRoot; }
            set { exportCompsSourceNodeRoot = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_treeViewServerCompsSource_NodeSolutions
        {
            get { return exportCompsSourceNodeSolutions; }
            set { exportCompsSourceNodeSolutions = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_treeViewServerCompsSource_NodeCons
        {
            get { return exportCompsSourceNodeCons; }
            set { exportCompsSourceNodeCons = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_treeViewServerCompsSource_NodeTasks
        {
            get { return exportCompsSourceNodeTasks; }
            set { exportCompsSourceNodeTasks = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_treeViewServerCompsSource_NodeScripts
        {
            get { return exportCompsSourceNodeScripts; }
            set { exportCompsSourceNodeScripts = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_groupBox1
        {
            get { return exportComponentsGroupBox1; }
            set { exportComponentsGroupBox1 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_btnExport
        {
            get { return exportComponentsBtnExport; }
            set { exportComponentsBtnExport = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_label1
        {
            get { return exportComponentsLabel1; }
            set { exportComponentsLabel1 = value; }
        }
        /// <summary>
        /// The txt-prefixed entries from here to the end of the group are stored in fields that end
        /// in Text, while the control-named entries above use fields without that suffix. For
        /// example, label1 maps to exportComponentsLabel1, but txtLoadMessage maps to
        /// exportComponentsLoadMessageText.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtLoadMessage
        {
            get { return exportComponentsLoadMessageText; }
            set { exportComponentsLoadMessageText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtErrorRefreshKey
        {
            get { return exportComponentsErrorRefreshKeyText; }
            set { exportComponentsErrorRefreshKeyText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtErrorExport
        {
            get { return exportComponentsErrorExportText; }
            set { exportComponentsErrorExportText = value; }
        }
        /// <summary>
        /// txtRFCSap, txtDBProcs, txtEVDARIARouts, txtSapCons and txtSqlCons follow the same
        /// pass-through pattern. Their field names change case and spelling, such as txtRFCSap
        /// becoming exportComponentsRfcSapText and txtEVDARIARouts becoming
        /// exportComponentsEvdariaRoutsText. Searches for the field need that spelling.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtRFCSap
        {
            get { return exportComponentsRfcSapText; }
            set { exportComponentsRfcSapText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtDBProcs
        {
            get { return exportComponentsDbProcsText; }
            set { exportComponentsDbProcsText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtEVDARIARouts
        {
            get { return exportComponentsEvdariaRoutsText; }
            set { exportComponentsEvdariaRoutsText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtSapCons
        {
            get { return exportComponentsSapConsText; }
            set { exportComponentsSapConsText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtSqlCons
        {
            get { return exportComponentsSqlConsText; }
            set { exportComponentsSqlConsText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtDataExported
        {
            get { return exportComponentsDataExportedText; }
            set { exportComponentsDataExportedText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FExportComponents_txtSelectDirectory
        {
            get { return exportComponentsSelectDirectoryText; }
            set { exportComponentsSelectDirectoryText = value; }
        }

        /// <summary>
        /// The FImportComponents group uses the importComponents field prefix for every entry,
        /// including the two grid column entries below.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_FImportComponents
        {
            get { return importComponentsForm; }
            set { importComponentsForm = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_groupBox1
        {
            get { return importComponentsGroupBox1; }
            set { importComponentsGroupBox1 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_btnSelectFiles
        {
            get { return importComponentsBtnSelectFiles; }
            set { importComponentsBtnSelectFiles = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_groupBox2
        {
            get { return importComponentsGroupBox2; }
            set { importComponentsGroupBox2 = value; }
        }
        /// <summary>
        /// Grid column entries add the grid name and column name as extra segments. Here the
        /// pattern is dataGridViewComps, then cName or cType. The backing fields drop the grid
        /// name, as in importComponentsGridCompNameColumn.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_dataGridViewComps_cName
        {
            get { return importComponentsGridCompNameColumn; }
            set { importComponentsGridCompNameColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_dataGridViewComps_cType
        {
            get { return importComponentsGridCompTypeColumn; }
            set { importComponentsGridCompTypeColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_btnFinishImport
        {
            get { return importComponentsBtnFinishImport; }
            set { importComponentsBtnFinishImport = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_txtErrorImport
        {
            get { return importComponentsErrorImportText; }
            set { importComponentsErrorImportText = value; }
        }
        /// <summary>
        /// txtImportFinished is the last entry in the FImportComponents group. Like the rest, it
        /// returns only what was last stored and builds no text of its own.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FImportComponents_txtImportFinished
        {
            get { return importComponentsImportFinishedText; }
            set { importComponentsImportFinishedText = value; }
        }

        /// <summary>
        /// The FSapStructureInspector group stores every entry under a sapInspector field prefix
        /// rather than a prefix spelled from the full form name. Label and tab page entries keep
        /// their numbers in the field, so label4 maps to sapInspectorLabel4 and tabPage3 maps to
        /// sapInspectorTabPage3.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_FSapStructureInspector
        {
            get { return sapInspectorForm; }
            set { sapInspectorForm = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_label1
        {
            get { return sapInspectorLabel1; }
            set { sapInspectorLabel1 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_tabPage3
        {
            get { return sapInspectorTabPage3; }
            set { sapInspectorTabPage3 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_label2
        {
            get { return sapInspectorLabel2; }
            set { sapInspectorLabel2 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_btnInspect
        {
            get { return sapInspectorBtnInspect; }
            set { sapInspectorBtnInspect = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_tabPage4
        {
            get { return sapInspectorTabPage4; }
            set { sapInspectorTabPage4 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_label4
        {
            get { return sapInspectorLabel4; }
            set { sapInspectorLabel4 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_label3
        {
            get { return sapInspectorLabel3; }
            set { sapInspectorLabel3 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_label6
        {
            get { return sapInspectorLabel6; }
            set { sapInspectorLabel6 = value; }
        }
        /// <summary>
        /// Names for combo boxes, check boxes and tool strip items are reordered in their fields.
        /// cbWorkArea becomes sapInspectorWorkAreaCombo, and checkBoxPrimaryKeys becomes
        /// sapInspectorPrimaryKeysCheck. This matters when matching a property to its field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_cbWorkArea
        {
            get { return sapInspectorWorkAreaCombo; }
            set { sapInspectorWorkAreaCombo = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_btnInspectQuery
        {
            get { return sapInspectorBtnInspectQuery; }
            set { sapInspectorBtnInspectQuery = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_tabPage1
        {
            get { return sapInspectorTabPage1; }
            set { sapInspectorTabPage1 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_tabPage2
        {
            get { return sapInspectorTabPage2; }
            set { sapInspectorTabPage2 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_toolStripButtonSqlCode
        {
            get { return sapInspectorSqlCodeButton; }
            set { sapInspectorSqlCodeButton = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_checkBoxPrimaryKeys
        {
            get { return sapInspectorPrimaryKeysCheck; }
            set { sapInspectorPrimaryKeysCheck = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_checkBoxDeleteSP
        {
            get { return sapInspectorDeleteSpCheck; }
            set { sapInspectorDeleteSpCheck = value; }
        }
        /// <summary>
        /// toolStripStatusLabelTotal is stored in sapInspectorTotalStatusLabel, separate from
        /// txtTotalFields below. Updating one of these two entries does not change the other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_toolStripStatusLabelTotal
        {
            get { return sapInspectorTotalStatusLabel; }
            set { sapInspectorTotalStatusLabel = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_txtLoadMessage
        {
            get { return sapInspectorLoadMessageText; }
            set { sapInspectorLoadMessageText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_txtErrorInspect
        {
            get { return sapInspectorErrorInspectText; }
            set { sapInspectorErrorInspectText = value; }
        }
        /// <summary>
        /// txtErrorSQLGenerator maps to sapInspectorErrorSqlGeneratorText. As elsewhere, an acronym
        /// written in capitals in the property name is written in mixed case in the field name.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_txtErrorSQLGenerator
        {
            get { return sapInspectorErrorSqlGeneratorText; }
            set { sapInspectorErrorSqlGeneratorText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_txtTotalFields
        {
            get { return sapInspectorTotalFieldsText; }
            set { sapInspectorTotalFieldsText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSapStructureInspector_txtCodeCopied
        {
            get { return sapInspectorCodeCopiedText; }
            set { sapInspectorCodeCopiedText = value; }
        }

        /// <summary>
        /// The FSelectCommand group uses the selectCommand field prefix. toolStripButtonsSelect is
        /// stored in selectCommandSelectButtons, with the words in a different order.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_FSelectCommand
        {
            get { return selectCommandForm; }
            set { selectCommandForm = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_toolStripButtonsSelect
        {
            get { return selectCommandSelectButtons; }
            set { selectCommandSelectButtons = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_toolStripLabel1
        {
            get { return selectCommandLabel1; }
            set { selectCommandLabel1 = value; }
        }
        /// <summary>
        /// These entries follow the grid column pattern with grid dataGridViewCommands and columns
        /// cCommandName and cCommandType. They are stored in selectCommandGridNameColumn and
        /// selectCommandGridTypeColumn.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_dataGridViewCommands_cCommandName
        {
            get { return selectCommandGridNameColumn; }
            set { selectCommandGridNameColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_dataGridViewCommands_cCommandType
        {
            get { return selectCommandGridTypeColumn; }
            set { selectCommandGridTypeColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_txtLoadMessage
        {
            get { return selectCommandLoadMessageText; }
            set { selectCommandLoadMessageText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_txtSolution
        {
            get { return selectCommandSolutionText; }
            set { selectCommandSolutionText = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSelectCommand_txtErrorSelCommand
        {
            get { return selectCommandErrorSelCommandText; }
            set { selectCommandErrorSelCommandText = value; }
        }

        /// <summary>
        /// In the FServerTasks group, the grid segment is dataGridView1 and the column segments
        /// carry no c prefix. Each column entry maps to a serverTasksGrid field that ends in
        /// Column, for example ExecutionPeriod to serverTasksGridExecutionPeriodColumn.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_FServerTasks
        {
            get { return serverTasksForm; }
            set { serverTasksForm = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_toolStripButton1
        {
            get { return serverTasksToolButton1; }
            set { serverTasksToolButton1 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_TaskName
        {
            get { return serverTasksGridTaskNameColumn; }
            set { serverTasksGridTaskNameColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_ExecutionPeriod
        {
            get { return serverTasksGridExecutionPeriodColumn; }
            set { serverTasksGridExecutionPeriodColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_ExecuteTimeDetail
        {
            get { return serverTasksGridExecuteTimeDetailColumn; }
            set { serverTasksGridExecuteTimeDetailColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_Enabled
        {
            get { return serverTasksGridEnabledColumn; }
            set { serverTasksGridEnabledColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_Created
        {
            get { return serverTasksGridCreatedColumn; }
            set { serverTasksGridCreatedColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_Modified
        {
            get { return serverTasksGridModifiedColumn; }
            set { serverTasksGridModifiedColumn = value; }
        }
        /// <summary>
        /// CreatedBy and LastModifiedUser are separate entries with separate fields, just like
        /// Created and Modified above. A value stored for one column is never seen through another.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_CreatedBy
        {
            get { return serverTasksGridCreatedByColumn; }
            set { serverTasksGridCreatedByColumn = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_dataGridView1_LastModifiedUser
        {
            get { return serverTasksGridLastModifiedUserColumn; }
            set { serverTasksGridLastModifiedUserColumn = value; }
        }
        /// <summary>
        /// txtErrorUpdateMessage is the only txt-prefixed entry in the FServerTasks group, and it
        /// is stored in serverTasksErrorUpdateMessageText.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FServerTasks_txtErrorUpdateMessage
        {
            get { return serverTasksErrorUpdateMessageText; }
            set { serverTasksErrorUpdateMessageText = value; }
        }

        /// <summary>
        /// The FSQLConnection group holds the doubled form-name entry plus label1 and label5,
        /// stored under the sqlConnection field prefix. There are no entries for other label
        /// numbers, and this code supplies no value for them.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FSQLConnection_FSQLConnection
        {
            get { return sqlConnectionForm; }
            set { sqlConnectionForm = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSQLConnection_label1
        {
            get { return sqlConnectionLabel1; }
            set { sqlConnectionLabel1 = value; }
        }
        public string EVDARIAManager_EVDARIAEdition_FSQLConnection_label5
        {
            get { return sqlConnectionLabel5; }
            set { sqlConnectionLabel5 = value; }
        }

    }
}
