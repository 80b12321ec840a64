/*
 * Holds the display texts for several editor windows: a C# code form, a SQL code form, two
 * object-copy forms and a database-procedure editing form. Each public string property reads and
 * writes exactly one private field. None of the getters or setters checks, trims or defaults the
 * value, so a null or empty string set from outside comes back unchanged. The properties share no
 * state with one another and can be set and read in any order. Each property name is built from
 * underscore-separated parts, ending with the form and then the control or message it labels.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        /// <summary>
        /// The form-title property repeats the form name as its last part. This sets it apart from
        /// the control properties of the same form. The value is stored exactly as given and
        /// returned by the getter with no fallback text.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_FCodeCSharp
        {
            // Returns the field as last assigned. If nothing has assigned it, the getter returns
            // whatever the field was initialised to, and adds no default of its own.
            get { return codeCSharpFormTitle; }
            set { codeCSharpFormTitle = value; }
        }

        /// <summary>
        /// The FCodeCSharp properties below each have their own field. Setting one caption never
        /// changes another, even where two controls might show the same words.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_labelDownload
        {
            get { return codeCSharpDownloadLabelText; }
            set { codeCSharpDownloadLabelText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_groupBox2
        {
            get { return codeCSharpGroupBox2Title; }
            set { codeCSharpGroupBox2Title = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_btnDownloadCommand
        {
            get { return codeCSharpDownloadCommandText; }
            set { codeCSharpDownloadCommandText = value; }
        }

        /// <summary>
        /// The property name and its backing field are spelled differently. Anything that looks the
        /// text up by property name must use this exact spelling, so keep the name as it stands
        /// when editing.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_btnDonwloadCon
        {
            get { return codeCSharpDownloadConButtonText; }
            set { codeCSharpDownloadConButtonText = value; }
        }

        /// <summary>
        /// labelCon reads the connection label field and labelComando reads the command label
        /// field. They are separate texts, so swapping their assignments would put each caption on
        /// the other label.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_labelCon
        {
            get { return codeCSharpConnectionLabelText; }
            set { codeCSharpConnectionLabelText = value; }
        }

        /// <summary>
        /// Pairs with labelCon above. Both appear under the same FCodeCSharp form prefix but map to
        /// distinct fields.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_labelComando
        {
            get { return codeCSharpCommandLabelText; }
            set { codeCSharpCommandLabelText = value; }
        }

        /// <summary>
        /// groupBox2 and groupBox3 map to numbered title fields with matching numbers, so the
        /// number in the property name is the number in the field name.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_groupBox3
        {
            get { return codeCSharpGroupBox3Title; }
            set { codeCSharpGroupBox3Title = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_toolStripButtonSaveCode
        {
            get { return codeCSharpSaveButtonText; }
            set { codeCSharpSaveButtonText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_toolStripButtonCopyCode
        {
            get { return codeCSharpCopyButtonText; }
            set { codeCSharpCopyButtonText = value; }
        }

        /// <summary>
        /// tabPage1 and tabPage2 follow the same numbering rule as the group boxes: the digit in
        /// the property name matches the digit in the field name.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_tabPage1
        {
            get { return codeCSharpTabPage1Text; }
            set { codeCSharpTabPage1Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_tabPage2
        {
            get { return codeCSharpTabPage2Text; }
            set { codeCSharpTabPage2Text = value; }
        }

        /// <summary>
        /// From here the FCodeCSharp names carry a txt prefix and map to message fields rather than
        /// control caption fields.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtLoadMessage
        {
            get { return codeCSharpLoadMessageText; }
            set { codeCSharpLoadMessageText = value; }
        }

        /// <summary>
        /// Message text for a processing error in the C# code form. It is stored the same way as
        /// the captions, with no formatting applied here.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtErrorProcessMessage
        {
            get { return codeCSharpErrorProcessText; }
            set { codeCSharpErrorProcessText = value; }
        }

        /// <summary>
        /// The NoEvdaria instruction texts form a series numbered 0 to 7, kept apart from the EVDARIA
        /// series below. Each number reads and writes its own field, so adding a step means adding
        /// both a property and a field with the next number.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions0
        {
            // Index 0 reads and writes the field numbered 0. Every later entry in this series
            // keeps the digit of the property and the field equal, and that match must hold when
            // entries are added or moved.
            get { return codeCSharpNoEvdariaInstruction0Text; }
            set { codeCSharpNoEvdariaInstruction0Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions1
        {
            get { return codeCSharpNoEvdariaInstruction1Text; }
            set { codeCSharpNoEvdariaInstruction1Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions2
        {
            get { return codeCSharpNoEvdariaInstruction2Text; }
            set { codeCSharpNoEvdariaInstruction2Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions3
        {
            get { return codeCSharpNoEvdariaInstruction3Text; }
            set { codeCSharpNoEvdariaInstruction3Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions4
        {
            get { return codeCSharpNoEvdariaInstruction4Text; }
            set { codeCSharpNoEvdariaInstruction4Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions5
        {
            get { return codeCSharpNoEvdariaInstruction5Text; }
            set { codeCSharpNoEvdariaInstruction5Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions6
        {
            get { return codeCSharpNoEvdariaInstruction6Text; }
            set { codeCSharpNoEvdariaInstruction6Text = value; }
        }

        /// <summary>
        /// Index 7 is the last entry of the NoEvdaria series. A new step would follow as index 8,
        /// with both a property and a field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtNoEvdariaInstructions7
        {
            get { return codeCSharpNoEvdariaInstruction7Text; }
            set { codeCSharpNoEvdariaInstruction7Text = value; }
        }

        /// <summary>
        /// The EVDARIA instruction series runs from 0 to 5, two entries shorter than the NoEvdaria series
        /// above. The two series do not share index positions: entry 3 here and entry 3 above read
        /// different fields.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtEVDARIAInstructions0
        {
            // The property names spell EVDARIA in capitals while the fields use Evdaria. A search
            // by one casing will not find the other, so search both when tracing a text.
            get { return codeCSharpEvdariaInstruction0Text; }
            set { codeCSharpEvdariaInstruction0Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtEVDARIAInstructions1
        {
            get { return codeCSharpEvdariaInstruction1Text; }
            set { codeCSharpEvdariaInstruction1Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtEVDARIAInstructions2
        {
            get { return codeCSharpEvdariaInstruction2Text; }
            set { codeCSharpEvdariaInstruction2Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtEVDARIAInstructions3
        {
            get { return codeCSharpEvdariaInstruction3Text; }
            set { codeCSharpEvdariaInstruction3Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtEVDARIAInstructions4
        {
            get { return codeCSharpEvdariaInstruction4Text; }
            set { codeCSharpEvdariaInstruction4Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeCSharp_txtEVDARIAInstructions5
        {
            // Index 5 closes the EVDARIA series. Reading a higher index would need a new property
            // and field, since nothing here computes names from an index.
            get { return codeCSharpEvdariaInstruction5Text; }
            set { codeCSharpEvdariaInstruction5Text = value; }
        }

        /// <summary>
        /// The FCodeSql properties start here. Their fields use a codeSql prefix, kept apart from
        /// the codeCSharp fields above.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeSql_FCodeSql
        {
            get { return codeSqlFormTitle; }
            set { codeSqlFormTitle = value; }
        }

        /// <summary>
        /// FCodeSql names its buttons toolStripButtonSave and toolStripButtonCopy, while
        /// FCodeCSharp uses toolStripButtonSaveCode and toolStripButtonCopyCode. Each pair has its
        /// own fields, so changing the SQL form's caption leaves the C# form's caption as it was.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeSql_toolStripButtonSave
        {
            get { return codeSqlSaveButtonText; }
            set { codeSqlSaveButtonText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeSql_toolStripButtonCopy
        {
            get { return codeSqlCopyButtonText; }
            set { codeSqlCopyButtonText = value; }
        }

        /// <summary>
        /// Three texts cover the save and copy outcomes of the SQL form: a save error, a copy
        /// confirmation and a copy error. Each one is held separately.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCodeSql_txtErrorSave
        {
            get { return codeSqlErrorSaveText; }
            set { codeSqlErrorSaveText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeSql_txtCopyConfirmation
        {
            get { return codeSqlCopyConfirmationText; }
            set { codeSqlCopyConfirmationText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCodeSql_txtErrorCopy
        {
            get { return codeSqlErrorCopyText; }
            set { codeSqlErrorCopyText = value; }
        }

        /// <summary>
        /// The FCopyObject properties start here. Their fields carry a copyObject prefix.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObject_FCopyObject
        {
            get { return copyObjectFormTitle; }
            set { copyObjectFormTitle = value; }
        }

        /// <summary>
        /// FCopyObject exposes label1 and label3, while FCopyObjectInSolution further down exposes
        /// label1 to label3. Each maps to its own field, so a label number is never shared between
        /// the two forms.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObject_label1
        {
            get { return copyObjectLabel1Text; }
            set { copyObjectLabel1Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObject_label3
        {
            get { return copyObjectLabel3Text; }
            set { copyObjectLabel3Text = value; }
        }

        /// <summary>
        /// btnCopiar maps to the copy-button field. FCopyObjectInSolution has a control of the same
        /// name, but its text is stored in a different field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObject_btnCopiar
        {
            get { return copyObjectCopyButtonText; }
            set { copyObjectCopyButtonText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtLoadMessage
        {
            get { return copyObjectLoadMessageText; }
            set { copyObjectLoadMessageText = value; }
        }

        /// <summary>
        /// This question text differs in name from FCopyObjectInSolution's txtAskCopy. The two
        /// forms each keep their own prompt.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtAskContinueCopy
        {
            get { return copyObjectAskContinueText; }
            set { copyObjectAskContinueText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtErrorCopy
        {
            get { return copyObjectErrorCopyText; }
            set { copyObjectErrorCopyText = value; }
        }

        /// <summary>
        /// txtSapCon and txtSqlCon form a pair of connection texts, each with its own field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtSapCon
        {
            get { return copyObjectSapConText; }
            set { copyObjectSapConText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtSqlCon
        {
            get { return copyObjectSqlConText; }
            set { copyObjectSqlConText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtTaskEVDARIA
        {
            get { return copyObjectTaskEvdariaText; }
            set { copyObjectTaskEvdariaText = value; }
        }

        /// <summary>
        /// The name-required, invalid-name, check-this and object-copied texts run in the same
        /// order as their counterparts in FCopyObjectInSolution.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtNameRequired
        {
            get { return copyObjectNameRequiredText; }
            set { copyObjectNameRequiredText = value; }
        }

        /// <summary>
        /// Here the invalid-name text is called txtInvalidObjectName. In FCopyObjectInSolution the
        /// matching property is txtInvalidName, so code handling both forms must use each form's
        /// own name.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtInvalidObjectName
        {
            get { return copyObjectInvalidNameText; }
            set { copyObjectInvalidNameText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtCheckThis
        {
            get { return copyObjectCheckThisText; }
            set { copyObjectCheckThisText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObject_txtObjectCopied
        {
            get { return copyObjectCopiedText; }
            set { copyObjectCopiedText = value; }
        }

        /// <summary>
        /// The FCopyObjectInSolution properties start here. Their fields carry a copyInSolution
        /// prefix, which keeps them apart from FCopyObject even where the control names match.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_FCopyObjectInSolution
        {
            get { return copyInSolutionFormTitle; }
            set { copyInSolutionFormTitle = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_label1
        {
            get { return copyInSolutionLabel1Text; }
            set { copyInSolutionLabel1Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_label2
        {
            get { return copyInSolutionLabel2Text; }
            set { copyInSolutionLabel2Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_label3
        {
            get { return copyInSolutionLabel3Text; }
            set { copyInSolutionLabel3Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_btnCopiar
        {
            get { return copyInSolutionCopyButtonText; }
            set { copyInSolutionCopyButtonText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtLoadMessage
        {
            get { return copyInSolutionLoadMessageText; }
            set { copyInSolutionLoadMessageText = value; }
        }

        /// <summary>
        /// Copy prompt for this form. It is named txtAskCopy here rather than txtAskContinueCopy as
        /// in FCopyObject.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtAskCopy
        {
            get { return copyInSolutionAskCopyText; }
            set { copyInSolutionAskCopyText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtErrorCopy
        {
            get { return copyInSolutionErrorCopyText; }
            set { copyInSolutionErrorCopyText = value; }
        }

        /// <summary>
        /// These three texts sit next to each other as kinds of object: an SAP RFC, a database
        /// procedure and a EVDARIA routine. Each has its own property.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtSapRfc
        {
            get { return copyInSolutionSapRfcText; }
            set { copyInSolutionSapRfcText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtDBProc
        {
            get { return copyInSolutionDbProcText; }
            set { copyInSolutionDbProcText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtRoutEVDARIA
        {
            get { return copyInSolutionRoutEvdariaText; }
            set { copyInSolutionRoutEvdariaText = value; }
        }

        /// <summary>
        /// This solution-required text has no counterpart in the FCopyObject group. The other
        /// required and invalid-name texts follow it.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtSolRequired
        {
            get { return copyInSolutionSolutionRequiredText; }
            set { copyInSolutionSolutionRequiredText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtNameRequired
        {
            get { return copyInSolutionNameRequiredText; }
            set { copyInSolutionNameRequiredText = value; }
        }

        /// <summary>
        /// Counterpart of FCopyObject's txtInvalidObjectName, stored in its own field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtInvalidName
        {
            get { return copyInSolutionInvalidNameText; }
            set { copyInSolutionInvalidNameText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtCheckThis
        {
            get { return copyInSolutionCheckThisText; }
            set { copyInSolutionCheckThisText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FCopyObjectInSolution_txtObjectCopied
        {
            get { return copyInSolutionObjectCopiedText; }
            set { copyInSolutionObjectCopiedText = value; }
        }

        /// <summary>
        /// The FEdicionDBProcedure properties start here. Their fields carry a procedureEdit
        /// prefix.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_FEdicionDBProcedure
        {
            get { return procedureEditFormTitle; }
            set { procedureEditFormTitle = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_label1
        {
            get { return procedureEditLabel1Text; }
            set { procedureEditLabel1Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_label2
        {
            get { return procedureEditLabel2Text; }
            set { procedureEditLabel2Text = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_lblDescripcion
        {
            get { return procedureEditDescriptionText; }
            set { procedureEditDescriptionText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_tabPage1
        {
            get { return procedureEditTabPage1Text; }
            set { procedureEditTabPage1Text = value; }
        }

        /// <summary>
        /// The gvParameters properties hold column header texts. The grid column name forms the
        /// last part of each property name.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_gvParameters_CParameterName
        {
            get { return procedureEditParamNameColumnText; }
            set { procedureEditParamNameColumnText = value; }
        }

        /// <summary>
        /// CTipoParametro maps to the parameter-type header field. cParameterType, just below, maps
        /// to the data-type header field. The two names differ in the case of their first letter,
        /// and mixing them up would swap the two headers.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_gvParameters_CTipoParametro
        {
            get { return procedureEditParamTypeColumnText; }
            set { procedureEditParamTypeColumnText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_gvParameters_cParameterType
        {
            get { return procedureEditParamDataTypeColumnText; }
            set { procedureEditParamDataTypeColumnText = value; }
        }

        /// <summary>
        /// The insert and paste button captions are separate from txtErrorInsert and txtPasteParams
        /// further down, which hold message texts.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_toolStripButtonInsert
        {
            get { return procedureEditInsertButtonText; }
            set { procedureEditInsertButtonText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_toolStripButtonPaste
        {
            get { return procedureEditPasteButtonText; }
            set { procedureEditPasteButtonText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtLoadMessage
        {
            get { return procedureEditLoadMessageText; }
            set { procedureEditLoadMessageText = value; }
        }

        /// <summary>
        /// The delete texts follow the order of a delete: asking, then reporting success or an
        /// error. Each message is held in its own field.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtAskDelProc
        {
            get { return procedureEditAskDeleteText; }
            set { procedureEditAskDeleteText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtProcDeleted
        {
            get { return procedureEditDeletedText; }
            set { procedureEditDeletedText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtErrorDeleting
        {
            get { return procedureEditErrorDeleteText; }
            set { procedureEditErrorDeleteText = value; }
        }

        /// <summary>
        /// Save prompt and save error for the procedure form, stored apart from the FCodeSql save
        /// error above.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtAskSave
        {
            get { return procedureEditAskSaveText; }
            set { procedureEditAskSaveText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtErrorSave
        {
            get { return procedureEditErrorSaveText; }
            set { procedureEditErrorSaveText = value; }
        }

        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtErrorInsert
        {
            get { return procedureEditErrorInsertText; }
            set { procedureEditErrorInsertText = value; }
        }

        /// <summary>
        /// Message text for pasting parameters, distinct from the paste button caption stored in
        /// procedureEditPasteButtonText.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtPasteParams
        {
            get { return procedureEditPasteParamsText; }
            set { procedureEditPasteParamsText = value; }
        }

        /// <summary>
        /// Text for a new procedure. It is the last property of this class part and is stored like
        /// all the others, with no checks.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_FEdicionDBProcedure_txtNewDBProc
        {
            get { return procedureEditNewProcText; }
            set { procedureEditNewProcText = value; }
        }
    }
}
