/*
 * Holds display strings for several screens in one object: about, environment edit and selection,
 * main form, deactivation code, terms and conditions, and license configuration, plus one
 * LangDataCollection instance. Each string property is a plain read/write pass-through to its own
 * field, with no checks, defaults or change notification. Code that loads a language writes values
 * through the setters, and screen code reads them back through the getters. No call order is
 * enforced, and a getter returns whatever its setter last stored. Property names join segments
 * with underscores; the field names use their own camel-case names.
 */
using R3.DevCombineTools;

namespace EVDARIA.ServerCore
{
	public partial class LangRef
	{
		/// <summary>
		/// Creates a new LangDataCollection, so the LangDataCollection getter returns an object
		/// right after construction. None of the string fields are assigned here.
		/// </summary>
		public LangRef()
		{
			dataCollection = new LangDataCollection();
		}

		/// <summary>
		/// Exposes the collection by reference. The setter swaps the whole instance without a null
		/// check, so code still holding the old reference keeps using the old collection.
		/// </summary>
		public LangDataCollection LangDataCollection
		{
			get
			{
				return dataCollection;
			}
			set
			{
				dataCollection = value;
			}
		}

		/// <summary>
		/// Adding or renaming an entry means keeping the getter and setter on the same field. For
		/// example, EVDARIAManager_AboutEVDARIA_lblVersion pairs with aboutEvdariaLblVersion.
		/// Renaming a property changes the public member name that callers compile against.
		/// </summary>
		public string EVDARIAManager_AboutEVDARIA_AboutEVDARIA
		{
			get
			{
				return aboutEvdariaAboutEvdaria;
			}
			set
			{
				aboutEvdariaAboutEvdaria = value;
			}
		}

		public string EVDARIAManager_AboutEVDARIA_lblVersion
		{
			get
			{
				return aboutEvdariaLblVersion;
			}
			set
			{
				aboutEvdariaLblVersion = value;
			}
		}

		/// <summary>
		/// Reads and writes only aboutEvdariaLinkLabel1. The text held by strWebPage further down
		/// sits in a separate field, so setting one leaves the other unchanged.
		/// </summary>
		public string EVDARIAManager_AboutEVDARIA_linkLabel1
		{
			get
			{
				return aboutEvdariaLinkLabel1;
			}
			set
			{
				aboutEvdariaLinkLabel1 = value;
			}
		}

		public string EVDARIAManager_AboutEVDARIA_lblCopyRight
		{
			get
			{
				return aboutEvdariaLblCopyRight;
			}
			set
			{
				aboutEvdariaLblCopyRight = value;
			}
		}

		public string EVDARIAManager_AboutEVDARIA_txtVersion
		{
			get
			{
				return aboutEvdariaTxtVersion;
			}
			set
			{
				aboutEvdariaTxtVersion = value;
			}
		}

		public string EVDARIAManager_AboutEVDARIA_txtCopyRight
		{
			get
			{
				return aboutEvdariaTxtCopyRight;
			}
			set
			{
				aboutEvdariaTxtCopyRight = value;
			}
		}

		/// <summary>
		/// Several screens have their own txtErrorLoad property: about, environment edit,
		/// environment selection and main form. Each is backed by a distinct field, so setting one
		/// screen's load-error text does not affect the others.
		/// </summary>
		public string EVDARIAManager_AboutEVDARIA_txtErrorLoad
		{
			get
			{
				return aboutEvdariaTxtErrorLoad;
			}
			set
			{
				aboutEvdariaTxtErrorLoad = value;
			}
		}

		public string EVDARIAManager_AboutEVDARIA_strWebPage
		{
			get
			{
				return aboutEvdariaStrWebPage;
			}
			set
			{
				aboutEvdariaStrWebPage = value;
			}
		}

