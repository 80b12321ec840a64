using System.Windows.Forms;
namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        /// <summary>
        /// Each property in this part of the class is a plain pass-through to one textNNN field,
        /// with no check, trimming or fallback, so a caller reads back exactly what was last
        /// stored. The field numbers run in step with declaration order, from text502 here to
        /// text584 at the end. A new entry has to take a field number that no other property
        /// already uses, or two screen texts will overwrite each other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvParameters_cParameterType
        {
            // The getter returns the stored reference as it is. If nothing was ever assigned, or
            // null was assigned, the caller gets that value back and has to handle it before
            // putting it on a control.
            get
            {
                return text502;
            }
            // The setter accepts any string, including null and the empty string. Nothing else in
            // this part of the class changes when a text is replaced, so a screen that is already
            // open keeps its old caption until it reads the property again.
            set
            {
                text502 = value;
            }
        }
        /// <summary>
        /// The FEdicionTask entries below keep the form and control names in the property name.
        /// Renaming a control without renaming its property here breaks the link between them,
        /// because only the name ties the two together.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_gvParameters_cParameterValue
        {
            get
            {
                return text503;
            }
            set
            {
                text503 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtLoadMessage
        {
            get
            {
                return text504;
            }
            set
            {
                text504 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtLoadInfo
        {
            get
            {
                return text505;
            }
            set
            {
                text505 = value;
            }
        }
        /// <summary>
        /// This prompt and the two results after it, deleted and delete error, are read as a set by
        /// the delete flow. Changing one of them without the others can make the confirmation and
        /// the outcome message disagree.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtAskDelete
        {
            get
            {
                return text506;
            }
            set
            {
                text506 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtTaskDeleted
        {
            get
            {
                return text507;
            }
            set
            {
                text507 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtErrorDelete
        {
            get
            {
                return text508;
            }
            set
            {
                text508 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtAskSave
        {
            get
            {
                return text509;
            }
            set
            {
                text509 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtErrorSave
        {
            get
            {
                return text510;
            }
            set
            {
                text510 = value;
            }
        }
        /// <summary>
        /// The Continually, Dayly and Scheduled messages are three separate fields, one per
        /// wording. The identifiers keep their spelling as they stand, and any lookup by name has
        /// to use exactly that spelling.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtContinuallyMsg
        {
            get
            {
                return text511;
            }
            set
            {
                text511 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtDaylyMsg
        {
            get
            {
                return text512;
            }
            set
            {
                text512 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtScheduledMsg
        {
            get
            {
                return text513;
            }
            set
            {
                text513 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtErrorSelectElement
        {
            get
            {
                return text514;
            }
            set
            {
                text514 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtNewTask
        {
            get
            {
                return text515;
            }
            set
            {
                text515 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtEditTask
        {
            get
            {
                return text516;
            }
            set
            {
                text516 = value;
            }
        }
        /// <summary>
        /// ReqCon and InvalidCon are separate texts, so an empty value and a rejected value can
        /// show different messages.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtReqCon
        {
            get
            {
                return text517;
            }
            set
            {
                text517 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtInvalidCon
        {
            get
            {
                return text518;
            }
            set
            {
                text518 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FEdicionTask_txtCheckThis
        {
            get
            {
                return text519;
            }
            set
            {
                text519 = value;
            }
        }
        /// <summary>
        /// Here the FExecuteCommand form's own entry begins, with its own field range from text520
        /// onward. It shares no fields with the FEdicionTask entries, even where the column names
        /// match.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_FExecuteCommand
        {
            get
            {
                return text520;
            }
            set
            {
                text520 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripLabel1
        {
            get
            {
                return text521;
            }
            set
            {
                text521 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripBtnCommand
        {
            get
            {
                return text522;
            }
            set
            {
                text522 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripBtnVariant
        {
            get
            {
                return text523;
            }
            set
            {
                text523 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonExecute
        {
            get
            {
                return text524;
            }
            set
            {
                text524 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripDropDownButton1
        {
            get
            {
                return text525;
            }
            set
            {
                text525 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_guardarVarianteToolStripMenuItem
        {
            get
            {
                return text526;
            }
            set
            {
                text526 = value;
            }
        }
        /// <summary>
        /// Property names here can contain non-ASCII letters such as "ó", which C# allows in
        /// identifiers. Code that builds these names as strings must produce the same characters,
        /// or the lookup will not find the property.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_códigoCToolStripMenuItem
        {
            get
            {
                return text527;
            }
            set
            {
                text527 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_códigoSQLToolStripMenuItem
        {
            get
            {
                return text528;
            }
            set
            {
                text528 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_agregarOrigenDeDatosToolStripMenuItem
        {
            get
            {
                return text529;
            }
            set
            {
                text529 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_tabPageConfig
        {
            get
            {
                return text530;
            }
            set
            {
                text530 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxCons
        {
            get
            {
                return text531;
            }
            set
            {
                text531 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxParams
        {
            get
            {
                return text532;
            }
            set
            {
                text532 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cParameterName
        {
            get
            {
                return text533;
            }
            set
            {
                text533 = value;
            }
        }
        /// <summary>
        /// cTipoParametro and cParameterType are separate properties backed by separate fields,
        /// text534 and text535. Setting one does not change the other.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cTipoParametro
        {
            get
            {
                return text534;
            }
            set
            {
                text534 = value;
            }
        }
        /// <summary>
        /// This column name also appears under FEdicionTask, but that copy reads a different field,
        /// text502. Each form has to be translated on its own.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cParameterType
        {
            get
            {
                return text535;
            }
            set
            {
                text535 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_gvParameters_cParameterValue
        {
            get
            {
                return text536;
            }
            set
            {
                text536 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBox2
        {
            get
            {
                return text537;
            }
            set
            {
                text537 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripLabelAddDs
        {
            get
            {
                return text538;
            }
            set
            {
                text538 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonAddDs
        {
            get
            {
                return text539;
            }
            set
            {
                text539 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonImport
        {
            get
            {
                return text540;
            }
            set
            {
                text540 = value;
            }
        }
        /// <summary>
        /// The dataGridViewDS column texts are separate entries. Each header is set on its own, and
        /// nothing keeps the column order in line with the order of the properties.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cEliminar
        {
            get
            {
                return text541;
            }
            set
            {
                text541 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cDatasource
        {
            get
            {
                return text542;
            }
            set
            {
                text542 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cTamanio
        {
            get
            {
                return text543;
            }
            set
            {
                text543 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cSetDatasource
        {
            get
            {
                return text544;
            }
            set
            {
                text544 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewDS_cVisualizar
        {
            get
            {
                return text545;
            }
            set
            {
                text545 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_tabPageResults
        {
            get
            {
                return text546;
            }
            set
            {
                text546 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxParametros
        {
            get
            {
                return text547;
            }
            set
            {
                text547 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewParameters_cKey
        {
            get
            {
                return text548;
            }
            set
            {
                text548 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_dataGridViewParameters_cValue
        {
            get
            {
                return text549;
            }
            set
            {
                text549 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBoxTablas
        {
            get
            {
                return text550;
            }
            set
            {
                text550 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_groupBox1
        {
            get
            {
                return text551;
            }
            set
            {
                text551 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripButtonSaveLog
        {
            get
            {
                return text552;
            }
            set
            {
                text552 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_tabPageTableView
        {
            get
            {
                return text553;
            }
            set
            {
                text553 = value;
            }
        }
        /// <summary>
        /// The status and count labels may be formatted with runtime values by the code that reads
        /// them. Because these texts are stored as given, any placeholders in a translation have to
        /// match what that code supplies.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripStatusLabelTotalRegistros
        {
            get
            {
                return text554;
            }
            set
            {
                text554 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_toolStripStatusLabelInfo
        {
            get
            {
                return text555;
            }
            set
            {
                text555 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtLoadMessage
        {
            get
            {
                return text556;
            }
            set
            {
                text556 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorLoadInfo
        {
            get
            {
                return text557;
            }
            set
            {
                text557 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtExecuteError
        {
            get
            {
                return text558;
            }
            set
            {
                text558 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorSelectElement
        {
            get
            {
                return text559;
            }
            set
            {
                text559 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorGenerateLog
        {
            get
            {
                return text560;
            }
            set
            {
                text560 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorGetDataSource
        {
            get
            {
                return text561;
            }
            set
            {
                text561 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorLoadVariante
        {
            get
            {
                return text562;
            }
            set
            {
                text562 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorSaveVariante
        {
            get
            {
                return text563;
            }
            set
            {
                text563 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorGenerateScript
        {
            get
            {
                return text564;
            }
            set
            {
                text564 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtDataSourceAdded
        {
            get
            {
                return text565;
            }
            set
            {
                text565 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtDataSourceExist
        {
            get
            {
                return text566;
            }
            set
            {
                text566 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorAddDataSource
        {
            get
            {
                return text567;
            }
            set
            {
                text567 = value;
            }
        }
        /// <summary>
        /// Each RFC, DBProc and Rout info entry is paired with its own started, finished and error
        /// texts further down. A translation change usually has to reach all four entries of a kind
        /// so the progress messages stay consistent.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtInfoProcRFC
        {
            get
            {
                return text568;
            }
            set
            {
                text568 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtInfoProcDBProc
        {
            get
            {
                return text569;
            }
            set
            {
                text569 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtInfoProcRout
        {
            get
            {
                return text570;
            }
            set
            {
                text570 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRFCStarted
        {
            get
            {
                return text571;
            }
            set
            {
                text571 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRFCFinished
        {
            get
            {
                return text572;
            }
            set
            {
                text572 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProcRFC
        {
            get
            {
                return text573;
            }
            set
            {
                text573 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcDBStarted
        {
            get
            {
                return text574;
            }
            set
            {
                text574 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcDBFinished
        {
            get
            {
                return text575;
            }
            set
            {
                text575 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProcDBProc
        {
            get
            {
                return text576;
            }
            set
            {
                text576 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRoutStarted
        {
            get
            {
                return text577;
            }
            set
            {
                text577 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcRoutFinished
        {
            get
            {
                return text578;
            }
            set
            {
                text578 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProcRout
        {
            get
            {
                return text579;
            }
            set
            {
                text579 = value;
            }
        }
        /// <summary>
        /// ProcFinished and ErrorProc are general texts, kept separate from the per-kind RFC, DB
        /// and Rout messages above.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtProcFinished
        {
            get
            {
                return text580;
            }
            set
            {
                text580 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtErrorProc
        {
            get
            {
                return text581;
            }
            set
            {
                text581 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtRegs
        {
            get
            {
                return text582;
            }
            set
            {
                text582 = value;
            }
        }
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtCommand
        {
            get
            {
                return text583;
            }
            set
            {
                text583 = value;
            }
        }
        /// <summary>
        /// This is the last entry in this part of the class. The next free field number after it is
        /// text585.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FExecuteCommand_txtSelSolution
        {
            get
            {
                return text584;
            }
            set
            {
                text584 = value;
            }
        }

    }
}
