namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        #region Editor de procedimientos de  base de datos

        /// <summary>
        /// Editar:
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtEditProc
        {
            // The getter hands back the stored text exactly as it was last set, with no fallback
            // or trimming, so the screen shows whatever the language source supplied.
            get { return dbProcEditProcText; }
            // The setter stores the value without any check, so a null or empty text from the
            // language source reaches the screen unchanged.
            set { dbProcEditProcText = value; }
        }

        /// <summary>
        /// No debe quedar en blanco el nombre del procedimiento
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtRequireName
        {
            // This text is the message shown when the procedure name is left blank. The property
            // only carries it and performs no validation itself.
            get { return dbProcRequireNameText; }
            set { dbProcRequireNameText = value; }
        }

        /// <summary>
        /// Lo que se ha escrito no parece ser una declaración válida de procedimiento de base de datos
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtInvalidProc
        {
            // Like the other texts, this one passes through unchanged. Any placeholders the
            // language source puts in it are not filled in here.
            get { return dbProcInvalidProcText; }
            set { dbProcInvalidProcText = value; }
        }

        /// <summary>
        /// No debe quedar en blanco la descripción del procedimiento
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtRequireDesc
        {
            get { return dbProcRequireDescText; }
            set { dbProcRequireDescText = value; }
        }

        /// <summary>
        /// Existen parámetros con identificadores repetidos
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtDuplicatedParams
        {
            // This text goes with duplicated parameter identifiers. Detecting the duplicates is
            // not done in this property.
            get { return dbProcDuplicatedParamsText; }
            set { dbProcDuplicatedParamsText = value; }
        }

        /// <summary>
        /// Revise esto
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtCheckThis
        {
            // Each editor has its own "check this" property (procedure, script, routine) backed by
            // its own field, so translating one leaves the others as they were.
            get { return dbProcCheckThisText; }
            set { dbProcCheckThisText = value; }
        }

        /// <summary>
        /// El procedimiento se guardó de manera exitosa
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtDBProcSaved
        {
            // This is the success message after a procedure is saved. It is independent of the
            // script and routine success texts.
            get { return dbProcSavedText; }
            set { dbProcSavedText = value; }
        }
        #endregion

        #region Editor de scripts de javascript

        /// <summary>
        /// Editor de scripts de javascript
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_FEdicionJSScript
        {
            // The property name ends in the form name itself, which marks this as the form caption
            // rather than a control text.
            get { return jsScriptForm; }
            set { jsScriptForm = value; }
        }

        /// <summary>
        /// Editar Script
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_groupBox1
        {
            // The name points at the control groupBox1, while the stored text is a caption for
            // editing a script.
            get { return jsScriptGroupBox; }
            set { jsScriptGroupBox = value; }
        }

        /// <summary>
        /// Por favor espere mientras se cargan los datos
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtLoadMessage
        {
            // The script and SAP configuration loading messages carry the same wording, but each
            // has its own field, so changing one does not change the other.
            get { return jsScriptLoadMessage; }
            set { jsScriptLoadMessage = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) de querer eliminar el script?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtAskDelete
        {
            get { return jsScriptAskDelete; }
            set { jsScriptAskDelete = value; }
        }

        /// <summary>
        /// Eliminar Script
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtDeleteScript
        {
            get { return jsScriptDeleteScript; }
            set { jsScriptDeleteScript = value; }
        }

        /// <summary>
        /// A ocurrido un error al tratar de eliminar el script
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtErrorDelete
        {
            // This text is paired with a failed script deletion. The confirmation question has its
            // own property above.
            get { return jsScriptErrorDelete; }
            set { jsScriptErrorDelete = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) de querer guardar este script?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtAskSave
        {
            get { return jsScriptAskSave; }
            set { jsScriptAskSave = value; }
        }

        /// <summary>
        /// Guardar Script
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtErrorSave
        {
            // Despite the "txtErrorSave" name, the documented text is the caption "Guardar
            // Script". Go by the stored value, not by the name.
            get { return jsScriptErrorSave; }
            set { jsScriptErrorSave = value; }
        }

        /// <summary>
        /// Nuevo Script
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtNewScript
        {
            // The new-script and editing-script titles are separate texts, so each editor mode can
            // show its own heading.
            get { return jsScriptNewScript; }
            set { jsScriptNewScript = value; }
        }

        /// <summary>
        /// Editando Script
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtEditScript
        {
            get { return jsScriptEditScript; }
            set { jsScriptEditScript = value; }
        }

        /// <summary>
        /// No debe de quedar en blanco el nombre del script
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtRequireName
        {
            // This message is for a blank script name. An invalid name has a separate text just
            // below.
            get { return jsScriptRequireName; }
            set { jsScriptRequireName = value; }
        }

        /// <summary>
        /// El nombre del script no es válido
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtInvalidName
        {
            get { return jsScriptInvalidName; }
            set { jsScriptInvalidName = value; }
        }

        /// <summary>
        /// Revise esto
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtCheckThis
        {
            get { return jsScriptCheckThis; }
            set { jsScriptCheckThis = value; }
        }

        /// <summary>
        /// El script se guardó de manera exitosa
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionJSScript_txtScriptSaved
        {
            // This field is the script editor's saved message. It does not share storage with the
            // procedure message.
            get { return jsScriptSavedText; }
            set { jsScriptSavedText = value; }
        }

        #endregion

        #region Editor de rutinas

        /// <summary>
        /// Editor de rutinas
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_FEdicionRutina
        {
            // This is the routine editor form caption, keyed by the form name just as the script
            // editor caption is.
            get { return routineForm; }
            set { routineForm = value; }
        }

        /// <summary>
        /// Configuración
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_tabPage1
        {
            // tabPage1 and tabPage2 are tab captions, keyed by control name and not by content.
            get { return routineTabPageOne; }
            set { routineTabPageOne = value; }
        }

        /// <summary>
        /// Nombre
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_lblNombre
        {
            get { return routineNameLabel; }
            set { routineNameLabel = value; }
        }

        /// <summary>
        /// Conflictos
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_label1
        {
            // label1 and label2 are keyed by their generic control names. The documented texts
            // show which caption each one holds.
            get { return routineLabelOne; }
            set { routineLabelOne = value; }
        }

        /// <summary>
        /// Durante la ejecución de esta rutina:
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_label2
        {
            get { return routineLabelTwo; }
            set { routineLabelTwo = value; }
        }

        /// <summary>
        /// Seguir ejecutando comandos aún cuando uno de estos falle.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_rbContinueOnConflict
        {
            // The two radio-button texts describe opposite behaviours for routine failures:
            // continuing after a failed command, or stopping at the first conflict. Only the
            // wording lives here.
            get { return routineContinueOnConflictOption; }
            set { routineContinueOnConflictOption = value; }
        }

        /// <summary>
        /// Detener la ejecución de esta rutina en el primer conflicto.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_rbFailOnFirstConflict
        {
            get { return routineFailOnFirstConflictOption; }
            set { routineFailOnFirstConflictOption = value; }
        }

        /// <summary>
        /// Comandos
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_tabPage2
        {
            get { return routineTabPageTwo; }
            set { routineTabPageTwo = value; }
        }

        /// <summary>
        /// Orden
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_dataGridViewCommands_dataGridViewTextBoxColumn1
        {
            // The three command grid columns are numbered by control name. Their documented
            // headers, in order, are order, description and type.
            get { return routineCommandsColumnOne; }
            set { routineCommandsColumnOne = value; }
        }

        /// <summary>
        /// Descripción
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_dataGridViewCommands_dataGridViewTextBoxColumn2
        {
            get { return routineCommandsColumnTwo; }
            set { routineCommandsColumnTwo = value; }
        }

        /// <summary>
        /// Tipo
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_dataGridViewCommands_dataGridViewTextBoxColumn3
        {
            get { return routineCommandsColumnThree; }
            set { routineCommandsColumnThree = value; }
        }

        /// <summary>
        /// Nuevo comando
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_toolStripDropDownButton1
        {
            // This is the caption of the drop-down that groups the "add" menu items below.
            get { return routineToolStripDropDown; }
            set { routineToolStripDropDown = value; }
        }

        /// <summary>
        /// Agregar Rfc ...
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarRfcToolStripMenuItem
        {
            // Each "add" menu item has its own text property. Adding a new command kind to the
            // menu means adding another property of the same form.
            get { return routineAddRfcMenuItem; }
            set { routineAddRfcMenuItem = value; }
        }

        /// <summary>
        /// Agregar Procedimiento SQL...
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarProcedimientoSQLToolStripMenuItem
        {
            get { return routineAddSqlProcMenuItem; }
            set { routineAddSqlProcMenuItem = value; }
        }

        /// <summary>
        /// Agregar WebService ...
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarWebServiceToolStripMenuItem
        {
            get { return routineAddWebServiceMenuItem; }
            set { routineAddWebServiceMenuItem = value; }
        }

        /// <summary>
        /// Agregar Log
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarLogToolStripMenuItem
        {
            get { return routineAddLogMenuItem; }
            set { routineAddLogMenuItem = value; }
        }

        /// <summary>
        /// Agregar Javascript...
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarJavascriptToolStripMenuItem
        {
            get { return routineAddJavascriptMenuItem; }
            set { routineAddJavascriptMenuItem = value; }
        }

        /// <summary>
        /// Agregar Formateo de tabla...
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarFormateoDeTablaToolStripMenuItem
        {
            get { return routineAddTableFormatMenuItem; }
            set { routineAddTableFormatMenuItem = value; }
        }

        /// <summary>
        /// Eliminar comando
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_toolStripButtonEliminarComando
        {
            get { return routineDeleteCommandButton; }
            set { routineDeleteCommandButton = value; }
        }

        /// <summary>
        /// Subir comando
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_toolStripButtonSubir
        {
            get { return routineMoveUpButton; }
            set { routineMoveUpButton = value; }
        }

        /// <summary>
        /// Bajar comando
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_toolStripButtonBajar
        {
            get { return routineMoveDownButton; }
            set { routineMoveDownButton = value; }
        }

        /// <summary>
        /// Cerrar panel
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_toolStripButtonClosePanel
        {
            // This stores the close-panel button text, which is separate from the routine delete
            // texts.
            get { return routineClosePanelButton; }
            set { routineClosePanelButton = value; }
        }

        /// <summary>
        /// Agregar conexión SAP
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarConexiónSAPToolStripMenuItem
        {
            get { return routineAddSapConnectionMenuItem; }
            set { routineAddSapConnectionMenuItem = value; }
        }

        /// <summary>
        /// Agregar conexión SQL
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarConexiónSQLToolStripMenuItem
        {
            get { return routineAddSqlConnectionMenuItem; }
            set { routineAddSqlConnectionMenuItem = value; }
        }

        /// <summary>
        /// Agregar Variable...
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_agregarVariableToolStripMenuItem
        {
            get { return routineAddVariableMenuItem; }
            set { routineAddVariableMenuItem = value; }
        }

        /// <summary>
        /// Eliminar
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_eliminarToolStripMenuItem
        {
            get { return routineDeleteMenuItem; }
            set { routineDeleteMenuItem = value; }
        }

        /// <summary>
        /// Constantes
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_treeViewRoutineConf_NodeCons
        {
            // These texts are node captions in the routine configuration tree, one for constants
            // and one for variables.
            get { return routineConfConsNode; }
            set { routineConfConsNode = value; }
        }

        /// <summary>
        /// Variables
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_treeViewRoutineConf_NodeVars
        {
            get { return routineConfVarsNode; }
            set { routineConfVarsNode = value; }
        }

        /// <summary>
        /// Por favor espere mientras se cargan las configuraciones
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtLoadMessage
        {
            // There are two routine loading texts, a wait message and a short loading caption.
            // They are kept as separate fields.
            get { return routineLoadMessage; }
            set { routineLoadMessage = value; }
        }
        /// <summary>
        /// Cargando información
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtLoadInfo
        {
            get { return routineLoadInfo; }
            set { routineLoadInfo = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) de querer eliminar esta rutina?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtAskDelete
        {
            get { return routineAskDelete; }
            set { routineAskDelete = value; }
        }

        /// <summary>
        /// Rutina Eliminada
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtRoutineDeleted
        {
            get { return routineDeletedText; }
            set { routineDeletedText = value; }
        }

        /// <summary>
        /// Eliminar rutina
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtErrorRoutDeleted
        {
            // Despite the name, the documented text is the caption "Eliminar rutina" and not an
            // error sentence.
            get { return routineErrorDeletedText; }
            set { routineErrorDeletedText = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) de querer guardar esta rutina?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtAskSave
        {
            get { return routineAskSave; }
            set { routineAskSave = value; }
        }

        /// <summary>
        /// Guardar rutina
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtErrorSave
        {
            // Here too the "txtErrorSave" name holds the caption "Guardar rutina", according to
            // its summary.
            get { return routineErrorSave; }
            set { routineErrorSave = value; }
        }

        /// <summary>
        /// Primero debe guardar la rutina antes de agregar cualquier comando.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtSaveFirst
        {
            // This text explains that a routine must be saved before commands are added. The rule
            // itself is enforced elsewhere, not in this property.
            get { return routineSaveFirst; }
            set { routineSaveFirst = value; }
        }

        /// <summary>
        /// Seleccione un comando para eliminar.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtSelectComForDel
        {
            get { return routineSelectCommandForDelete; }
            set { routineSelectCommandForDelete = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) de querer eliminar este comando?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtAskDelCom
        {
            get { return routineAskDeleteCommand; }
            set { routineAskDeleteCommand = value; }
        }

        /// <summary>
        /// Eliminar comando
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtErrorDelCom
        {
            // The stored caption matches the delete-command button text in wording, but the two
            // use separate fields.
            get { return routineErrorDeleteCommand; }
            set { routineErrorDeleteCommand = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) que desea eliminar este Elemento?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtAskDeleteElem
        {
            get { return routineAskDeleteElement; }
            set { routineAskDeleteElement = value; }
        }

        /// <summary>
        /// Eliminar Elemento
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtErrorDelElem
        {
            get { return routineErrorDeleteElement; }
            set { routineErrorDeleteElement = value; }
        }

        /// <summary>
        /// Error al reordenar los comandos
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtErrorOrderComs
        {
            get { return routineErrorOrderCommands; }
            set { routineErrorOrderCommands = value; }
        }

        /// <summary>
        /// Nueva rutina
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtNewRout
        {
            get { return routineNewText; }
            set { routineNewText = value; }
        }

        /// <summary>
        /// Editando rutina
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtEditRout
        {
            get { return routineEditText; }
            set { routineEditText = value; }
        }

        /// <summary>
        /// El nombre de la rutina es obligatorio.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtRoutNameRequired
        {
            // Routines have separate texts for a required name, an invalid name and a required
            // description.
            get { return routineNameRequiredText; }
            set { routineNameRequiredText = value; }
        }

        /// <summary>
        /// El nombre de la rutina no es válido
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtInvalidName
        {
            get { return routineInvalidNameText; }
            set { routineInvalidNameText = value; }
        }

        /// <summary>
        /// Descripción requerida
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtDescRequired
        {
            get { return routineDescRequiredText; }
            set { routineDescRequiredText = value; }
        }

        /// <summary>
        /// Revise esto
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionRutina_txtCheckThis
        {
            get { return routineCheckThisText; }
            set { routineCheckThisText = value; }
        }

        #endregion

        #region Editor de configuraciones de SAP

        /// <summary>
        /// Editor de configuración de SAP
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_FEdicionSapConfig
        {
            // This is the SAP configuration editor form caption.
            get { return sapConfigForm; }
            set { sapConfigForm = value; }
        }

        /// <summary>
        /// Sap Config Key
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_labelSapConfigKey
        {
            get { return sapConfigKeyLabel; }
            set { sapConfigKeyLabel = value; }
        }

        /// <summary>
        /// Conexiones SAP
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_label1
        {
            // label1 and groupBoxSapConnections have documented texts in two different languages.
            // Each passes through as set.
            get { return sapConfigLabelOne; }
            set { sapConfigLabelOne = value; }
        }

        /// <summary>
        /// SAP Connections
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_groupBoxSapConnections
        {
            get { return sapConfigConnectionsGroup; }
            set { sapConfigConnectionsGroup = value; }
        }

        /// <summary>
        /// toolStripCbProposes
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_toolStripCbProposes
        {
            // The summary of this property repeats the control name, so the stored text is
            // whatever the language source supplies for the combo.
            get { return sapConfigProposesCombo; }
            set { sapConfigProposesCombo = value; }
        }

        /// <summary>
        /// Crear valor único
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_toolStripCbProposes_Item1
        {
            // Item1 and Item2 are the combo entries in position order: a single value first, then
            // a multiple value.
            get { return sapConfigProposesFirstItem; }
            set { sapConfigProposesFirstItem = value; }
        }

        /// <summary>
        /// Crear valor múltiple
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_toolStripCbProposes_Item2
        {
            get { return sapConfigProposesSecondItem; }
            set { sapConfigProposesSecondItem = value; }
        }

        /// <summary>
        /// Key
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_dataGridViewSapConnections_cConfigKey
        {
            // The key and value column headers belong to the SAP connections grid.
            get { return sapConfigKeyColumn; }
            set { sapConfigKeyColumn = value; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_dataGridViewSapConnections_cValue
        {
            get { return sapConfigValueColumn; }
            set { sapConfigValueColumn = value; }
        }

        /// <summary>
        /// Por favor espere mientras se cargan los datos
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtLoadMessage
        {
            get { return sapConfigLoadMessage; }
            set { sapConfigLoadMessage = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) que desea eliminar esta conexión?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtAskDelete
        {
            get { return sapConfigAskDelete; }
            set { sapConfigAskDelete = value; }
        }

        /// <summary>
        /// La conexión se eliminó de manera exitosa
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtConDeleted
        {
            // This is the success text for a deleted connection. The delete failure has its own
            // property just below.
            get { return sapConfigDeletedText; }
            set { sapConfigDeletedText = value; }
        }

        /// <summary>
        /// A ocurrido un error al tratar de eliminar la conexión
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtErrorDelete
        {
            get { return sapConfigErrorDelete; }
            set { sapConfigErrorDelete = value; }
        }

        /// <summary>
        /// ¿Está seguro(a) de querer guardar esta conexión?
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionSapConfig_txtAskSave
        {
            // This is the confirmation before saving a connection, and the last text in the SAP
            // configuration section.
            get { return sapConfigAskSave; }
            set { sapConfigAskSave = value; }
        }

        #endregion
    }
}