		/// <summary>
		/// Where the last name segment repeats the screen segment, the property maps to a field
		/// ending in Form, here environmentEditForm. The same shape holds for the environment
		/// selection, main form, deactivation code, terms and license screens.
		/// </summary>
		public string EVDARIAManager_FEnvironmentEdit_FEnvironmentEdit
		{
			get
			{
				return environmentEditForm;
			}
			set
			{
				environmentEditForm = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_label1
		{
			get
			{
				return environmentEditLabel1;
			}
			set
			{
				environmentEditLabel1 = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_label2
		{
			get
			{
				return environmentEditLabel2;
			}
			set
			{
				environmentEditLabel2 = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_label3
		{
			get
			{
				return environmentEditLabel3;
			}
			set
			{
				environmentEditLabel3 = value;
			}
		}

		/// <summary>
		/// Holds only the button text. Nothing in this class reacts to a button or triggers a save.
		/// </summary>
		public string EVDARIAManager_FEnvironmentEdit_toolStripButtonGuardar
		{
			get
			{
				return environmentEditToolStripButtonGuardar;
			}
			set
			{
				environmentEditToolStripButtonGuardar = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_txtErrorLoad
		{
			get
			{
				return environmentEditTxtErrorLoad;
			}
			set
			{
				environmentEditTxtErrorLoad = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_txtErrorSave
		{
			get
			{
				return environmentEditTxtErrorSave;
			}
			set
			{
				environmentEditTxtErrorSave = value;
			}
		}

		/// <summary>
		/// This property and the ones after it through txtEnvironmentSaved store message text only.
		/// No name, URL or description check runs in this class, and any string, including null, is
		/// accepted.
		/// </summary>
		public string EVDARIAManager_FEnvironmentEdit_txtValidName
		{
			get
			{
				return environmentEditTxtValidName;
			}
			set
			{
				environmentEditTxtValidName = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_txtValidUrl
		{
			get
			{
				return environmentEditTxtValidUrl;
			}
			set
			{
				environmentEditTxtValidUrl = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_txtInvalidUrl
		{
			get
			{
				return environmentEditTxtInvalidUrl;
			}
			set
			{
				environmentEditTxtInvalidUrl = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_txtValidDesc
		{
			get
			{
				return environmentEditTxtValidDesc;
			}
			set
			{
				environmentEditTxtValidDesc = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_txtNameDuplicated
		{
			get
			{
				return environmentEditTxtNameDuplicated;
			}
			set
			{
				environmentEditTxtNameDuplicated = value;
			}
		}

		public string EVDARIAManager_FEnvironmentEdit_txtEnvironmentSaved
		{
			get
			{
				return environmentEditTxtEnvironmentSaved;
			}
			set
			{
				environmentEditTxtEnvironmentSaved = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_FEnvironmentSelection
		{
			get
			{
				return environmentSelectionForm;
			}
			set
			{
				environmentSelectionForm = value;
			}
		}

		/// <summary>
		/// The field name does not follow from the property name by a mechanical rule. Here
		/// toolStripButtonSeleccionarAmbiente maps to environmentSelectionSelectButton, so each
		/// pair must be checked by reading the accessor.
		/// </summary>
		public string EVDARIAManager_FEnvironmentSelection_toolStripButtonSeleccionarAmbiente
		{
			get
			{
				return environmentSelectionSelectButton;
			}
			set
			{
				environmentSelectionSelectButton = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_toolStripButtonAgregarAmbiente
		{
			get
			{
				return environmentSelectionAddButton;
			}
			set
			{
				environmentSelectionAddButton = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_toolStripButtonEditarAmbiente
		{
			get
			{
				return environmentSelectionEditButton;
			}
			set
			{
				environmentSelectionEditButton = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_toolStripButtonEliminarAmbiente
		{
			get
			{
				return environmentSelectionDeleteButton;
			}
			set
			{
				environmentSelectionDeleteButton = value;
			}
		}

		/// <summary>
		/// This property and the next two hold the column header texts for cAmbiente, cUrl and
		/// cDesc. Each column has its own field, so the three can be set independently and in any
		/// order.
		/// </summary>
		public string EVDARIAManager_FEnvironmentSelection_dataGridViewAmbientes_cAmbiente
		{
			get
			{
				return environmentSelectionGridAmbienteColumn;
			}
			set
			{
				environmentSelectionGridAmbienteColumn = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_dataGridViewAmbientes_cUrl
		{
			get
			{
				return environmentSelectionGridUrlColumn;
			}
			set
			{
				environmentSelectionGridUrlColumn = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_dataGridViewAmbientes_cDesc
		{
			get
			{
				return environmentSelectionGridDescColumn;
			}
			set
			{
				environmentSelectionGridDescColumn = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_txtErrorLoad
		{
			get
			{
				return environmentSelectionTxtErrorLoad;
			}
			set
			{
				environmentSelectionTxtErrorLoad = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_txtErrorSelectEnvironment
		{
			get
			{
				return environmentSelectionTxtErrorSelect;
			}
			set
			{
				environmentSelectionTxtErrorSelect = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_txtErrorAddEnvironment
		{
			get
			{
				return environmentSelectionTxtErrorAdd;
			}
			set
			{
				environmentSelectionTxtErrorAdd = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_txtErrorEditEnvironment
		{
			get
			{
				return environmentSelectionTxtErrorEdit;
			}
			set
			{
				environmentSelectionTxtErrorEdit = value;
			}
		}

		/// <summary>
		/// The segment txtaskdeleteenvironment is all lower case, unlike its neighbours. C# member
		/// names are case-sensitive, so callers must use exactly this spelling.
		/// </summary>
		public string EVDARIAManager_FEnvironmentSelection_txtaskdeleteenvironment
		{
			get
			{
				return environmentSelectionTxtAskDelete;
			}
			set
			{
				environmentSelectionTxtAskDelete = value;
			}
		}

		public string EVDARIAManager_FEnvironmentSelection_txtErrorDelEnvironment
		{
			get
			{
				return environmentSelectionTxtErrorDelete;
			}
			set
			{
				environmentSelectionTxtErrorDelete = value;
			}
		}

		/// <summary>
		/// Stores the license-restriction message for the selection screen. This class does not
		/// evaluate any license; it only holds the text.
		/// </summary>
		public string EVDARIAManager_FEnvironmentSelection_txtErrorLicenseRestriction
		{
			get
			{
				return environmentSelectionTxtErrorLicenseRestriction;
			}
			set
			{
				environmentSelectionTxtErrorLicenseRestriction = value;
			}
		}

		/// <summary>
		/// The main form title maps to mainFormForm. It is separate from the status label and menu
		/// texts that follow.
		/// </summary>
		public string EVDARIAManager_MainForm_MainForm
		{
			get
			{
				return mainFormForm;
			}
			set
			{
				mainFormForm = value;
			}
		}

		public string EVDARIAManager_MainForm_toolStripStatusLabel
		{
			get
			{
				return mainFormStatusLabel;
			}
			set
			{
				mainFormStatusLabel = value;
			}
		}

		public string EVDARIAManager_MainForm_fileMenu
		{
			get
			{
				return mainFormFileMenu;
			}
			set
			{
				mainFormFileMenu = value;
			}
		}

		/// <summary>
		/// The identifier contains a non-ASCII letter, which C# permits, while the backing field
		/// mainFormEvdariaManagementMenuItem is plain ASCII. Callers must match the property name
		/// character for character.
		/// </summary>
		public string EVDARIAManager_MainForm_gestiónEVDARIAToolStripMenuItem
		{
			get
			{
				return mainFormEvdariaManagementMenuItem;
			}
			set
			{
				mainFormEvdariaManagementMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_transportesToolStripMenuItem
		{
			get
			{
				return mainFormTransportsMenuItem;
			}
			set
			{
				mainFormTransportsMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_licenciaToolStripMenuItem
		{
			get
			{
				return mainFormLicenseMenuItem;
			}
			set
			{
				mainFormLicenseMenuItem = value;
			}
		}

		/// <summary>
		/// The trailing 1 belongs to the property name and is absent from the field name
		/// mainFormSystemConfigMenuItem. Keep the suffix when referring to the property.
		/// </summary>
		public string EVDARIAManager_MainForm_configuraciónDelSistemaToolStripMenuItem1
		{
			get
			{
				return mainFormSystemConfigMenuItem;
			}
			set
			{
				mainFormSystemConfigMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_administradorDeServiciosToolStripMenuItem1
		{
			get
			{
				return mainFormServiceManagerMenuItem;
			}
			set
			{
				mainFormServiceManagerMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_libreríaEVDARIAToolStripMenuItem
		{
			get
			{
				return mainFormEvdariaLibraryMenuItem;
			}
			set
			{
				mainFormEvdariaLibraryMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_visorDeEventosToolStripMenuItem
		{
			get
			{
				return mainFormEventViewerMenuItem;
			}
			set
			{
				mainFormEventViewerMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_salirToolStripMenuItem
		{
			get
			{
				return mainFormExitMenuItem;
			}
			set
			{
				mainFormExitMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_helpMenu
		{
			get
			{
				return mainFormHelpMenu;
			}
			set
			{
				mainFormHelpMenu = value;
			}
		}

		/// <summary>
		/// The help menu and its two items, here and below, each keep separate fields, so the menu
		/// caption and item captions are set one by one.
		/// </summary>
		public string EVDARIAManager_MainForm_contenidoToolStripMenuItem
		{
			get
			{
				return mainFormContentsMenuItem;
			}
			set
			{
				mainFormContentsMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_acercaDeToolStripMenuItem
		{
			get
			{
				return mainFormAboutMenuItem;
			}
			set
			{
				mainFormAboutMenuItem = value;
			}
		}

		public string EVDARIAManager_MainForm_txtErrorLoad
		{
			get
			{
				return mainFormTxtErrorLoad;
			}
			set
			{
				mainFormTxtErrorLoad = value;
			}
		}

		public string EVDARIAManager_MainForm_txtErrorOpenContext
		{
			get
			{
				return mainFormTxtErrorOpenContext;
			}
			set
			{
				mainFormTxtErrorOpenContext = value;
			}
		}

		/// <summary>
		/// Another all-lower-case segment, txtaskrequirepermissions, which must be used exactly as
		/// written.
		/// </summary>
		public string EVDARIAManager_MainForm_txtaskrequirepermissions
		{
			get
			{
				return mainFormTxtAskRequirePermissions;
			}
			set
			{
				mainFormTxtAskRequirePermissions = value;
			}
		}

		public string EVDARIAManager_MainForm_txtErrorLoadConf
		{
			get
			{
				return mainFormTxtErrorLoadConf;
			}
			set
			{
				mainFormTxtErrorLoadConf = value;
			}
		}

		public string EVDARIAManager_MainForm_txtErrorLoadLic
		{
			get
			{
				return mainFormTxtErrorLoadLic;
			}
			set
			{
				mainFormTxtErrorLoadLic = value;
			}
		}

		public string EVDARIAManager_MainForm_txtErrorPath
		{
			get
			{
				return mainFormTxtErrorPath;
			}
			set
			{
				mainFormTxtErrorPath = value;
			}
		}

		public string EVDARIAManager_MainForm_txtModeAdmon
		{
			get
			{
				return mainFormTxtModeAdmon;
			}
			set
			{
				mainFormTxtModeAdmon = value;
			}
		}

		/// <summary>
		/// This is a different property from toolStripStatusLabel above. It is backed by
		/// mainFormTxtStatusLabel rather than mainFormStatusLabel, so setting one does not fill the
		/// other.
		/// </summary>
		public string EVDARIAManager_MainForm_txtStatusLabel
		{
			get
			{
				return mainFormTxtStatusLabel;
			}
			set
			{
				mainFormTxtStatusLabel = value;
			}
		}

		public string EVDARIAManager_MainForm_txtInvalidServerLicense
		{
			get
			{
				return mainFormTxtInvalidServerLicense;
			}
			set
			{
				mainFormTxtInvalidServerLicense = value;
			}
		}

		/// <summary>
		/// This property starts a group of five SetIni texts (instructions, path, language, ask
		/// config, not config), each with its own field. Filling some does not fill the rest.
		/// </summary>
		public string EVDARIAManager_MainForm_txtSetIniInstructions
		{
			get
			{
				return mainFormTxtSetIniInstructions;
			}
			set
			{
				mainFormTxtSetIniInstructions = value;
			}
		}

		public string EVDARIAManager_MainForm_txtSetIniPath
		{
			get
			{
				return mainFormTxtSetIniPath;
			}
			set
			{
				mainFormTxtSetIniPath = value;
			}
		}

		public string EVDARIAManager_MainForm_txtSetIniLang
		{
			get
			{
				return mainFormTxtSetIniLang;
			}
			set
			{
				mainFormTxtSetIniLang = value;
			}
		}

		public string EVDARIAManager_MainForm_txtSetIniAskConfig
		{
			get
			{
				return mainFormTxtSetIniAskConfig;
			}
			set
			{
				mainFormTxtSetIniAskConfig = value;
			}
		}

		public string EVDARIAManager_MainForm_txtSetIniNotConfig
		{
			get
			{
				return mainFormTxtSetIniNotConfig;
			}
			set
			{
				mainFormTxtSetIniNotConfig = value;
			}
		}

		/// <summary>
		/// The property is spelled txtMsgAtention while its field is mainFormTxtMsgAttention.
		/// Callers must use the property spelling.
		/// </summary>
		public string EVDARIAManager_MainForm_txtMsgAtention
		{
			get
			{
				return mainFormTxtMsgAttention;
			}
			set
			{
				mainFormTxtMsgAttention = value;
			}
		}

		public string EVDARIAManager_MainForm_txtMsgInfoExported
		{
			get
			{
				return mainFormTxtMsgInfoExported;
			}
			set
			{
				mainFormTxtMsgInfoExported = value;
			}
		}

		public string EVDARIAManager_MainForm_txtMsgOperCancelled
		{
			get
			{
				return mainFormTxtMsgOperCancelled;
			}
			set
			{
				mainFormTxtMsgOperCancelled = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_FDeactivationCode
		{
			get
			{
				return deactivationCodeForm;
			}
			set
			{
				deactivationCodeForm = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_linkLabelDeact
		{
			get
			{
				return deactivationCodeLinkLabel;
			}
			set
			{
				deactivationCodeLinkLabel = value;
			}
		}

		/// <summary>
		/// The numbered load messages 0 to 3 here, and the error messages 0 to 3 below, are eight
		/// independent properties. This class does no indexing, looping or joining over them, so
		/// any sequence is built by whoever reads them.
		/// </summary>
		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadMessage0
		{
			get
			{
				return deactivationCodeTxtLoadMessage0;
			}
			set
			{
				deactivationCodeTxtLoadMessage0 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadMessage1
		{
			get
			{
				return deactivationCodeTxtLoadMessage1;
			}
			set
			{
				deactivationCodeTxtLoadMessage1 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadMessage2
		{
			get
			{
				return deactivationCodeTxtLoadMessage2;
			}
			set
			{
				deactivationCodeTxtLoadMessage2 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadMessage3
		{
			get
			{
				return deactivationCodeTxtLoadMessage3;
			}
			set
			{
				deactivationCodeTxtLoadMessage3 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadErrorMess0
		{
			get
			{
				return deactivationCodeTxtLoadErrorMess0;
			}
			set
			{
				deactivationCodeTxtLoadErrorMess0 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadErrorMess1
		{
			get
			{
				return deactivationCodeTxtLoadErrorMess1;
			}
			set
			{
				deactivationCodeTxtLoadErrorMess1 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadErrorMess2
		{
			get
			{
				return deactivationCodeTxtLoadErrorMess2;
			}
			set
			{
				deactivationCodeTxtLoadErrorMess2 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLoadErrorMess3
		{
			get
			{
				return deactivationCodeTxtLoadErrorMess3;
			}
			set
			{
				deactivationCodeTxtLoadErrorMess3 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtLicNum
		{
			get
			{
				return deactivationCodeTxtLicNum;
			}
			set
			{
				deactivationCodeTxtLicNum = value;
			}
		}

		/// <summary>
		/// The txtasklicaut0 and txtasklicaut1 names are lower case after txt and must be used as
		/// written. Each index has its own field.
		/// </summary>
		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtasklicaut0
		{
			get
			{
				return deactivationCodeTxtAskLicAut0;
			}
			set
			{
				deactivationCodeTxtAskLicAut0 = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtasklicaut1
		{
			get
			{
				return deactivationCodeTxtAskLicAut1;
			}
			set
			{
				deactivationCodeTxtAskLicAut1 = value;
			}
		}

		/// <summary>
		/// Holds the txtwebdeact text in deactivationCodeTxtWebDeact. It is separate from the
		/// linkLabelDeact caption above.
		/// </summary>
		public string EVDARIAManager_EVDARIAConfigs_FDeactivationCode_txtwebdeact
		{
			get
			{
				return deactivationCodeTxtWebDeact;
			}
			set
			{
				deactivationCodeTxtWebDeact = value;
			}
		}

		/// <summary>
		/// The terms screen has three entries here: the form title and the two button captions that
		/// follow, each with a separate field.
		/// </summary>
		public string EVDARIAManager_EVDARIAConfigs_FTermsConditions_FTermsConditions
		{
			get
			{
				return termsConditionsForm;
			}
			set
			{
				termsConditionsForm = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FTermsConditions_btnAccept
		{
			get
			{
				return termsConditionsAcceptButton;
			}
			set
			{
				termsConditionsAcceptButton = value;
			}
		}

		public string EVDARIAManager_EVDARIAConfigs_FTermsConditions_btnReject
		{
			get
			{
				return termsConditionsRejectButton;
			}
			set
			{
				termsConditionsRejectButton = value;
			}
		}

		/// <summary>
		/// The license configuration screen's title maps to licenseConfigForm and is the only entry
		/// for that screen in this class.
		/// </summary>
		public string EVDARIAManager_EVDARIAConfigs_FLicenseConfig_FLicenseConfig
		{
			get
			{
				return licenseConfigForm;
			}
			set
			{
				licenseConfigForm = value;
			}
		}
	}
}
