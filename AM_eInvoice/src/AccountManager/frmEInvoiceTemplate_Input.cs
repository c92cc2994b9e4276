/*
 * Runs a DevExpress dialog for browsing, creating, editing and soft-deleting e-invoice templates,
 * with a live HTML preview of a sample invoice. The constructors load templates through a stored
 * procedure into TemplateDS. init then builds one sample bill in billDS, binds the logo,
 * background and layout lookups, and attaches the handlers. When the form is shown,
 * updateEInvoiceTemplate_Input copies the selected template into the inputs and image byte arrays
 * and calls reLoadReport. reLoadReport merges the sample bill, the layout's XSL and those bytes
 * into HTML through TransformXML. Most handlers share sTemplateCD, byteLogo, byteBackground and
 * inputState, and Save sends the form's values to setEInvoice_template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;

using AccountManager;
using AM_eInvoice;
using Utils;

using Microsoft.Win32;

using DevExpress.XtraPrinting;
using System.Linq;


namespace AccountManager
{
    /// <summary>
    /// Form Select Invoice Template 
    /// </summary>
    public class frmEInvoiceTemplate_Input : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Declare EInvoice_TemplateSelect
        /// </summary>
        /// <param name="_sTemplateCD"></param>
        public delegate void EInvoiceTemplate_InputEventHandler(string _sTemplateCD);

        /// <summary>
        /// Raised in two places: by buttonSelect_Click with the chosen code, and in copy mode by
        /// buttonSave_Click with the code just saved. It is invoked with no null check, so a caller
        /// must subscribe before either path runs.
        /// </summary>
        public event EInvoiceTemplate_InputEventHandler SelectTemplate;

        /// <summary>
        /// Replaced in init by the result of bill_Select_EInvoice and then reduced to one sample
        /// BILL row and one empty BILLDETAIL row. reLoadReport overwrites the image columns of that
        /// single row on every render.
        /// </summary>
        DataSet billDS = new DataSet();

        /// <summary>
        /// Data TemplateDS
        /// </summary>
        DataSet TemplateDS = new DataSet();

        /// <summary>
        /// The mode the form was opened with. Only the second constructor sets it, and it must be
        /// set before init runs because init and initControl both branch on it. setEnabledControls
        /// reads it next to its own argument, so the opening mode limits what any later state can
        /// enable.
        /// </summary>
        private AM_Enums.EInvoiceTemplateInput inputState = AM_Enums.EInvoiceTemplateInput.insert;

        /// <summary>
        /// Document Template CD
        /// </summary>
        public string sTemplateCD = "";

        /// <summary>
        /// Written into the sample bill only when non-empty, so an empty symbol leaves that column
        /// at the new row's default.
        /// </summary>
        private string sFORM_SYMBOL = "";
        private string sBILL_SYMBOL = "";
        /// <summary>
        /// Used only when inputState is lookupWithReadOnly. They then fill both the sample bill row
        /// and the company text boxes, and in every other mode the Common values are used. Email
        /// and website reach the sample bill but have no text box.
        /// </summary>
        private string sCOMPANY_NM = "";
        private string sCOMPANY_TAX_CD = "";
        private string sCOMPANY_ADDRESS = "";
        private string sCOMPANY_ACCOUNT_NUM = "";
        private string sCOMPANY_BANK_NM = "";
        private string sCOMPANY_TEL = "";
        private string sCOMPANY_FAX = "";
        private string sCOMPANY_EMAIL = "";
        private string sCOMPANY_WEBSITE = "";

        /// <summary>
        /// Refreshed from the selected layout's XSL column at the start of each reLoadReport, and
        /// used only by the TransformXML call that follows.
        /// </summary>
        private string sXSL = "";
        /// <summary>
        /// These names are saved with the template next to the image bytes. They are set at the
        /// same moments as byteLogo and byteBackground: on file open, on a lookup selection and on
        /// a template load.
        /// </summary>
        private string sLogoNM = "";
        private string sBackgroundNM = "";

        /// <summary>
        /// Starts false and becomes true after the first successful render, so the zoom keystroke
        /// is sent at most once per form instance.
        /// </summary>
        private bool isZoomOut;
        /// <summary>
        /// The raw bytes of the current logo and background, or null when there is none. They are
        /// turned into Base64 for both the preview row and the saved template, and Base64 is also
        /// the form in which a stored entry is matched.
        /// </summary>
        private byte[] byteLogo;
        private byte[] byteBackground;
        /// <summary>
        /// These are bound directly as the data sources of cbLogo and cbBackground. Filters on them
        /// therefore search exactly the entries the user can pick from, by content (LOGO or
        /// BACKGROUND) or by STT.
        /// </summary>
        private DataTable dtLogo;
        private DataTable dtBackground;

        /// <summary>
        /// Contructor frmEInvoiceTemplate_Input
        /// </summary>
        public frmEInvoiceTemplate_Input()
        {
            // InitializeComponent must come first, because every later step reads or changes
            // designer controls.
            InitializeComponent();
            // The height follows the working area of the primary screen, leaving 70 pixels, so the
            // form fits above the taskbar whatever the screen size.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - 70;

            // Applied before init while the template lookup is still empty. EditValue is null, so
            // Delete and Modify start disabled, and the insert state enables the name, image and
            // layout inputs together with Save.
            setEnabledControls(AM_Enums.EInvoiceTemplateInput.insert);

            // This constructor queries no templates, so TemplateDS stays an empty DataSet and
            // sTemplateCD stays empty. The first Save therefore inserts a new template.
            init();
            // Captions are also set again on Shown, so both constructors end with translated
            // captions.
            setLanguageforControls();
        }

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="_inputState"></param>
        /// <param name="_TemplateCD"></param>
        /// <param name="_sFORM_SYMBOL"></param>
        /// <param name="_sBILL_SYMBOL"></param>
        /// <param name="_sCOMPANY_NM"></param>
        /// <param name="_sCOMPANY_TAX_CD"></param>
        /// <param name="_sCOMPANY_ADDRESS"></param>
        /// <param name="_sCOMPANY_ACCOUNT_NUM"></param>
        /// <param name="_sCOMPANY_BANK_NM"></param>
        /// <param name="_sCOMPANY_TEL"></param>
        /// <param name="_sCOMPANY_FAX"></param>
        /// <param name="_sCOMPANY_EMAIL"></param>
        /// <param name="_sCOMPANY_WEBSITE"></param>
        public frmEInvoiceTemplate_Input(AM_Enums.EInvoiceTemplateInput _inputState, string _TemplateCD, 
                                        string _sFORM_SYMBOL = "",
                                        string _sBILL_SYMBOL = "",
                                        string _sCOMPANY_NM = "",
                                        string _sCOMPANY_TAX_CD = "",
                                        string _sCOMPANY_ADDRESS = "",
                                        string _sCOMPANY_ACCOUNT_NUM = "",
                                        string _sCOMPANY_BANK_NM = "",
                                        string _sCOMPANY_TEL = "",
                                        string _sCOMPANY_FAX = "",
                                        string _sCOMPANY_EMAIL = "",
                                        string _sCOMPANY_WEBSITE = "")
        {
            // Same sizing as the parameterless constructor.
            InitializeComponent();
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - 70;

            // Assigned before init runs below, because init chooses the sample company from
            // inputState and initControl shows or hides Insert from it.
            inputState = _inputState;
            sTemplateCD = _TemplateCD;

            // Kept for the sample bill row that init builds.
            sFORM_SYMBOL = _sFORM_SYMBOL;
            sBILL_SYMBOL = _sBILL_SYMBOL;

            // These take effect only in lookupWithReadOnly mode, both in init and in
            // updateEInvoiceTemplate_Input.
            sCOMPANY_NM = _sCOMPANY_NM;
            sCOMPANY_TAX_CD = _sCOMPANY_TAX_CD;
            sCOMPANY_ADDRESS = _sCOMPANY_ADDRESS;
            sCOMPANY_ACCOUNT_NUM = _sCOMPANY_ACCOUNT_NUM;
            sCOMPANY_BANK_NM = _sCOMPANY_BANK_NM;
            sCOMPANY_TEL = _sCOMPANY_TEL;
            sCOMPANY_FAX = _sCOMPANY_FAX;
            sCOMPANY_EMAIL = _sCOMPANY_EMAIL;
            sCOMPANY_WEBSITE = _sCOMPANY_WEBSITE;


            // In copy mode the lookup is filled by calling the procedure with an empty code
            // instead of the given one. sTemplateCD still keeps the passed code, so that template
            // is preselected below.
            if (_inputState == AM_Enums.EInvoiceTemplateInput.lookup)
            {
                _TemplateCD = "";
            }

            string sQuery;
            // The code goes inside a quoted SQL literal, so it is escaped first. Quotes and
            // backslashes in a code cannot end the literal.
            sQuery = "CALL getEInvoice_template('" + escapeSqlValue(_TemplateCD) + "');";
            // Replaces the empty DataSet from the field initializer. If the call returns null, the
            // lookup keeps no data source and the later steps find no template row.
            TemplateDS = Net_Procedur.Instance.execute(sQuery);

            if (TemplateDS != null && TemplateDS.Tables.Count > 0)
            {
                // Later filters refer to this table as "TemplateInfo", so it must be renamed
                // before any of them runs.
                TemplateDS.Tables[0].TableName = "TemplateInfo";
                
                // The lookup is bound to a copy. Row filters set on TemplateDS therefore never
                // hide entries in the drop-down.
                cbInvoiceTemplate.Properties.DataSource = TemplateDS.Tables[0].Copy();
                // The name column follows the configured language, for example "TEMPLATE_NM_ENG".
                // The value stored in EditValue is the template code.
                cbInvoiceTemplate.Properties.DisplayMember = "TEMPLATE_NM_" + Config.Instance.configData.languages;
                cbInvoiceTemplate.Properties.ValueMember = "TEMPLATE_CD";

                // The designer adds the three language name columns hidden. This line makes only
                // the current language's column visible in the drop-down.
                cbInvoiceTemplate.Properties.Columns["TEMPLATE_NM_" + Config.Instance.configData.languages].Visible = true;

                cbInvoiceTemplate.Properties.ShowHeader = false;

                // This raises cbInvoiceTemplate_EditValueChanged only if that handler is already
                // attached. registEvent runs later in init, so nothing reloads here.
                cbInvoiceTemplate.EditValue = sTemplateCD;
            }

            // A null result is only traced. The form still opens with an empty template lookup.
            if (TemplateDS == null)
            {
                // The code written to the trace is the one used in the query, so it is empty in
                // copy mode.
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.NORMAL, _TemplateCD + " [ No Template Data ]");
            }

            // init runs after the lookup has its value, and setEnabledControls runs after init.
            // The enable rules therefore see the preselected template code in EditValue.
            init();
            setEnabledControls(inputState);
        }

        #region Method

        private void init()
        {
            // The common font is applied before any lookup is bound or the preview is built.
            Common.SetFont(this);
            initControl();
            registEvent();

            string sQuery;
            // Fetches today's bills only to get the two table schemas. A sample row is then added
            // to each table to feed the preview.
            sQuery = "CALL bill_Select_EInvoice('" + DateTime.Now.ToString("yyyyMMdd") + "', '" + DateTime.Now.ToString("yyyyMMdd") + "', 'null', '');";
            // Both range ends are the current day in yyyyMMdd form. The rows are cleared right
            // away, so no real bill ever reaches the preview.
            billDS = Net_Procedur.Instance.execute(sQuery);

            // Both BILL and BILLDETAIL must be returned, or no sample rows are added and
            // reLoadReport shows nothing.
            if (billDS != null && billDS.Tables.Count > 1)
            {
                // The result sets are named by position, the first as BILL and the second as
                // BILLDETAIL. The rest of this method and reLoadReport reach them only by these
                // names.
                billDS.Tables[0].TableName = "BILL";
                billDS.Tables[1].TableName = "BILLDETAIL";
                billDS.Tables["BILL"].Rows.Clear();
                billDS.Tables["BILLDETAIL"].Rows.Clear();

                //BILL
                DataRow drValue = billDS.Tables["BILL"].NewRow();
                // The bill number here is a placeholder. It matches the number passed to
                // CreateInvoiceXml in reLoadReport.
                drValue["BILL_NO"] = "0000000";
                // Both start empty here and are set by reLoadReport to the Base64 of the current
                // images before each render.
                drValue["LOGO"] = "";
                drValue["BACKGROUND"] = "";
                // The sample invoice shows the moment the form was opened as its bill date.
                drValue["BILL_YMD"] = DateTime.Now;

                // An empty symbol leaves the column as the new row's default instead of writing an
                // empty string.
                if (sFORM_SYMBOL != "")
                {
                    drValue["FORM_SYMBOL"] = sFORM_SYMBOL;
                }

                if (sBILL_SYMBOL != "")
                {
                    drValue["BILL_SYMBOL"] = sBILL_SYMBOL;
                }
                
                // When the form is opened for a given company, the sample shows that company's
                // details. Otherwise it shows the logged-in company from Common.
                if (AM_Enums.EInvoiceTemplateInput.lookupWithReadOnly == inputState)
                {
                    drValue["COMPANY_NM"] = sCOMPANY_NM;
                    drValue["COMPANY_TAX_CD"] = sCOMPANY_TAX_CD;
                    drValue["COMPANY_ADDRESS"] = sCOMPANY_ADDRESS;
                    drValue["COMPANY_ACCOUNT_NUM"] = sCOMPANY_ACCOUNT_NUM;
                    drValue["COMPANY_BANK_NM"] = sCOMPANY_BANK_NM;
                    drValue["COMPANY_TEL"] = sCOMPANY_TEL;
                    drValue["COMPANY_FAX"] = sCOMPANY_FAX;
                    drValue["COMPANY_EMAIL"] = sCOMPANY_EMAIL;
                    drValue["COMPANY_WEBSITE"] = sCOMPANY_WEBSITE;
                }
                else
                {
                    drValue["COMPANY_NM"] = Common.VarCOMPANY_NAME;
                    drValue["COMPANY_TAX_CD"] = Common.VarTAX_CD;
                    drValue["COMPANY_ADDRESS"] = Common.VarCOMPANY_ADDRESS;
                    drValue["COMPANY_ACCOUNT_NUM"] = Common.VarACCOUNT_NUM;
                    drValue["COMPANY_BANK_NM"] = Common.VarBANK_NM;
                    drValue["COMPANY_TEL"] = Common.VarCOMPANY_TEL;
                    drValue["COMPANY_FAX"] = Common.VarFAX;
                    drValue["COMPANY_EMAIL"] = Common.VarCOMPANY_EMAIL;
                    drValue["COMPANY_WEBSITE"] = Common.VarCOMPANY_WEBSITE;
                }
                // This is the only BILL row. reLoadReport reads and writes it as Rows[0].
                billDS.Tables["BILL"].Rows.Add(drValue);

                //BILLDETAIL
                drValue = billDS.Tables["BILLDETAIL"].NewRow();
                // An empty detail row is added so the sample invoice has one line item.
                billDS.Tables["BILLDETAIL"].Rows.Add(drValue);
            }

            // The HTML-to-PDF dependency is fetched up front so that buttonPDF_Click can use it.
            eInvoice_Common.Instance.Download_SelectHtmlDll_File();
        }

        /// <summary>
        /// Initializing controls
        /// </summary>
        private void initControl()
        {
            #region Images
            // Logos and backgrounds already stored on templates are offered for reuse. STT is a
            // running number that identifies the entry.
            dtLogo = getDatatableLOGO();
            // dtLogo and cbLogo share one table, so a row found with dtLogo.Select can be selected
            // by putting its STT into EditValue.
            cbLogo.Properties.DataSource = dtLogo;
            cbLogo.Properties.ShowHeader = false;
            cbLogo.Properties.DisplayMember = "LOGO_NM";
            cbLogo.Properties.ValueMember = "STT";

            // Built the same way as the logo list, from backgrounds stored on templates that are
            // not deleted.
            dtBackground = getDatatableBACKGROUND();
            cbBackground.Properties.DataSource = dtBackground;
            cbBackground.Properties.ShowHeader = false;
            cbBackground.Properties.DisplayMember = "BACKGROUND_NM";
            cbBackground.Properties.ValueMember = "STT";
            #endregion

            #region ReportTemplate

            // Each layout row carries its XSL. FORM_NM is the value that gets saved with a
            // template and later reselects the layout in updateEInvoiceTemplate_Input.
            cbReportTemplate.Properties.DataSource = getDatatableReportTemplate();
            cbReportTemplate.Properties.ShowHeader = false;
            cbReportTemplate.Properties.ValueMember = "FORM_NM";
            // The display column follows the configured language, for example "REPORT_NM_ENG". A
            // language with no matching column makes the Columns lookup fail.
            cbReportTemplate.Properties.DisplayMember = "REPORT_NM_" + Config.Instance.configData.languages;
            cbReportTemplate.Properties.Columns["REPORT_NM_" + Config.Instance.configData.languages].Visible = true;
            #endregion

            // Insert is hidden outside copy mode. The other buttons move left by about its width
            // so no gap is left.
            if (inputState != AM_Enums.EInvoiceTemplateInput.lookup)
            {
                buttonModify.Location = new System.Drawing.Point(buttonModify.Location.X - 52, buttonModify.Location.Y);
                buttonSave.Location = new System.Drawing.Point(buttonSave.Location.X - 50, buttonSave.Location.Y);
                buttonDelete.Location = new System.Drawing.Point(buttonDelete.Location.X - 50, buttonDelete.Location.Y);
            }
            else
            {
                // Insert is hidden in the designer and becomes visible only when the form is
                // opened in copy mode.
                buttonInsert.Visible = true;
            }

            #region Set IE Emulation to 11
            // The WebBrowser control renders in an old IE mode unless the process name is
            // registered under FEATURE_BROWSER_EMULATION. The value is chosen to match the
            // installed IE major version.
            int iVersionInt = webBrowserMain.Version.Major;
            int iFeatureEngineValue;

            // Versions 11 and above get 11001, and version 10 gets 10001. Any version below 8
            // falls back to 7000.
            if (iVersionInt >= 11)
                iFeatureEngineValue = 11001;
            else if (iVersionInt == 10)
                iFeatureEngineValue = 10001;
            else if (iVersionInt == 9)
                iFeatureEngineValue = 9999;
            else if (iVersionInt == 8)
                iFeatureEngineValue = 8888;
            else
                iFeatureEngineValue = 7000;

            // The key is written per user, so no administrator rights are needed. It must exist
            // before the page first renders for it to apply to this process.
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION", RegistryKeyPermissionCheck.ReadWriteSubTree);
            // The value name is the executable name, for example "AccountManager.exe". Renaming
            // the executable means a new entry is written at the next start.
            key.SetValue(Process.GetCurrentProcess().ProcessName + ".exe", iFeatureEngineValue, RegistryValueKind.DWord);

            #endregion

            
        }

        /// <summary>
        /// Register events
        /// </summary>
        private void registEvent()
        {
            // Handlers are attached after initControl has bound the lookups. Setting the data
            // sources therefore does not fire the change events.
            this.KeyDown += new KeyEventHandler(frmEInvoiceTemplate_Input_KeyDown);
            // Shown makes the first call to updateEInvoiceTemplate_Input. Until then no template
            // fields are filled and no preview exists.
            this.Shown += new EventHandler(frmEInvoiceTemplate_Input_Shown);

            // The same actions are also reachable through the KeyDown shortcuts, which check each
            // button's Enabled state before calling these handlers directly.
            buttonInsert.Click += new EventHandler(buttonInsert_Click);
            buttonSelect.Click += new EventHandler(buttonSelect_Click);
            buttonModify.Click += new EventHandler(buttonModify_Click);
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonDelete.Click += new EventHandler(buttonDelete_Click);

            buttonOpenLogo.Click += new EventHandler(buttonOpenLogo_Click);
            buttonOpenBackground.Click += new EventHandler(buttonOpenBackground_Click);

            buttonPrint.Click += new EventHandler(buttonPrint_Click);
            buttonPDF.Click += new EventHandler(buttonPDF_Click);

            // A change of the selected template reloads every input and the preview, then applies
            // copy-mode enabling.
            cbInvoiceTemplate.EditValueChanged += new EventHandler(cbInvoiceTemplate_EditValueChanged);
            // Picking a stored logo or background copies its bytes into byteLogo or byteBackground
            // and redraws the preview.
            cbLogo.EditValueChanged += new EventHandler(cbLogo_EditValueChanged);
            cbBackground.EditValueChanged += new EventHandler(cbBackground_EditValueChanged);
            cbReportTemplate.EditValueChanged += new EventHandler(cbReportTemplate_EditValueChanged);

            // TransformXML reads this box on every render, so toggling it only needs a redraw.
            chk_Print_Convert.CheckedChanged += new EventHandler(chk_Print_Convert_CheckedChanged);
        }

        /// <summary>
        /// A public entry point so other code can reapply the captions. Only label and button texts
        /// change. The DisplayMember of the template and layout lookups stays on the language
        /// chosen when the form was built.
        /// </summary>
        public void changeLanguage()
        {
            setLanguageforControls();
        }

        /// <summary>
        /// Thiết lập ngôn ngữ cho các control
        /// </summary>
        private void setLanguageforControls()
        {
            //# Left Panel -----------------
            
            //## Company Info
            gcCompanyInfo.Text = LanguageManager.Instance.getLanguage("lblCompanyInfo");
            // Each caption comes from LanguageManager by key. The keys are fixed strings and do
            // not depend on the control names.
            lblTaxCode.Text = LanguageManager.Instance.getLanguage("lbl_TaxCode");
            lblCompanyName.Text = LanguageManager.Instance.getLanguage("lblCOMPANYNAME");
            lblMobilePhone.Text = LanguageManager.Instance.getLanguage("MOBILE_PHONE");
            lblFax.Text = LanguageManager.Instance.getLanguage("lblFax");
            lblAccountNum.Text = LanguageManager.Instance.getLanguage("lblAccountNumber");
            lblBankName.Text = LanguageManager.Instance.getLanguage("BANK_NM");
            lblAddress.Text = LanguageManager.Instance.getLanguage("lblADDR1");

            //## Template Name
            gcTemplateName.Text = LanguageManager.Instance.getLanguage("TEMPLATE_NM");
            // Each name label refers to one of the three language name boxes, in the order VIET,
            // ENG, KOR.
            lblTemplateNMVIET.Text = LanguageManager.Instance.getLanguage("lblVIET");
            lblTemplateNMENG.Text = LanguageManager.Instance.getLanguage("lblENG");
            lblTemplateNMKOR.Text = LanguageManager.Instance.getLanguage("lblKOR");

            //## Images
            gcImage.Text = LanguageManager.Instance.getLanguage("lblImage");
            lblLogo.Text = LanguageManager.Instance.getLanguage("lblLogo");
            lblBackground.Text = LanguageManager.Instance.getLanguage("lblBackground");

            //## Buttons
            buttonInsert.Text = LanguageManager.Instance.getLanguage("btninsert2");
            buttonSelect.Text = LanguageManager.Instance.getLanguage("btnSelect4");
            buttonSave.Text = LanguageManager.Instance.getLanguage("btnSave");
            // "(D)" is appended to the translated caption to show the Ctrl+D shortcut handled in
            // KeyDown.
            buttonDelete.Text = LanguageManager.Instance.getLanguage("btndelete2") +"(D)";
            buttonModify.Text = LanguageManager.Instance.getLanguage("btnedit2");

            //# Right Panel -----------------
            lblInvoiceTemplate.Text = LanguageManager.Instance.getLanguage("lblInvoiceTemplate");
        }

        /// <summary>
        /// Decides which controls are usable for a state. The state passed in and the state the
        /// form was opened with are both consulted.
        /// </summary>
        private void setEnabledControls(AM_Enums.EInvoiceTemplateInput _inputState)
        {
            // Example with the form opened in copy mode and a template selected. Passing lookup
            // enables Delete and Modify but locks inputs and Save. Passing modify keeps Delete,
            // disables Modify, and enables inputs and Save. Passing insert disables Delete and
            // Modify and enables inputs and Save.
            bool bEnabledInputControl = false;
            // EditValue is read once, so the Delete and Modify checks below both use the same
            // value.
            var cbEditValue = cbInvoiceTemplate.EditValue;

            // The company check reads the field inputState, not the argument. A form opened for a
            // company never enables Delete, whatever state is passed.
            bEnabledInputControl = AM_Enums.EInvoiceTemplateInput.insert != _inputState && AM_Enums.EInvoiceTemplateInput.lookupWithReadOnly != inputState;
            // Delete also needs a selected template. EditValue is an object, so the comparison
            // with "" is by reference.
            buttonDelete.Enabled = bEnabledInputControl && cbEditValue != null && cbEditValue != "";

            // Name, image and layout inputs are editable only while inserting or modifying.
            bEnabledInputControl = AM_Enums.EInvoiceTemplateInput.insert == _inputState || AM_Enums.EInvoiceTemplateInput.modify == _inputState;
            // These three groups hold the template names, the image pickers with their open
            // buttons, and the layout lookup. The company group is not touched, because its text
            // boxes are disabled in the designer.
            setEnabledInputControls(gcTemplateName, bEnabledInputControl);
            setEnabledInputControls(gcImage, bEnabledInputControl);
            setEnabledInputControls(pcReportTemplate, bEnabledInputControl);
            // Save follows the input controls, so it is offered only while inserting or modifying.
            buttonSave.Enabled = bEnabledInputControl;

            bEnabledInputControl = AM_Enums.EInvoiceTemplateInput.lookup == _inputState;
            // The field is used here, so the template lookup stays enabled only when the form
            // itself was opened in copy mode.
            setEnabledInputControls(pcInvoiceTemplate, AM_Enums.EInvoiceTemplateInput.lookup == inputState);

            // Modify needs a selected template and is offered only in browse or copy mode.
            bEnabledInputControl = AM_Enums.EInvoiceTemplateInput.view == _inputState || AM_Enums.EInvoiceTemplateInput.lookup == _inputState;
            buttonModify.Enabled = bEnabledInputControl && cbEditValue != null && cbEditValue != "";
        }

        /// <summary>
        /// Setting enabled control
        /// </summary>
        /// <param name="_parentCtr"></param>
        /// <param name="isEnable"></param>
        private void setEnabledInputControls(Control _parentCtr, bool isEnable)
        {
            // Only direct children are switched. Controls nested deeper keep their own Enabled
            // state.
            foreach (Control childCtr in _parentCtr.Controls)
            {
                // Labels are left enabled so captions stay readable while inputs are locked.
                if ((childCtr is Label) == false)
                {
                    // Every non-label child is switched, including the open-file buttons and the
                    // lookup editors.
                    childCtr.Enabled = isEnable;
                }
            }
        }

        #region LoadReport
        /// <summary>
        /// Rebuilds the preview from the sample bill, the chosen layout's XSL and the current logo
        /// and background bytes. It runs on nearly every change on the form.
        /// </summary>
        private void reLoadReport()
        {
            try
            {
                // Callers such as updateEInvoiceTemplate_Input and buttonOpenLogo_Click may
                // already have shown a wait form. The finally block closes it either way.
                Common.ShowWaitForm(this);

                // Returns the row of the layout table that matches the current EditValue, or null
                // when no layout is chosen, as right after Insert.
                DataRowView view = (DataRowView)cbReportTemplate.GetSelectedDataRow();
                // With no layout selected there is nothing to render. The wait form is closed
                // here, and again by the finally block.
                if (view == null)
                {
                    Common.CloseWaitForm();
                    return;
                }

                // The stylesheet is read as plain text. An empty XSL skips the render below
                // without raising an error.
                sXSL = view.Row["XSL"].ToString();

                string sLogoBase64 = "";
                string sBackgroundBase64 = "";

                // ToBase64String throws on a null array. The empty catch leaves an empty string,
                // so the preview shows no logo when none is chosen.
                try
                {
                    sLogoBase64 = Convert.ToBase64String(byteLogo); 
                }
                catch { }
                
                try
                { 
                    sBackgroundBase64 = Convert.ToBase64String(byteBackground); 
                }
                catch { }

                //DATA Sample
                if (billDS != null && billDS.Tables.Count > 1)
                {
                    // The image data is written into the shared sample row each time, so the
                    // latest choice always replaces the previous one.
                    DataRow dr = billDS.Tables["BILL"].Rows[0];
                    // The preview gets empty strings when no image is set. CreateInvoiceXml
                    // receives whatever the row holds at this moment.
                    dr["LOGO"] = sLogoBase64;
                    dr["BACKGROUND"] = sBackgroundBase64;

                    // A new builder is made on each render, so no state from an earlier preview
                    // carries over.
                    eInvoice_Xml eInvoice_Content = new eInvoice_Xml();
                    // Appending "" turns a DBNull company name into an empty string instead of
                    // throwing.
                    eInvoice_Content.sSubject = dr["COMPANY_NM"] + "";             
                    // These values are sample data shown only in the preview.
                    eInvoice_Content.sSerialNumber = "123456";

                    string sXmlInvoice = eInvoice_Content.CreateInvoiceXml(billDS.Tables["BILL"].Rows[0], billDS.Tables["BILLDETAIL"], "1", "0000000");
                    // The result is the XML text that TransformXML parses. An empty result skips
                    // the render.
                    string sXmlSource = eInvoice_Content.CreateXmlInvoiceSave(sXmlInvoice);

                    // The previous document stream is released before DocumentText replaces it.
                    if (sXmlSource != "" && sXSL != "")
                    {
                        if (webBrowserMain.DocumentStream != null)
                        {
                            webBrowserMain.DocumentStream.Dispose();
                        }

                        // The HTML is given to the browser as a string, so no file is written for
                        // the preview.
                        webBrowserMain.DocumentText = TransformXML(sXmlSource, sXSL);

                        // Zooms the preview out once with a Ctrl+minus keystroke sent to the
                        // focused browser. The flag stops each later reload from zooming out
                        // further.
                        if(!isZoomOut)
                        {
                            webBrowserMain.Select();
                            SendKeys.Send("^({SUBTRACT})");
                            isZoomOut = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any error from building the XML, parsing it or applying the XSL is shown as a
                // message, and the finally block still closes the wait form.
                Ne_MessageBox.Instance.show(ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Applies the XSL to the invoice XML and returns the HTML text. When the conversion box is
        /// checked, the output is passed through set_Info_ConvertPrint.
        /// </summary>
        private string TransformXML(string xmlString, string xlsString)
        {
            // pathDoc holds the invoice XML and xslDoc the stylesheet. Both are parsed from
            // strings, and LoadXml throws on malformed text, which reaches the caller's catch.
            XmlDocument pathDoc = new XmlDocument();
            // With XmlResolver set to null, no external DTDs or entities are fetched while the XML
            // or the stylesheet is parsed.
            pathDoc.XmlResolver = null;
            pathDoc.LoadXml(xmlString);

            XmlDocument xslDoc = new XmlDocument();
            xslDoc.XmlResolver = null;
            xslDoc.LoadXml(xlsString);

            // A new compiled transform is built on every call, so each render reparses and
            // recompiles the stylesheet.
            XslCompiledTransform trans = new XslCompiledTransform();
            trans.Load(xslDoc);

            MemoryStream ms = new MemoryStream();
            // No argument list is passed, so the stylesheet runs with its parameters at their
            // defaults.
            trans.Transform(pathDoc, null, ms);
            // The stream is rewound after the transform wrote to it. Without this, ReadToEnd would
            // return an empty string.
            ms.Position = 0;

            // The reader decodes the transform output from the rewound stream into the HTML
            // string.
            StreamReader sr = new StreamReader(ms);
            string sOut = sr.ReadToEnd();
            ms.Position = 0;

            if (chk_Print_Convert.Checked)
            {
                // The converted text is what the preview shows. buttonPDF_Click exports
                // DocumentText, so the PDF follows this choice as well.
                sOut = eInvoice_Common.Instance.set_Info_ConvertPrint(sOut);
            }
            
            return sOut;
        }
        #endregion

        #region LoadData
        /// <summary>
        /// Update Data to Invoice
        /// </summary>
        private void updateEInvoiceTemplate_Input()
        {
            // Paired with the CloseWaitForm at the end of the method.
            Common.ShowWaitForm(this);

            // With the parameterless constructor TemplateDS has no tables, so this block is
            // skipped and the inputs keep their current values.
            if (TemplateDS != null && TemplateDS.Tables.Count > 0)
            {
                // The template code is placed straight into the filter expression. A code
                // containing a quote breaks the expression.
                DataRow[] drResult = TemplateDS.Tables["TemplateInfo"].Select("TEMPLATE_CD = '" + sTemplateCD + "'");
                // When no row has the code, for example after Insert cleared sTemplateCD, the
                // names, layout and images are left as they are.
                if (drResult.Length > 0)
                {
                    DataRow dr = drResult[0];

                    // ToString turns a DBNull name into an empty string, so a template with a
                    // missing language name shows an empty box.
                    txtTemplateNMVIET.Text = dr["TEMPLATE_NM_VIET"].ToString();
                    txtTemplateNMENG.Text = dr["TEMPLATE_NM_ENG"].ToString();
                    txtTemplateNMKOR.Text = dr["TEMPLATE_NM_KOR"].ToString();

                    // The handler is detached so setting the layout does not reload the preview
                    // here. The single reload happens at the end of this method.
                    cbReportTemplate.EditValueChanged -= new EventHandler(cbReportTemplate_EditValueChanged);
                    // FORM_NM is the ValueMember of the layout lookup, so this selects the
                    // template's layout by its form name.
                    cbReportTemplate.EditValue = dr["FORM_NM"].ToString();
                    cbReportTemplate.EditValueChanged += new EventHandler(cbReportTemplate_EditValueChanged);

                    //Logo
                    DataRow[] drLogo = dtLogo.Select("LOGO = '" + dr["LOGO"].ToString() + "'");
                    if (drLogo.Length > 0)
                    {
                        // The handler is detached so that setting the selection does not overwrite
                        // byteLogo or trigger a reload.
                        cbLogo.EditValueChanged -= new EventHandler(cbLogo_EditValueChanged);
 
                        // Setting the STT selects the matching list entry while the handler is
                        // detached.
                        cbLogo.EditValue = drLogo[0]["STT"];
                        
                        // The bytes are decoded from the template row, which equals the matched
                        // entry's content because the match was made on that content.
                        byteLogo = Convert.FromBase64String(dr["LOGO"].ToString());
                        // After the selection, Text shows the entry's LOGO_NM, which becomes the
                        // name saved with the template.
                        sLogoNM = cbLogo.Text;

                        cbLogo.EditValueChanged += new EventHandler(cbLogo_EditValueChanged);
                    }
                    else
                    {
                        // When no entry has the same content, the logo is cleared in the lookup,
                        // the bytes and the name. A logo saved with an empty name has no list
                        // entry, because getDatatableLOGO skips empty names, so it is cleared
                        // here.
                        cbLogo.EditValueChanged -= new EventHandler(cbLogo_EditValueChanged);
                        cbLogo.EditValue = null;
                        byteLogo = null;
                        sLogoNM = "";
                        cbLogo.EditValueChanged += new EventHandler(cbLogo_EditValueChanged);
                    }

                    //Background
                    drLogo = dtBackground.Select("BACKGROUND = '" + dr["BACKGROUND"].ToString() + "'");
                    if (drLogo.Length > 0)
                    {
                        // Same steps as for the logo, with the background list, bytes and name.
                        cbBackground.EditValueChanged -= new EventHandler(cbBackground_EditValueChanged);

                        cbBackground.EditValue = drLogo[0]["STT"];
                        
                        byteBackground = Convert.FromBase64String(dr["BACKGROUND"].ToString());
                        sBackgroundNM = cbBackground.Text;

                        cbBackground.EditValueChanged += new EventHandler(cbBackground_EditValueChanged);
                    }
                    else
                    {
                        // With no matching stored background, the selection, bytes and name are
                        // all cleared.
                        cbBackground.EditValueChanged -= new EventHandler(cbBackground_EditValueChanged);
                        cbBackground.EditValue = null;
                        byteBackground = null;
                        sBackgroundNM = "";
                        cbBackground.EditValueChanged += new EventHandler(cbBackground_EditValueChanged);
                    }
                }
            }

            //Company Info
            if (AM_Enums.EInvoiceTemplateInput.lookupWithReadOnly == inputState)
            {
                // Shown only for display, since these boxes are disabled in the designer. The
                // values come from the constructor arguments.
                txtAddress.Text = sCOMPANY_ADDRESS;
                txtTaxCode.Text = sCOMPANY_TAX_CD;
                txtFax.Text = sCOMPANY_FAX;
                txtMobilePhone.Text = sCOMPANY_TEL;
                txtCompanyName.Text = sCOMPANY_NM;
                txtAccountNum.Text = sCOMPANY_ACCOUNT_NUM;
                txtBankName.Text = sCOMPANY_BANK_NM;
            }
            else
            {
                // In every mode other than lookupWithReadOnly, the logged-in company's details are
                // shown.
                txtAddress.Text = Common.VarCOMPANY_ADDRESS;
                txtTaxCode.Text = Common.VarTAX_CD;
                txtFax.Text = Common.VarFAX;
                txtMobilePhone.Text = Common.VarCOMPANY_TEL;
                txtCompanyName.Text = Common.VarCOMPANY_NAME;
                txtAccountNum.Text = Common.VarACCOUNT_NUM;
                txtBankName.Text = Common.VarBANK_NM;
            }

            // reLoadReport closes the wait form in its own finally block, so it is already closed
            // before the next line runs.
            reLoadReport();
            Common.CloseWaitForm();
        }


        #endregion
        #endregion
        #region Button Event
        /// <summary>
        /// Selecting EInvoice_TemplateSelect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // The lookup's value is the template code, because ValueMember is TEMPLATE_CD.
            var cbEditValue = cbInvoiceTemplate.EditValue;

            // EditValue is an object, so the comparison with "" is by reference. Only a null value
            // is reliably excluded.
            if(cbEditValue != null && cbEditValue != "")
            {
                // The caller must subscribe to SelectTemplate before Select is pressed, because an
                // event with no handlers is null here.
                SelectTemplate(cbEditValue.ToString());
                // On a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        
        /// <summary>
        /// Insert EInvoice_TemplateSelect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // Detached so that clearing the lookup does not run
            // cbInvoiceTemplate_EditValueChanged. That handler would reload the fields and switch
            // back to copy-mode enabling.
            cbInvoiceTemplate.EditValueChanged -= new EventHandler(cbInvoiceTemplate_EditValueChanged);
            cbInvoiceTemplate.EditValue = null;
            cbInvoiceTemplate.EditValueChanged += new EventHandler(cbInvoiceTemplate_EditValueChanged);

            // An empty code makes Save take the insert path and generate a new code.
            sTemplateCD = "";

            // The three names are cleared. checkData requires at least one of them to be filled
            // again before Save.
            txtTemplateNMVIET.Text = "";
            txtTemplateNMENG.Text = "";
            txtTemplateNMKOR.Text = "";

            // Both image lookups are cleared with their handlers detached, so no preview reload
            // runs here.
            cbLogo.EditValueChanged -= new EventHandler(cbLogo_EditValueChanged);
            cbLogo.EditValue = null;
            cbLogo.EditValueChanged += new EventHandler(cbLogo_EditValueChanged);

            cbBackground.EditValueChanged -= new EventHandler(cbBackground_EditValueChanged);
            cbBackground.EditValue = null;
            cbBackground.EditValueChanged += new EventHandler(cbBackground_EditValueChanged);

            // With no layout, checkData refuses to save until one is chosen again.
            cbReportTemplate.EditValueChanged -= new EventHandler(cbReportTemplate_EditValueChanged);
            cbReportTemplate.EditValue = null;
            cbReportTemplate.EditValueChanged += new EventHandler(cbReportTemplate_EditValueChanged);
            // Setting DocumentStream to null empties the preview.
            webBrowserMain.DocumentStream = null;
            // Insert state enables the inputs and Save. It disables Delete and Modify, because the
            // template lookup is now empty.
            setEnabledControls(AM_Enums.EInvoiceTemplateInput.insert);
        }

        /// <summary>
        /// Modifying EInvoice_TemplateSelect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            // A template already used by a registered e-invoice cannot be edited. The extra
            // condition is appended to the existence check.
            if(eInvoice_Common.Instance.checkExistsTemplateCD(sTemplateCD, " AND IFNULL(REGISTER_EINVOICE,'') = '1' "))
            {
                // The template stays read-only and the enable state does not change.
                Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_DATA_USED"));
                return;
            }

            // sTemplateCD is kept, so the next Save takes the update path for this code.
            setEnabledControls(AM_Enums.EInvoiceTemplateInput.modify);
        }
        /// <summary>
        /// Saving EInvoice_TemplateSelect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Builds the template from the form and saves it. An empty sTemplateCD inserts with a
            // new code, and any other value updates that code.
            Common.ShowWaitForm(this);

            #region Load Data
            // The object gathers every value passed to the procedure below.
            EInvoice_Template template = new EInvoice_Template();

            // A new code comes from GetMAXCode. It is empty if no code could be read.
            template.TEMPLATE_CD = (sTemplateCD == "" ? GetMAXCode("TEMPLATE") : sTemplateCD);
            // Both dates use the yyyyMMdd format, for example 20240131. The procedure receives
            // them unescaped because they contain only digits.
            template.TEMPLATE_YMD_ADD = DateTime.Now.Date.ToString("yyyyMMdd");
            template.TEMPLATE_YMD_EDIT = DateTime.Now.Date.ToString("yyyyMMdd");
            // Both user fields get the current user. The procedure receives both, whether it is
            // inserting or updating.
            template.USERID_ADD = Config.Instance.configData.userID;
            template.USERID_EDIT = Config.Instance.configData.userID;

            template.TEMPLATE_NM_VIET = txtTemplateNMVIET.Text;
            template.TEMPLATE_NM_ENG = txtTemplateNMENG.Text;
            template.TEMPLATE_NM_KOR = txtTemplateNMKOR.Text;

            // An empty FORM_NM means no layout is chosen, which checkData rejects.
            template.FORM_NM = (cbReportTemplate.EditValue == null ? "" : cbReportTemplate.EditValue.ToString()); 

            //Logo
            template.LOGO_NM = sLogoNM;
            // Converting a null image throws. The catch stores an empty string, so a template can
            // be saved without a logo.
            try
            {
                template.LOGO = Convert.ToBase64String(byteLogo);
            }
            catch
            {
                template.LOGO = "";
            }

            //Background
            template.BACKGROUND_NM = sBackgroundNM;
            try
            {
                template.BACKGROUND = Convert.ToBase64String(byteBackground);
            }
            catch
            {
                template.BACKGROUND = "";
            }
            #endregion


            // checkData shows its own message and returns false. The wait form is then closed at
            // the end of the method with nothing saved.
            if (checkData(template))
            {
                string sInputFlag = "";

                // Flag "1" inserts and "2" updates. The procedure receives the flag as its first
                // argument.
                sInputFlag = (sTemplateCD == "" ? "1" : "2");
                
                string sQuery;

                

                try
                {
                    // Fourteen arguments in this order: flag, code, the three names, the added and
                    // edited dates, logo, logo name, background, background name, layout, and the
                    // two user IDs. Any change must match the procedure's parameter list.
                    sQuery = "CALL setEInvoice_template('" + sInputFlag + "', '" 
                                                + escapeSqlValue(template.TEMPLATE_CD) + "', '" 
                                                + escapeSqlValue(template.TEMPLATE_NM_VIET) + "', '" 
                                                + escapeSqlValue(template.TEMPLATE_NM_ENG) + "', '"
                                                + escapeSqlValue(template.TEMPLATE_NM_KOR) + "', '"
                                                + template.TEMPLATE_YMD_ADD + "', '"
                                                + template.TEMPLATE_YMD_EDIT + "', '" 
                                                + escapeSqlValue(template.LOGO) + "', '" 
                                                + escapeSqlValue(template.LOGO_NM) + "', '" 
                                                + escapeSqlValue(template.BACKGROUND) + "', '" 
                                                + escapeSqlValue(template.BACKGROUND_NM) + "', '" 
                                                + escapeSqlValue(template.FORM_NM) + "', '"
                                                + escapeSqlValue(template.USERID_ADD) + "', '"
                                                + escapeSqlValue(template.USERID_EDIT) + "');";

                    // sTemplateCD is set only after the call returns. A failed save leaves the
                    // form in its earlier insert or update state.
                    Net_Procedur.Instance.execute(sQuery);
                    sTemplateCD = template.TEMPLATE_CD;

                    // In copy mode the caller also receives the code of the template just saved.
                    if (inputState == AM_Enums.EInvoiceTemplateInput.lookup)
                    {
                        // Invoked with no null check. In copy mode a subscriber is needed to
                        // receive the new or updated code.
                        SelectTemplate(sTemplateCD);
                    }

                    // A successful save closes a dialog-shown form with OK.
                    this.DialogResult = DialogResult.OK;

                }
                catch (Exception ex)
                {
                    // The error is shown with a caption and written to the trace. The form stays
                    // open with its inputs unchanged, so the user can retry.
                    Ne_MessageBox.Instance.show(ex.Message, LanguageManager.Instance.getLanguage("AccountManager"));
                    Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                }
            }
            
            // Both the saved and the failed path reach this line, so the wait form is closed once
            // here.
            Common.CloseWaitForm();
        }

        /// <summary>
        /// Deleting EInvoice_TemplateSelect
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The finally block closes the wait form on every path, including the early return
            // below.
            Common.ShowWaitForm(this);
            try
            {
                // Unlike Modify, no extra condition is passed here, so any use of the template
                // blocks the delete.
                if (eInvoice_Common.Instance.checkExistsTemplateCD(sTemplateCD))
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("FILE_MANAGER_12"));
                    // Closed here before returning. The finally block runs its own CloseWaitForm
                    // after this.
                    Common.CloseWaitForm();
                    return;
                }

                // Only a Yes answer deletes. Any other answer leaves the template and the form
                // unchanged.
                if(Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MsgDeleteGroupCode"), "Question", Utils.MessageBoxExButton.YesNo) == Utils.MessageBoxExResult.Yes)
                {
                    // The row is kept and only flagged. The logo, background and template queries
                    // skip rows with ISDEL set to '1'.
                    string sQuery = "UPDATE einvoice_template SET ISDEL = 1 WHERE TEMPLATE_CD ='"+escapeSqlValue(sTemplateCD)+"';";
                    // The statement is sent as a plain query rather than a procedure call. Its
                    // only input, the template code, is escaped above.
                    Net_Procedur.Instance.execute(sQuery);

                    // Closes a dialog-shown form with OK once the row is flagged.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message);
                Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Loads a logo from a file. If the same image is already stored, the matching entry is
        /// selected. Otherwise the selection is cleared and the file's bytes are kept.
        /// </summary>
        private void buttonOpenLogo_Click(object sender, EventArgs e)
        {
            // Only the chosen file is read. Nothing changes if the dialog is cancelled.
            OpenFileDialog OpenFile = new OpenFileDialog();
            OpenFile.Filter = "All Picture Files|*.png;*.gif;*.jpg;*.jpeg;*.jpe;*.jfif;*.tif;*.tiff;*.ico|Bitmap Files|*.bmp|JPEG|*.jpg;*.jpeg;*.jpe;*.jfif|GIF|*.gif|TIFF|*.tif;*.tiff|PNG|*.png|ICO|*.ico";

            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Decoding through Bitmap rejects files that are not images before any state
                    // is changed.
                    var BMP = new Bitmap(OpenFile.FileName);
                    byteLogo = imageToByteArray(BMP);
                    // SafeFileName is the file name without its folder. It becomes LOGO_NM unless
                    // a stored entry is selected below.
                    sLogoNM = OpenFile.SafeFileName;

                    // The bitmap is released once its bytes are copied, so the file is no longer
                    // held open.
                    BMP.Dispose();

                    // The same file saved again gives the same bytes, because imageToByteArray
                    // keeps the original format. That lets the Base64 comparison find an earlier
                    // upload.
                    DataRow[] drResult = dtLogo.Select("LOGO = '" + Convert.ToBase64String(byteLogo) + "'");
                    if (drResult.Length > 0)
                    {
                        // Selecting a stored entry fires cbLogo_EditValueChanged. That reloads the
                        // same bytes from the entry and replaces sLogoNM with the entry's name,
                        // then redraws the preview.
                        cbLogo.EditValue = drResult[0]["STT"];
                    }
                    else
                    {
                        // A null selection does not clear byteLogo, because
                        // cbLogo_EditValueChanged touches the bytes only for a non-null value. The
                        // file just loaded is the one that gets previewed and saved.
                        cbLogo.EditValue = null;
                    }
                }
                catch (Exception ex)
                {
                    // If Bitmap cannot read the file, the exception comes before byteLogo is
                    // assigned, so the previous logo stays.
                    Ne_MessageBox.Instance.show(ex.Message);
                }
                finally
                {
                    // With saved logos in the list, changing EditValue already reloads the preview
                    // through the change handler. With an empty list, there is no such event, so
                    // the reload is done here.
                    if(((DataTable)cbLogo.Properties.DataSource).Rows.Count == 0)
                    {
                        reLoadReport();
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as buttonOpenLogo_Click for the background image.
        /// </summary>
        private void buttonOpenBackground_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFile = new OpenFileDialog();
            OpenFile.Filter = "All Picture Files|*.png;*.gif;*.jpg;*.jpeg;*.jpe;*.jfif;*.tif;*.tiff;*.ico|Bitmap Files|*.bmp|JPEG|*.jpg;*.jpeg;*.jpe;*.jfif|GIF|*.gif|TIFF|*.tif;*.tiff|PNG|*.png|ICO|*.ico";

            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Same steps as buttonOpenLogo_Click: decode, keep the bytes and file name,
                    // release the bitmap, then look for a stored match.
                    var BMP = new Bitmap(OpenFile.FileName);
                    byteBackground = imageToByteArray(BMP);
                    sBackgroundNM = OpenFile.SafeFileName;

                    BMP.Dispose();

                    // The Base64 text has no quote characters, so it can be placed in the filter
                    // literal as it is.
                    DataRow[] drResult = dtBackground.Select("BACKGROUND = '" + Convert.ToBase64String(byteBackground) + "'");
                    if (drResult.Length > 0)
                    {
                        // A match fires cbBackground_EditValueChanged, which takes the entry's
                        // name and redraws the preview.
                        cbBackground.EditValue = drResult[0]["STT"];
                    }
                    else
                    {
                        // Clearing the selection keeps byteBackground, so the newly opened file is
                        // the one previewed and saved.
                        cbBackground.EditValue = null;
                    }

                }
                catch (Exception ex)
                {
                    Ne_MessageBox.Instance.show(ex.Message);
                }
                finally
                {
                    if (((DataTable)cbBackground.Properties.DataSource).Rows.Count == 0)
                    {
                        reLoadReport();
                    }
                }
            }
        }
        #endregion
        #region Control Event
        /// <summary>
        /// Loads the bytes of the chosen saved logo into byteLogo. A null selection keeps whatever
        /// bytes are already there.
        /// </summary>
        private void cbLogo_EditValueChanged(object sender, EventArgs e)
        {
            var cbEditValue = cbLogo.EditValue;

            if (cbEditValue != null)
            {
                // After the selection, Text is the entry's display name, which is saved with the
                // template.
                sLogoNM = cbLogo.Text;
                // STT is compared as text. The running number from getDatatableLOGO fits this, for
                // example "STT = '3'".
                DataRow[] drResult = dtLogo.Select("STT = '" + cbEditValue + "'");
                if (drResult.Length > 0)
                {
                    byteLogo = Convert.FromBase64String(drResult[0]["LOGO"].ToString());
                }
                else
                {
                    // If no entry has that STT, the logo is cleared rather than keeping older
                    // bytes.
                    byteLogo = null;
                }

                
            }

            // The preview is redrawn even for a null selection, using whatever bytes are still
            // held.
            reLoadReport();
        }

        private void cbBackground_EditValueChanged(object sender, EventArgs e)
        {
            var cbEditValue = cbBackground.EditValue;

            if (cbEditValue != null)
            {
                // Same steps as cbLogo_EditValueChanged, for the background list and
                // byteBackground.
                sBackgroundNM = cbBackground.Text;
                DataRow[] drResult = dtBackground.Select("STT = '" + cbEditValue + "'");
                if (drResult.Length > 0)
                {
                    byteBackground = Convert.FromBase64String(drResult[0]["BACKGROUND"].ToString());
                }
                else
                {
                    // An STT with no matching entry clears the background bytes.
                    byteBackground = null;
                }
            }

            reLoadReport();
        }

        private void cbReportTemplate_EditValueChanged(object sender, EventArgs e)
         {
            // A new layout brings a new XSL, so the whole preview is rebuilt.
            reLoadReport();
        }

        /// <summary>
        /// Switches to another saved template: loads its data, redraws the preview and applies
        /// copy-mode enabling.
        /// </summary>
        private void cbInvoiceTemplate_EditValueChanged(object sender, EventArgs e)
        {
            var cbEditValue = cbInvoiceTemplate.EditValue;

            // The row filter narrows TemplateDS only. The lookup is bound to its own copy, so its
            // entries are unchanged.
            sTemplateCD = (cbEditValue == null ? "" : cbEditValue.ToString());
            TemplateDS.Tables["TemplateInfo"].DefaultView.RowFilter = "TEMPLATE_CD = '" + sTemplateCD + "'";
            // Loads names, layout, images and company details for the new code and redraws the
            // preview once.
            updateEInvoiceTemplate_Input();

            // Applied after loading, so the Delete and Modify checks see the newly selected value.
            setEnabledControls(AM_Enums.EInvoiceTemplateInput.lookup);
        }

        private void chk_Print_Convert_CheckedChanged(object sender, EventArgs e)
        {
            reLoadReport();
        }
        #endregion
        #region Form Event

        /// <summary>
        /// Event keydown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEInvoiceTemplate_Input_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier keys. Keys.D | Keys.Control therefore matches Ctrl+D
            // only, not Ctrl+Shift+D.
            Keys key = e.KeyData;
            // The designer sets KeyPreview, so the form receives these keys before the focused
            // control does.
            if (key != Keys.Escape)
            {
                switch (key)
                {
                    // Ctrl+D deletes and Ctrl+E modifies. Ctrl+Q and Escape close the form, and
                    // Ctrl+S saves.
                    case Keys.D | Keys.Control:
                        // Each shortcut first checks its button's Enabled state, so keys cannot
                        // bypass the rules set by setEnabledControls.
                        if (buttonDelete.Enabled == false)
                        {
                            return;
                        }
                        // The handlers are called with null sender and arguments, which none of
                        // them read.
                        buttonDelete_Click(null, null);
                        break;
                    case Keys.E | Keys.Control:
                        if (buttonModify.Enabled == false)
                        {
                            return;
                        }
                        buttonModify_Click(null, null);
                        return;
                    case Keys.Q | Keys.Control:
                        // Closing this way leaves DialogResult unset, unlike Select, Save and
                        // Delete.
                        this.Close();
                        return;
                    // Ctrl+R is consumed with no action.
                    case Keys.R | Keys.Control:
                        return;
                    case Keys.S | Keys.Control:
                        if (buttonSave.Enabled == false)
                        {
                            return;
                        }
                        buttonSave_Click(null, null);
                        return;
                    case Keys.I | Keys.Control:
                        if (buttonInsert.Enabled == false)
                        {
                            return;
                        }
                        buttonInsert_Click(null, null);
                        return;
                    // Other Ctrl combinations and plain keys are not marked handled, so they still
                    // reach the focused control.
                    default:
                        return;
                }
            }
            else
            {
                // Escape closes the form with nothing saved.
                this.Close();
            }
        }

        
        /// <summary>
        /// Loading data after Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmEInvoiceTemplate_Input_Shown(object sender, EventArgs e)
        {
            // Runs once, when the form first appears, after either constructor has finished.
            // Template fields and the first preview come from here.
            updateEInvoiceTemplate_Input();
            // Captions are set again after loading. The constructor used for editing does not call
            // setLanguageforControls.
            setLanguageforControls();
        }
        #endregion

        #region Function

        /// <summary>
        /// Checking Template data
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        private bool checkData(EInvoice_Template template)
        {
            // A layout is required because the preview and the saved template depend on its XSL.
            if (template.FORM_NM == "")
            {
                // Shown when no layout is chosen. No focus is set, because the layout lookup sits
                // in the other panel.
                string strErrMsg = LanguageManager.Instance.getLanguage("msgSelectInvoiceTemplate");
                Ne_MessageBox.Instance.show(strErrMsg, "info");
                return false;
            }

            // At least one of the three names must be filled. Any single language is enough.
            if (template.TEMPLATE_NM_VIET == "" && template.TEMPLATE_NM_ENG == "" && template.TEMPLATE_NM_KOR == "")
            {
                string strErrMsg = LanguageManager.Instance.getLanguage("MsgMg_Language");
                Ne_MessageBox.Instance.show(strErrMsg, "info");
                // Focus goes to the Vietnamese name box, the first of the three name boxes.
                txtTemplateNMVIET.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get Max Template Code
        /// </summary>
        /// <returns></returns>
        private string GetMAXCode(string TemplateCode)
        {
            // Builds a new code as "<user serial>-<next number>". For example, serial "U01" and
            // number "15" give "U01-15".
            string NextGroupCD = string.Empty;

            // The named query comes from getSQLQuery with the code type, here "TEMPLATE". The
            // first cell of its first row is used as the running number.
            string sqlStr = Net_Procedur.Instance.getSQLQuery("getCD_info", TemplateCode);

            DataTable dt = null;
            dt = Net_Procedur.Instance.executeTable(sqlStr);
            if (dt != null && dt.Rows.Count > 0)
            {
                // The user's serial number is put before the running number, so codes from
                // different users do not collide as long as the serials differ.
                NextGroupCD = String.Format("{0}-{1}", Common.VarUSERSN, dt.Rows[0][0].ToString());
            }
            // dt is cleared without a null check. A null result from executeTable would throw
            // here.
            dt.Clear();

            // An empty result gives an empty code, which buttonSave_Click passes on to the
            // procedure as it is.
            return NextGroupCD;
        }

        /// <summary>
        /// Escaping a value placed in a SQL string literal
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        private static string escapeSqlValue(string sValue)
        {
            // A null value is sent as an empty literal, so callers need no null checks of their
            // own.
            if (sValue == null)
            {
                return "";
            }
            // Backslashes are doubled first, then quotes. For example, O'K\ becomes O''K\\.
            // Reversing the order would double the backslashes added for quotes.
            return sValue.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Converting an image to array Byte.
        /// </summary>
        /// <param name="imageIn"></param>
        /// <returns></returns>
        public Byte[] imageToByteArray(System.Drawing.Image imageIn)
        {

            // ToArray copies the stream's whole contents no matter where its position is, so no
            // rewind is needed.
            MemoryStream ms = new MemoryStream();
            // The image is saved in its original format rather than being re-encoded. The same
            // file therefore always gives the same bytes.
            imageIn.Save(ms, imageIn.RawFormat);
            return ms.ToArray();
        }

        /// <summary>
        /// Converting an array Byte to image
        /// </summary>
        /// <param name="byteArrayIn"></param>
        /// <returns></returns>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream must stay open as long as the image is in use. Image.FromStream reads
            // from it lazily, and the stream is not disposed here.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        /// <summary>
        /// Puts the same image, centred and behind the content, on every page of an XtraReport.
        /// </summary>
        private void SetWatermark(DevExpress.XtraReports.UI.XtraReport rp, Image tem)
        {
            // Pages are filled only after the report document has been built. For a report not yet
            // built, the loop assigns nothing.
            for (int i = 0; i < rp.Pages.Count; i++)
            {
                // Each page gets its own Watermark object built from the same Image instance.
                rp.Pages[i].AssignWatermark(CreateWatermark(tem));
            }
        }

        private DevExpress.XtraPrinting.Drawing.Watermark CreateWatermark(Image tem)
        {
            DevExpress.XtraPrinting.Drawing.Watermark w = new DevExpress.XtraPrinting.Drawing.Watermark();
            w.Image = tem;
            w.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            w.ImageTiling = false;
            // Clip mode keeps the image at its own size instead of stretching it to the page.
            // Tiling is off, so it appears once.
            w.ImageViewMode = DevExpress.XtraPrinting.Drawing.ImageViewMode.Clip;
            w.ShowBehind = true;       // render watermarks behind the page
            return w;
        }

        #region getDatatable

        /// <summary>
        /// Logo images of the saved templates
        /// </summary>
        /// <param name="_sTemplateCD"></param>
        /// <returns></returns>
        private DataTable getDatatableLOGO(string _sTemplateCD = "")
        {
            // The user variable @stt numbers the rows 1, 2, 3 and so on to give STT. It must be
            // reset in the same batch, or numbering continues from an earlier run.
            string sQuery = "set @stt = 0; select @stt:=@stt+1 as STT, A.LOGO,A.LOGO_NM from einvoice_template A " +
                            "where A.LOGO is not null and ifnull(A.ISDEL,'0') <> '1' " +
                            "AND A.LOGO_NM <> '' " +
                            "AND A.TEMPLATE_CD != '" + escapeSqlValue(_sTemplateCD) + "' " +
                            "group by A.LOGO_NM;";

            // The list is grouped by LOGO_NM, so templates that share a logo name give a single
            // entry.
            return Net_Procedur.Instance.executeTable(sQuery);
        }

        private DataTable getDatatableBACKGROUND(string _sTemplateCD = "")
        {
            // Uses the same numbering and grouping as getDatatableLOGO, applied to backgrounds.
            string sQuery = "set @stt = 0; select @stt:=@stt+1 as STT, A.BACKGROUND,A.BACKGROUND_NM from einvoice_template A " +
                            "where A.BACKGROUND is not null and ifnull(A.ISDEL,'0') <> '1' " +
                            "AND A.BACKGROUND_NM <> '' " +
                            "AND A.TEMPLATE_CD != '" + escapeSqlValue(_sTemplateCD) + "' " +
                            "group by A.BACKGROUND_NM;";

            // As with logos, templates that share a background name give a single entry.
            return Net_Procedur.Instance.executeTable(sQuery);
        }

        private DataTable getDatatableReportTemplate()
        {
            // Only layouts not flagged as deleted are offered. XSL is selected so that
            // reLoadReport can read it from the chosen row.
            string sQuery = "select A.FORM_NM,A.REPORT_NM_VIET,A.REPORT_NM_ENG,A.REPORT_NM_KOR,A.XSL " +
                            "from report_template A " +
                            "where ifnull(A.ISDEL,'0') <> '1';";

            // Layouts are read from the default connection, not the one used for templates.
            return Net_Procedur.Instance.executeTable(sQuery, Net_DB.Net_DB_Company);
        }

        #endregion
        #region Web Browser

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            #region Print Setting

            // Print settings for the browser control are read from the per-user IE PageSetup key.
            // The key is created if missing, then overwritten before the print dialog opens.
            string RegPath = "Software\\Microsoft\\Internet Explorer";
            // The key is opened writable. It is null if the Internet Explorer key does not exist
            // for the current user.
            RegistryKey PageSetup2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegPath, true);

            if (PageSetup2 != null)
            {
                RegPath = "Software\\Microsoft\\Internet Explorer\\PageSetup";
                PageSetup2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegPath, true);

                if (PageSetup2 == null)
                {
                    RegPath = "Software\\Microsoft\\Internet Explorer";
                    PageSetup2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegPath, true);
                    // CreateSubKey on the parent key adds PageSetup, so the writable open below
                    // can find it.
                    PageSetup2.CreateSubKey("PageSetup");
                }
            }

            RegPath = "Software\\Microsoft\\Internet Explorer\\PageSetup";
            // Reopened writable after the optional creation above. All SetValue calls below write
            // to this handle.
            PageSetup2 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegPath, true);

            // Empty header and footer strings stop the URL, title and page numbers from being
            // printed on the invoice.
            string sFooter = "";
            string sHeader = "";
            // The margins are stored as text strings, the same way the header and footer are
            // stored.
            string sMarginButtom = "0";
            string sMarginLeft = "0.20";
            string sMarginRight = "0.35";
            string sMarginTop = "0.079";
            // Printing backgrounds must be "yes", or the background image would not print.
            string sPrintBackground = "yes";
            // "no" prints the page at its designed size rather than shrinking it to fit.
            string sShrinkToFit = "no";

            PageSetup2.SetValue("footer", sFooter);
            PageSetup2.SetValue("header", sHeader);
            PageSetup2.SetValue("margin_bottom", sMarginButtom);
            PageSetup2.SetValue("margin_left", sMarginLeft);
            PageSetup2.SetValue("margin_right", sMarginRight);
            PageSetup2.SetValue("margin_top", sMarginTop);
            PageSetup2.SetValue("Print_Background", sPrintBackground);
            PageSetup2.SetValue("Shrink_To_Fit", sShrinkToFit);

            // The dialog prints the document currently in the browser with the settings just
            // written.
            webBrowserMain.ShowPrintDialog();
            #endregion
        }

        private void buttonPDF_Click(object sender, EventArgs e)
        {
            // Nothing is exported if the dialog is cancelled.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PDF|*.pdf";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The finally block closes this wait form whether the export succeeds or
                    // fails.
                    Common.ShowWaitForm(this);

                    // The HTML-to-PDF dependency is checked again in case it was missing when the
                    // form opened.
                    eInvoice_Common.Instance.Download_SelectHtmlDll_File();

                    // A4 pages with no automatic fitting keep the layout at its designed size.
                    // Only the left margin is set to a nonzero value, 30.
                    SelectPdf.HtmlToPdf converter = new SelectPdf.HtmlToPdf(0, 0);
                    converter.Options.PdfPageSize = SelectPdf.PdfPageSize.A4;
                    converter.Options.AutoFitHeight = SelectPdf.HtmlToPdfPageFitMode.NoAdjustment;
                    converter.Options.AutoFitWidth = SelectPdf.HtmlToPdfPageFitMode.NoAdjustment;
                    converter.Options.MarginTop = 0;
                    converter.Options.MarginBottom = 0;
                    converter.Options.MarginLeft = 30;
                    converter.Options.MarginRight = 0;

                    // The PDF is made from the HTML currently shown, so it matches the preview,
                    // including the conversion setting.
                    SelectPdf.PdfDocument doc = converter.ConvertHtmlString(webBrowserMain.DocumentText);
                    // The file is written to the chosen path. Close then releases the document's
                    // resources.
                    doc.Save(sfd.FileName);
                    doc.Close();
                    // Shown only when both save and close returned without an error.
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgExportConfirmInvoice"), "info");
                }
                catch (Exception ex)
                {
                    // An error that names the HTML dependency file is shown as a friendlier
                    // message. Any other error shows its own text.
                    if (ex.Message.Contains("Select.Html.dep"))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EINVOICE_PDF"));
                    }
                    else
                    {
                        Ne_MessageBox.Instance.show(ex.Message);
                    }
                   
                }
                finally
                {
                    Common.CloseWaitForm();
                }
                
            }
        }

        #endregion

        

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container and then the form itself. base.Dispose also
        /// releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panelControl2 on the left holds the template lookup, company details,
        /// template names, images and action buttons. panelControl1 on the right holds the browser
        /// preview, the layout lookup and the print and PDF buttons. Select and the template lookup
        /// start disabled, Insert starts hidden, and KeyPreview is turned on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEInvoiceTemplate_Input));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pcInvoiceTemplate = new DevExpress.XtraEditors.PanelControl();
            this.buttonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.cbInvoiceTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.gcImage = new DevExpress.XtraEditors.GroupControl();
            this.cbLogo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLogo = new System.Windows.Forms.Label();
            this.buttonOpenLogo = new DevExpress.XtraEditors.SimpleButton();
            this.cbBackground = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBackground = new System.Windows.Forms.Label();
            this.buttonOpenBackground = new DevExpress.XtraEditors.SimpleButton();
            this.gcCompanyInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtTaxCode = new DevExpress.XtraEditors.TextEdit();
            this.lblTaxCode = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lblMobilePhone = new System.Windows.Forms.Label();
            this.txtMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtBankName = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountNum = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtAccountNum = new DevExpress.XtraEditors.TextEdit();
            this.gcTemplateName = new DevExpress.XtraEditors.GroupControl();
            this.txtTemplateNMVIET = new DevExpress.XtraEditors.TextEdit();
            this.txtTemplateNMKOR = new DevExpress.XtraEditors.TextEdit();
            this.lblTemplateNMVIET = new System.Windows.Forms.Label();
            this.lblTemplateNMKOR = new System.Windows.Forms.Label();
            this.lblTemplateNMENG = new System.Windows.Forms.Label();
            this.txtTemplateNMENG = new DevExpress.XtraEditors.TextEdit();
            this.panelActionButton = new DevExpress.XtraEditors.PanelControl();
            this.buttonInsert = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonModify = new DevExpress.XtraEditors.SimpleButton();
            this.pcReportTemplate = new DevExpress.XtraEditors.PanelControl();
            this.cbReportTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblInvoiceTemplate = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.webBrowserMain = new System.Windows.Forms.WebBrowser();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.buttonPDF = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.chk_Print_Convert = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcInvoiceTemplate)).BeginInit();
            this.pcInvoiceTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImage)).BeginInit();
            this.gcImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyInfo)).BeginInit();
            this.gcCompanyInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplateName)).BeginInit();
            this.gcTemplateName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateNMVIET.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateNMKOR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateNMENG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).BeginInit();
            this.panelActionButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcReportTemplate)).BeginInit();
            this.pcReportTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbReportTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Print_Convert.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl2.Controls.Add(this.pcInvoiceTemplate);
            this.panelControl2.Controls.Add(this.gcImage);
            this.panelControl2.Controls.Add(this.gcCompanyInfo);
            this.panelControl2.Controls.Add(this.gcTemplateName);
            this.panelControl2.Controls.Add(this.panelActionButton);
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(481, 724);
            this.panelControl2.TabIndex = 3;
            // 
            // pcInvoiceTemplate
            // 
            this.pcInvoiceTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcInvoiceTemplate.Controls.Add(this.buttonSelect);
            this.pcInvoiceTemplate.Controls.Add(this.cbInvoiceTemplate);
            this.pcInvoiceTemplate.Location = new System.Drawing.Point(5, 3);
            this.pcInvoiceTemplate.Name = "pcInvoiceTemplate";
            this.pcInvoiceTemplate.Size = new System.Drawing.Size(476, 36);
            this.pcInvoiceTemplate.TabIndex = 0;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSelect.Appearance.Options.UseFont = true;
            this.buttonSelect.Enabled = false;
            this.buttonSelect.Location = new System.Drawing.Point(408, 6);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(63, 24);
            this.buttonSelect.TabIndex = 91;
            this.buttonSelect.Text = "Select";
            // 
            // cbInvoiceTemplate
            // 
            this.cbInvoiceTemplate.Enabled = false;
            this.cbInvoiceTemplate.Location = new System.Drawing.Point(10, 8);
            this.cbInvoiceTemplate.Name = "cbInvoiceTemplate";
            this.cbInvoiceTemplate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbInvoiceTemplate.Properties.Appearance.Options.UseFont = true;
            this.cbInvoiceTemplate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbInvoiceTemplate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbInvoiceTemplate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbInvoiceTemplate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbInvoiceTemplate.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbInvoiceTemplate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbInvoiceTemplate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbInvoiceTemplate.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbInvoiceTemplate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbInvoiceTemplate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbInvoiceTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceTemplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TEMPLATE_CD", 5, "TEMPLATE_CD"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TEMPLATE_NM_VIET", "TEMPLATE_NM_VIET", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TEMPLATE_NM_ENG", "TEMPLATE_NM_ENG", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TEMPLATE_NM_KOR", "TEMPLATE_NM_KOR", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cbInvoiceTemplate.Properties.NullText = "";
            this.cbInvoiceTemplate.Size = new System.Drawing.Size(396, 20);
            this.cbInvoiceTemplate.TabIndex = 90;
            // 
            // gcImage
            // 
            this.gcImage.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcImage.Appearance.Options.UseFont = true;
            this.gcImage.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcImage.AppearanceCaption.Options.UseFont = true;
            this.gcImage.Controls.Add(this.cbLogo);
            this.gcImage.Controls.Add(this.lblLogo);
            this.gcImage.Controls.Add(this.buttonOpenLogo);
            this.gcImage.Controls.Add(this.cbBackground);
            this.gcImage.Controls.Add(this.lblBackground);
            this.gcImage.Controls.Add(this.buttonOpenBackground);
            this.gcImage.Location = new System.Drawing.Point(5, 442);
            this.gcImage.Name = "gcImage";
            this.gcImage.Size = new System.Drawing.Size(471, 110);
            this.gcImage.TabIndex = 4;
            this.gcImage.Text = "Template name";
            // 
            // cbLogo
            // 
            this.cbLogo.Location = new System.Drawing.Point(122, 38);
            this.cbLogo.Name = "cbLogo";
            this.cbLogo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbLogo.Properties.Appearance.Options.UseFont = true;
            this.cbLogo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbLogo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbLogo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbLogo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbLogo.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbLogo.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbLogo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbLogo.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbLogo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbLogo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbLogo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLogo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LOGO_NM", "LOGO_NM")});
            this.cbLogo.Properties.NullText = "";
            this.cbLogo.Size = new System.Drawing.Size(283, 20);
            this.cbLogo.TabIndex = 0;
            // 
            // lblLogo
            // 
            this.lblLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLogo.Location = new System.Drawing.Point(6, 38);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(110, 15);
            this.lblLogo.TabIndex = 91;
            this.lblLogo.Text = "Logo";
            this.lblLogo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonOpenLogo
            // 
            this.buttonOpenLogo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonOpenLogo.Appearance.Options.UseFont = true;
            this.buttonOpenLogo.Location = new System.Drawing.Point(411, 38);
            this.buttonOpenLogo.Name = "buttonOpenLogo";
            this.buttonOpenLogo.Size = new System.Drawing.Size(50, 20);
            this.buttonOpenLogo.TabIndex = 1;
            this.buttonOpenLogo.Text = "...";
            // 
            // cbBackground
            // 
            this.cbBackground.Location = new System.Drawing.Point(122, 74);
            this.cbBackground.Name = "cbBackground";
            this.cbBackground.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbBackground.Properties.Appearance.Options.UseFont = true;
            this.cbBackground.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbBackground.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbBackground.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbBackground.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbBackground.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbBackground.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbBackground.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbBackground.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbBackground.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbBackground.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBackground.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BACKGROUND_NM", "BACKGROUND_NM")});
            this.cbBackground.Properties.NullText = "";
            this.cbBackground.Size = new System.Drawing.Size(283, 20);
            this.cbBackground.TabIndex = 2;
            // 
            // lblBackground
            // 
            this.lblBackground.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackground.Location = new System.Drawing.Point(6, 74);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(110, 15);
            this.lblBackground.TabIndex = 102;
            this.lblBackground.Text = "Background";
            this.lblBackground.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonOpenBackground
            // 
            this.buttonOpenBackground.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonOpenBackground.Appearance.Options.UseFont = true;
            this.buttonOpenBackground.Location = new System.Drawing.Point(411, 74);
            this.buttonOpenBackground.Name = "buttonOpenBackground";
            this.buttonOpenBackground.Size = new System.Drawing.Size(50, 20);
            this.buttonOpenBackground.TabIndex = 3;
            this.buttonOpenBackground.Text = "...";
            // 
            // gcCompanyInfo
            // 
            this.gcCompanyInfo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcCompanyInfo.Appearance.Options.UseFont = true;
            this.gcCompanyInfo.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcCompanyInfo.AppearanceCaption.Options.UseFont = true;
            this.gcCompanyInfo.Controls.Add(this.txtTaxCode);
            this.gcCompanyInfo.Controls.Add(this.lblTaxCode);
            this.gcCompanyInfo.Controls.Add(this.lblCompanyName);
            this.gcCompanyInfo.Controls.Add(this.txtCompanyName);
            this.gcCompanyInfo.Controls.Add(this.txtAddress);
            this.gcCompanyInfo.Controls.Add(this.lblMobilePhone);
            this.gcCompanyInfo.Controls.Add(this.txtMobilePhone);
            this.gcCompanyInfo.Controls.Add(this.lblAddress);
            this.gcCompanyInfo.Controls.Add(this.lblFax);
            this.gcCompanyInfo.Controls.Add(this.txtFax);
            this.gcCompanyInfo.Controls.Add(this.txtBankName);
            this.gcCompanyInfo.Controls.Add(this.lblAccountNum);
            this.gcCompanyInfo.Controls.Add(this.lblBankName);
            this.gcCompanyInfo.Controls.Add(this.txtAccountNum);
            this.gcCompanyInfo.Location = new System.Drawing.Point(5, 46);
            this.gcCompanyInfo.Name = "gcCompanyInfo";
            this.gcCompanyInfo.Size = new System.Drawing.Size(471, 255);
            this.gcCompanyInfo.TabIndex = 2;
            this.gcCompanyInfo.Text = "Conpany info";
            // 
            // txtTaxCode
            // 
            this.txtTaxCode.Enabled = false;
            this.txtTaxCode.Location = new System.Drawing.Point(122, 36);
            this.txtTaxCode.Name = "txtTaxCode";
            this.txtTaxCode.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTaxCode.Properties.Appearance.Options.UseFont = true;
            this.txtTaxCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTaxCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTaxCode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTaxCode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTaxCode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTaxCode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTaxCode.Size = new System.Drawing.Size(156, 20);
            this.txtTaxCode.TabIndex = 48;
            // 
            // lblTaxCode
            // 
            this.lblTaxCode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTaxCode.Location = new System.Drawing.Point(6, 39);
            this.lblTaxCode.Name = "lblTaxCode";
            this.lblTaxCode.Size = new System.Drawing.Size(110, 15);
            this.lblTaxCode.TabIndex = 49;
            this.lblTaxCode.Text = "Tax code";
            this.lblTaxCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCompanyName.Location = new System.Drawing.Point(6, 63);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(110, 15);
            this.lblCompanyName.TabIndex = 51;
            this.lblCompanyName.Text = "Company name";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Enabled = false;
            this.txtCompanyName.Location = new System.Drawing.Point(122, 60);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.Appearance.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtCompanyName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCompanyName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCompanyName.Size = new System.Drawing.Size(339, 20);
            this.txtCompanyName.TabIndex = 50;
            // 
            // txtAddress
            // 
            this.txtAddress.Enabled = false;
            this.txtAddress.Location = new System.Drawing.Point(122, 86);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Size = new System.Drawing.Size(339, 45);
            this.txtAddress.TabIndex = 74;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMobilePhone.Location = new System.Drawing.Point(6, 140);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(110, 15);
            this.lblMobilePhone.TabIndex = 77;
            this.lblMobilePhone.Text = "MobilePhone";
            this.lblMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Enabled = false;
            this.txtMobilePhone.Location = new System.Drawing.Point(122, 137);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMobilePhone.Properties.Appearance.Options.UseFont = true;
            this.txtMobilePhone.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMobilePhone.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtMobilePhone.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMobilePhone.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtMobilePhone.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMobilePhone.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtMobilePhone.Size = new System.Drawing.Size(156, 20);
            this.txtMobilePhone.TabIndex = 76;
            // 
            // lblAddress
            // 
            this.lblAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAddress.Location = new System.Drawing.Point(6, 88);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(110, 15);
            this.lblAddress.TabIndex = 93;
            this.lblAddress.Text = "Address";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFax
            // 
            this.lblFax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFax.Location = new System.Drawing.Point(6, 166);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(110, 15);
            this.lblFax.TabIndex = 79;
            this.lblFax.Text = "Fax";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFax
            // 
            this.txtFax.Enabled = false;
            this.txtFax.Location = new System.Drawing.Point(122, 163);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.Appearance.Options.UseFont = true;
            this.txtFax.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtFax.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtFax.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtFax.Size = new System.Drawing.Size(156, 20);
            this.txtFax.TabIndex = 78;
            // 
            // txtBankName
            // 
            this.txtBankName.Enabled = false;
            this.txtBankName.Location = new System.Drawing.Point(122, 215);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBankName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBankName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBankName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBankName.Size = new System.Drawing.Size(339, 20);
            this.txtBankName.TabIndex = 82;
            // 
            // lblAccountNum
            // 
            this.lblAccountNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAccountNum.Location = new System.Drawing.Point(6, 192);
            this.lblAccountNum.Name = "lblAccountNum";
            this.lblAccountNum.Size = new System.Drawing.Size(110, 15);
            this.lblAccountNum.TabIndex = 81;
            this.lblAccountNum.Text = "Account number";
            this.lblAccountNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBankName
            // 
            this.lblBankName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBankName.Location = new System.Drawing.Point(6, 218);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(110, 15);
            this.lblBankName.TabIndex = 83;
            this.lblBankName.Text = "Bank name";
            this.lblBankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAccountNum
            // 
            this.txtAccountNum.Enabled = false;
            this.txtAccountNum.Location = new System.Drawing.Point(122, 189);
            this.txtAccountNum.Name = "txtAccountNum";
            this.txtAccountNum.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAccountNum.Properties.Appearance.Options.UseFont = true;
            this.txtAccountNum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAccountNum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAccountNum.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAccountNum.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtAccountNum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtAccountNum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtAccountNum.Size = new System.Drawing.Size(156, 20);
            this.txtAccountNum.TabIndex = 80;
            // 
            // gcTemplateName
            // 
            this.gcTemplateName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTemplateName.Appearance.Options.UseFont = true;
            this.gcTemplateName.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTemplateName.AppearanceCaption.Options.UseFont = true;
            this.gcTemplateName.Controls.Add(this.txtTemplateNMVIET);
            this.gcTemplateName.Controls.Add(this.txtTemplateNMKOR);
            this.gcTemplateName.Controls.Add(this.lblTemplateNMVIET);
            this.gcTemplateName.Controls.Add(this.lblTemplateNMKOR);
            this.gcTemplateName.Controls.Add(this.lblTemplateNMENG);
            this.gcTemplateName.Controls.Add(this.txtTemplateNMENG);
            this.gcTemplateName.Location = new System.Drawing.Point(5, 309);
            this.gcTemplateName.Name = "gcTemplateName";
            this.gcTemplateName.Size = new System.Drawing.Size(471, 125);
            this.gcTemplateName.TabIndex = 3;
            this.gcTemplateName.Text = "Template name";
            // 
            // txtTemplateNMVIET
            // 
            this.txtTemplateNMVIET.Location = new System.Drawing.Point(122, 36);
            this.txtTemplateNMVIET.Name = "txtTemplateNMVIET";
            this.txtTemplateNMVIET.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMVIET.Properties.Appearance.Options.UseFont = true;
            this.txtTemplateNMVIET.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMVIET.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTemplateNMVIET.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMVIET.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTemplateNMVIET.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMVIET.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTemplateNMVIET.Properties.MaxLength = 200;
            this.txtTemplateNMVIET.Size = new System.Drawing.Size(339, 20);
            this.txtTemplateNMVIET.TabIndex = 0;
            // 
            // txtTemplateNMKOR
            // 
            this.txtTemplateNMKOR.Location = new System.Drawing.Point(122, 88);
            this.txtTemplateNMKOR.Name = "txtTemplateNMKOR";
            this.txtTemplateNMKOR.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMKOR.Properties.Appearance.Options.UseFont = true;
            this.txtTemplateNMKOR.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMKOR.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTemplateNMKOR.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMKOR.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTemplateNMKOR.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMKOR.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTemplateNMKOR.Properties.MaxLength = 200;
            this.txtTemplateNMKOR.Size = new System.Drawing.Size(339, 20);
            this.txtTemplateNMKOR.TabIndex = 2;
            // 
            // lblTemplateNMVIET
            // 
            this.lblTemplateNMVIET.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTemplateNMVIET.Location = new System.Drawing.Point(6, 37);
            this.lblTemplateNMVIET.Name = "lblTemplateNMVIET";
            this.lblTemplateNMVIET.Size = new System.Drawing.Size(110, 15);
            this.lblTemplateNMVIET.TabIndex = 101;
            this.lblTemplateNMVIET.Text = "Template name";
            this.lblTemplateNMVIET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTemplateNMKOR
            // 
            this.lblTemplateNMKOR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTemplateNMKOR.Location = new System.Drawing.Point(6, 89);
            this.lblTemplateNMKOR.Name = "lblTemplateNMKOR";
            this.lblTemplateNMKOR.Size = new System.Drawing.Size(110, 15);
            this.lblTemplateNMKOR.TabIndex = 108;
            this.lblTemplateNMKOR.Text = "Template KOR";
            this.lblTemplateNMKOR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTemplateNMENG
            // 
            this.lblTemplateNMENG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTemplateNMENG.Location = new System.Drawing.Point(6, 63);
            this.lblTemplateNMENG.Name = "lblTemplateNMENG";
            this.lblTemplateNMENG.Size = new System.Drawing.Size(110, 15);
            this.lblTemplateNMENG.TabIndex = 106;
            this.lblTemplateNMENG.Text = "Template ENG";
            this.lblTemplateNMENG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTemplateNMENG
            // 
            this.txtTemplateNMENG.Location = new System.Drawing.Point(122, 62);
            this.txtTemplateNMENG.Name = "txtTemplateNMENG";
            this.txtTemplateNMENG.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMENG.Properties.Appearance.Options.UseFont = true;
            this.txtTemplateNMENG.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMENG.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTemplateNMENG.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMENG.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTemplateNMENG.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTemplateNMENG.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTemplateNMENG.Properties.MaxLength = 200;
            this.txtTemplateNMENG.Size = new System.Drawing.Size(339, 20);
            this.txtTemplateNMENG.TabIndex = 1;
            // 
            // panelActionButton
            // 
            this.panelActionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelActionButton.Controls.Add(this.buttonInsert);
            this.panelActionButton.Controls.Add(this.buttonDelete);
            this.panelActionButton.Controls.Add(this.buttonSave);
            this.panelActionButton.Controls.Add(this.buttonModify);
            this.panelActionButton.Location = new System.Drawing.Point(5, 660);
            this.panelActionButton.Name = "panelActionButton";
            this.panelActionButton.Size = new System.Drawing.Size(471, 55);
            this.panelActionButton.TabIndex = 5;
            // 
            // buttonInsert
            // 
            this.buttonInsert.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonInsert.Appearance.Options.UseFont = true;
            this.buttonInsert.Image = ((System.Drawing.Image)(resources.GetObject("buttonInsert.Image")));
            this.buttonInsert.Location = new System.Drawing.Point(2, 12);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(125, 30);
            this.buttonInsert.TabIndex = 0;
            this.buttonInsert.Text = "Insert";
            this.buttonInsert.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonDelete.Appearance.Options.UseFont = true;
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(356, 12);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(112, 30);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Delete";
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.Location = new System.Drawing.Point(242, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(112, 30);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            // 
            // buttonModify
            // 
            this.buttonModify.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonModify.Appearance.Options.UseFont = true;
            this.buttonModify.Image = ((System.Drawing.Image)(resources.GetObject("buttonModify.Image")));
            this.buttonModify.Location = new System.Drawing.Point(129, 12);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(112, 30);
            this.buttonModify.TabIndex = 1;
            this.buttonModify.Text = "Modify";
            // 
            // pcReportTemplate
            // 
            this.pcReportTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcReportTemplate.Controls.Add(this.cbReportTemplate);
            this.pcReportTemplate.Controls.Add(this.lblInvoiceTemplate);
            this.pcReportTemplate.Location = new System.Drawing.Point(5, 3);
            this.pcReportTemplate.Name = "pcReportTemplate";
            this.pcReportTemplate.Size = new System.Drawing.Size(515, 36);
            this.pcReportTemplate.TabIndex = 1;
            // 
            // cbReportTemplate
            // 
            this.cbReportTemplate.Location = new System.Drawing.Point(130, 8);
            this.cbReportTemplate.Name = "cbReportTemplate";
            this.cbReportTemplate.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbReportTemplate.Properties.Appearance.Options.UseFont = true;
            this.cbReportTemplate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbReportTemplate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbReportTemplate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbReportTemplate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbReportTemplate.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbReportTemplate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbReportTemplate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbReportTemplate.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbReportTemplate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbReportTemplate.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbReportTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReportTemplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPORT_NM_VIET", "REPORT_NM_VIET", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPORT_NM_ENG", "REPORT_NM_ENG", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("REPORT_NM_KOR", "REPORT_NM_KOR", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cbReportTemplate.Properties.NullText = "";
            this.cbReportTemplate.Size = new System.Drawing.Size(347, 20);
            this.cbReportTemplate.TabIndex = 90;
            // 
            // lblInvoiceTemplate
            // 
            this.lblInvoiceTemplate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInvoiceTemplate.Location = new System.Drawing.Point(3, 11);
            this.lblInvoiceTemplate.Name = "lblInvoiceTemplate";
            this.lblInvoiceTemplate.Size = new System.Drawing.Size(121, 15);
            this.lblInvoiceTemplate.TabIndex = 75;
            this.lblInvoiceTemplate.Text = "Invoice template";
            this.lblInvoiceTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.webBrowserMain);
            this.panelControl1.Controls.Add(this.pcReportTemplate);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Location = new System.Drawing.Point(487, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(797, 724);
            this.panelControl1.TabIndex = 4;
            // 
            // webBrowserMain
            // 
            this.webBrowserMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserMain.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserMain.Location = new System.Drawing.Point(5, 45);
            this.webBrowserMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserMain.Name = "webBrowserMain";
            this.webBrowserMain.Size = new System.Drawing.Size(792, 679);
            this.webBrowserMain.TabIndex = 6;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.chk_Print_Convert);
            this.panelControl3.Controls.Add(this.buttonPDF);
            this.panelControl3.Controls.Add(this.buttonPrint);
            this.panelControl3.Location = new System.Drawing.Point(526, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(263, 36);
            this.panelControl3.TabIndex = 5;
            // 
            // buttonPDF
            // 
            this.buttonPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPDF.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonPDF.Appearance.Options.UseFont = true;
            this.buttonPDF.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonPDF.Image = ((System.Drawing.Image)(resources.GetObject("buttonPDF.Image")));
            this.buttonPDF.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonPDF.Location = new System.Drawing.Point(235, 6);
            this.buttonPDF.Name = "buttonPDF";
            this.buttonPDF.Size = new System.Drawing.Size(21, 21);
            this.buttonPDF.TabIndex = 1;
            this.buttonPDF.ToolTip = "Export PDF";
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonPrint.Appearance.Options.UseFont = true;
            this.buttonPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
            this.buttonPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonPrint.Location = new System.Drawing.Point(209, 6);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(21, 21);
            this.buttonPrint.TabIndex = 0;
            this.buttonPrint.ToolTip = "Print";
            // 
            // chk_Print_Convert
            // 
            this.chk_Print_Convert.Location = new System.Drawing.Point(5, 9);
            this.chk_Print_Convert.Name = "chk_Print_Convert";
            this.chk_Print_Convert.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Print_Convert.Properties.Appearance.Options.UseFont = true;
            this.chk_Print_Convert.Properties.Caption = "Mẫu chuyển đổi";
            this.chk_Print_Convert.Size = new System.Drawing.Size(198, 19);
            this.chk_Print_Convert.TabIndex = 2;
            // 
            // frmEInvoiceTemplate_Input
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1282, 723);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmEInvoiceTemplate_Input";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcInvoiceTemplate)).EndInit();
            this.pcInvoiceTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImage)).EndInit();
            this.gcImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyInfo)).EndInit();
            this.gcCompanyInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplateName)).EndInit();
            this.gcTemplateName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateNMVIET.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateNMKOR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateNMENG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActionButton)).EndInit();
            this.panelActionButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcReportTemplate)).EndInit();
            this.pcReportTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbReportTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Print_Convert.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LookUpEdit cbLogo;
        private DevExpress.XtraEditors.SimpleButton buttonOpenLogo;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblLogo;
        private DevExpress.XtraEditors.TextEdit txtBankName;
        private System.Windows.Forms.Label lblBankName;
        private DevExpress.XtraEditors.TextEdit txtAccountNum;
        private System.Windows.Forms.Label lblAccountNum;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private System.Windows.Forms.Label lblFax;
        private DevExpress.XtraEditors.TextEdit txtMobilePhone;
        private System.Windows.Forms.Label lblMobilePhone;
        private DevExpress.XtraEditors.MemoEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private System.Windows.Forms.Label lblCompanyName;
        private DevExpress.XtraEditors.TextEdit txtTaxCode;
        private System.Windows.Forms.Label lblTaxCode;
        private DevExpress.XtraEditors.PanelControl panelActionButton;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonModify;
        private DevExpress.XtraEditors.PanelControl pcReportTemplate;
        /// <summary>
        /// The layout lookup. Its value is FORM_NM, and its selected row supplies the XSL for the
        /// preview.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbReportTemplate;
        private System.Windows.Forms.Label lblInvoiceTemplate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtTemplateNMVIET;
        private System.Windows.Forms.Label lblTemplateNMVIET;
        private DevExpress.XtraEditors.LookUpEdit cbBackground;
        private DevExpress.XtraEditors.SimpleButton buttonOpenBackground;
        private System.Windows.Forms.Label lblBackground;
        private DevExpress.XtraEditors.TextEdit txtTemplateNMKOR;
        private System.Windows.Forms.Label lblTemplateNMKOR;
        private DevExpress.XtraEditors.TextEdit txtTemplateNMENG;
        private System.Windows.Forms.Label lblTemplateNMENG;
        private DevExpress.XtraEditors.GroupControl gcTemplateName;
        private DevExpress.XtraEditors.GroupControl gcCompanyInfo;
        private DevExpress.XtraEditors.GroupControl gcImage;
        private DevExpress.XtraEditors.PanelControl pcInvoiceTemplate;
        /// <summary>
        /// The saved-template lookup. Its value is TEMPLATE_CD, and it is bound to a copy of
        /// TemplateDS's first table.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbInvoiceTemplate;
        /// <summary>
        /// Select starts disabled in the designer and sits inside pcInvoiceTemplate, so it becomes
        /// usable only when that panel is enabled in copy mode.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonSelect;
        private DevExpress.XtraEditors.SimpleButton buttonInsert;
        /// <summary>
        /// The preview browser. reLoadReport fills it, printing uses it, and PDF export reads its
        /// DocumentText.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowserMain;
        private DevExpress.XtraEditors.SimpleButton buttonPDF;
        private DevExpress.XtraEditors.SimpleButton buttonPrint;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// The conversion switch that TransformXML checks on each render.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_Print_Convert;

        #endregion
    }
}
