/*
 * Holds a set of public string properties on the partial class LangRef, each a get/set
 * pass-through to one backing field with no checks, conversion or fallback. Properties are grouped
 * by region, and each name is the region's dotted path with dots turned into underscores, followed
 * by a final segment such as a control or message name. Whatever string is assigned, null or empty
 * included, is what a later read returns, so the only shared state is those fields, and the
 * properties need no order of calls.
 */
using EVDARIA;

namespace EVDARIA.ServerCore
{
    public partial class LangRef
    {
        #region EVDARIAManager.AppModels.FMessageBoxError
        /// <summary>
        /// The last segment repeats the type name FMessageBoxError rather than a control name, so
        /// this entry keeps the path-plus-segment pattern with the type itself as the segment.
        /// </summary>
        public string EVDARIAManager_AppModels_FMessageBoxError_FMessageBoxError { get => errorBoxFormText; set => errorBoxFormText = value; }
        public string EVDARIAManager_AppModels_FMessageBoxError_btnOk { get => errorBoxOkButtonText; set => errorBoxOkButtonText = value; }
        public string EVDARIAManager_AppModels_FMessageBoxError_btnSaveError { get => errorBoxSaveErrorButtonText; set => errorBoxSaveErrorButtonText = value; }
        /// <summary>
        /// Entries whose last segment starts with txt sit beside btn entries in the same group;
        /// both kinds are plain strings, and nothing in this class treats them differently.
        /// </summary>
        public string EVDARIAManager_AppModels_FMessageBoxError_txtErrorFileName { get => errorBoxFileNameText; set => errorBoxFileNameText = value; }
        public string EVDARIAManager_AppModels_FMessageBoxError_txtSystemError { get => errorBoxSystemErrorText; set => errorBoxSystemErrorText = value; }
        public string EVDARIAManager_AppModels_FMessageBoxError_txtFoundedErrors { get => errorBoxFoundedErrorsText; set => errorBoxFoundedErrorsText = value; }
        public string EVDARIAManager_AppModels_FMessageBoxError_txtErrorSave { get => errorBoxSaveErrorText; set => errorBoxSaveErrorText = value; }
        public string EVDARIAManager_AppModels_FMessageBoxError_txtHeader { get => errorBoxHeaderText; set => errorBoxHeaderText = value; }
        /// <summary>
        /// Exd1 and Exd2 map to two separate fields, so assigning one leaves the other unchanged.
        /// </summary>
        public string EVDARIAManager_AppModels_FMessageBoxError_txtExd1 { get => errorBoxExd1Text; set => errorBoxExd1Text = value; }
        public string EVDARIAManager_AppModels_FMessageBoxError_txtExd2 { get => errorBoxExd2Text; set => errorBoxExd2Text = value; }
        #endregion
        #region EVDARIAManager.EVDARIAEdition.ucCommandSapRfc
        /// <summary>
        /// Only three entries are kept for ucCommandSapRfc, and the grid entry's segment joins the
        /// grid name and column name with an underscore, for example dataGridViewOut plus
        /// cParamOutAssigned.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_ucCommandSapRfc_dataGridViewOut_cParamOutAssigned { get => sapRfcGridOutParamAssigned; set => sapRfcGridOutParamAssigned = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandSapRfc_txtErrorSelectElem { get => sapRfcErrorSelectElemText; set => sapRfcErrorSelectElemText = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandSapRfc_txtErrorCommandName { get => sapRfcErrorCommandNameText; set => sapRfcErrorCommandNameText = value; }
        #endregion
        #region EVDARIAManager.EVDARIAEdition.ucCommandScript
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_label2 { get => scriptLabel2Text; set => scriptLabel2Text = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_tabPage1 { get => scriptTabPage1Text; set => scriptTabPage1Text = value; }
        /// <summary>
        /// These four grid entries use the same grid_column segment pattern; the Entry pair and the
        /// Out pair each write their own field, so changing one column's string does not affect the
        /// other grid's.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_dataGridViewEntry_cParamIn { get => scriptGridEntryParamIn; set => scriptGridEntryParamIn = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_dataGridViewEntry_cParamInAssigned { get => scriptGridEntryParamInAssigned; set => scriptGridEntryParamInAssigned = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_dataGridViewOut_cParamOut { get => scriptGridOutParamOut; set => scriptGridOutParamOut = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_dataGridViewOut_cParamOutAssigned { get => scriptGridOutParamOutAssigned; set => scriptGridOutParamOutAssigned = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_tabPage2 { get => scriptTabPage2Text; set => scriptTabPage2Text = value; }
        /// <summary>
        /// Like every setter in this file, this one stores the value as given; any trimming or
        /// validation has to happen in the caller.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_toolStripButtonSetNextCommandLine { get => scriptSetNextCommandLineButtonText; set => scriptSetNextCommandLineButtonText = value; }
        public string EVDARIAManager_EVDARIAEdition_ucCommandScript_txtInvalidCommandName { get => scriptInvalidCommandNameText; set => scriptInvalidCommandNameText = value; }
        #endregion
        #region EVDARIAManager.EVDARIAEdition.ucConnection
        /// <summary>
        /// lblConType and txtConType are separate properties with separate fields, so they can hold
        /// different strings within the same region.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_ucConnection_lblConType { get => connectionTypeLabelText; set => connectionTypeLabelText = value; }
        public string EVDARIAManager_EVDARIAEdition_ucConnection_label1 { get => connectionLabel1Text; set => connectionLabel1Text = value; }
        public string EVDARIAManager_EVDARIAEdition_ucConnection_txtConType { get => connectionTypeText; set => connectionTypeText = value; }
        public string EVDARIAManager_EVDARIAEdition_ucConnection_txtInvalidConName { get => connectionInvalidNameText; set => connectionInvalidNameText = value; }
        #endregion
        #region EVDARIAManager.EVDARIAEdition.ucConnectionDef
        /// <summary>
        /// ucConnectionDef keeps its own fields, distinct from the ucConnection ones above, even
        /// where the last segment, such as txtConType, is the same; the region prefix in the
        /// property name keeps the two from clashing.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_ucConnectionDef_lblCon { get => connectionDefLabelText; set => connectionDefLabelText = value; }
        public string EVDARIAManager_EVDARIAEdition_ucConnectionDef_lblTipoConexion { get => connectionDefTypeLabelText; set => connectionDefTypeLabelText = value; }
        public string EVDARIAManager_EVDARIAEdition_ucConnectionDef_txtCon { get => connectionDefText; set => connectionDefText = value; }
        public string EVDARIAManager_EVDARIAEdition_ucConnectionDef_txtConType { get => connectionDefTypeText; set => connectionDefTypeText = value; }
        #endregion
        #region EVDARIAManager.EVDARIAEdition.ucVariable
        /// <summary>
        /// These five properties read and write one field each.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_ucVariable_lblRfcCon { get => ucVariableLblRfcCon; set => ucVariableLblRfcCon = value; }
        /// <summary>
        /// Field names in this group follow the property's last segment directly, for example
        /// label1 maps to ucVariableLabel1.
        /// </summary>
        public string EVDARIAManager_EVDARIAEdition_ucVariable_label1 { get => ucVariableLabel1; set => ucVariableLabel1 = value; }
        public string EVDARIAManager_EVDARIAEdition_ucVariable_label2 { get => ucVariableLabel2; set => ucVariableLabel2 = value; }
        public string EVDARIAManager_EVDARIAEdition_ucVariable_label3 { get => ucVariableLabel3; set => ucVariableLabel3 = value; }
        public string EVDARIAManager_EVDARIAEdition_ucVariable_txtInvalidVariableName { get => ucVariableTxtInvalidVariableName; set => ucVariableTxtInvalidVariableName = value; }
        #endregion
        #region EVDARIAManager.EVDARIAServer.FServerServices
        /// <summary>
        /// As with FMessageBoxError, the first entry here uses the type name FServerServices as its
        /// last segment.
        /// </summary>
        public string EVDARIAManager_EVDARIAServer_FServerServices_FServerServices { get => serverServicesFormText; set => serverServicesFormText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_label1 { get => serverServicesLabel1Text; set => serverServicesLabel1Text = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_label2 { get => serverServicesLabel2Text; set => serverServicesLabel2Text = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_lblServicioCore { get => serverServicesCoreLabelText; set => serverServicesCoreLabelText = value; }
        /// <summary>
        /// Status entries have their own fields apart from the label entries, so setting
        /// lblServicioCoreStatus leaves lblServicioCore as it was.
        /// </summary>
        public string EVDARIAManager_EVDARIAServer_FServerServices_lblServicioCoreStatus { get => serverServicesCoreStatusText; set => serverServicesCoreStatusText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_label3 { get => serverServicesLabel3Text; set => serverServicesLabel3Text = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_btnProbarWeb { get => serverServicesProbeWebButtonText; set => serverServicesProbeWebButtonText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_lblServicioTask { get => serverServicesTaskLabelText; set => serverServicesTaskLabelText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_lblServicioTaskStatus { get => serverServicesTaskStatusText; set => serverServicesTaskStatusText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_txtLoadMessage { get => serverServicesLoadMessageText; set => serverServicesLoadMessageText = value; }
        /// <summary>
        /// txtStopService and txtStop, like txtStartService and txtStart, are four distinct
        /// properties, each with its own field, so assigning one of a pair never changes the other.
        /// </summary>
        public string EVDARIAManager_EVDARIAServer_FServerServices_txtStopService { get => serverServicesStopServiceText; set => serverServicesStopServiceText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_txtStartService { get => serverServicesStartServiceText; set => serverServicesStartServiceText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_txtConfigureWebUrl { get => serverServicesConfigureWebUrlText; set => serverServicesConfigureWebUrlText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_txtStop { get => serverServicesStopText; set => serverServicesStopText = value; }
        public string EVDARIAManager_EVDARIAServer_FServerServices_txtStart { get => serverServicesStartText; set => serverServicesStartText = value; }
        #endregion
    }
}
