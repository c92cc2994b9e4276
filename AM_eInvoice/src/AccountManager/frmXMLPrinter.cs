/*
 * Renders an XML document as HTML through an XSLT template looked up by form name in the
 * report_template table, shows it in a WebBrowser, and lets the user print it, export it to PDF,
 * zoom, or close it with Escape. The constructor loads the template, transforms the XML and hands
 * the result to check_Printed. When a bill code is given and that bill already has a print date,
 * check_Printed shows a message and returns an empty string. The empty browser then makes Load and
 * Shown set the dialog result to Cancel. Printing and PDF export both record the print date and
 * set the result to OK only the first time a bill is output.
 */
using System;
using System.IO;

using Utils;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using Microsoft.Win32;
using AM_eInvoice;
namespace AccountManager
{
    public partial class frmXMLPrinter : DevExpress.XtraEditors.XtraForm
    {
        public frmXMLPrinter(string sFormNM, string sXML, string sBILL_CD = "")
        {
            InitializeComponent();
            registEvent();

            _sBILL_CD = sBILL_CD;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            string sXSL = "";

            #region Get XSL
            // Backslashes and single quotes are doubled because the form name is concatenated into
            // a SQL string literal, e.g. A'B becomes A''B.
            string sFormNMEscaped = (sFormNM ?? "").Replace("\\", "\\\\").Replace("'", "''");
            string strWhere = "select XSL,XSL_EINVOICE from report_template where ifnull(ISDEL,'')<> '1' and FORM_NM = '" + sFormNMEscaped + "'";
            DataTable dt = Net_Procedur.Instance.executeTable(strWhere, Net_DB.Net_DB_Company);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first matching row is used; when no row matches, sXSL stays empty and
                // the else branch below disables all buttons.
                sXSL = dt.Rows[0]["XSL"].ToString();
            }
            #endregion Get XSL

            if (sXML != "" && sXSL != "")
            {
                #region Transform data from XML using XSLT
                string sTemp = TransformXML(sXML, sXSL);
                #endregion Transform data from XML using XSLT

                // An empty result means the transform produced nothing or check_Printed rejected
                // an already printed bill; the browser is then left empty.
                if ((sTemp ?? "") != "")
                {
                    this.webBrowserMain.DocumentText = sTemp;
                }
            }
            else
            {
                this.buttonPrint.Enabled = false;
                this.buttonPDF.Enabled = false;
                this.buttonZoomIn.Enabled = false;
                this.buttonZoomOut.Enabled = false;
            }

            // Called with null arguments to start the view one zoom step out, by sending
            // Ctrl+minus to the browser.
            this.buttonZoomOut_Click(null, null);
            
            eInvoice_Common.Instance.Download_SelectHtmlDll_File();
        }
        /// <summary>
        /// Set only in the constructor; an empty value turns off every print-date check and update
        /// in this form.
        /// </summary>
        public string _sBILL_CD = string.Empty;
        private void registEvent()
        {
            this.Shown += new EventHandler(frmXMLPrinter_Shown);
            this.Load += new EventHandler(frmXMLPrinter_Load);
        }

        private void frmXMLPrinter_Load(object sender, EventArgs e)
        {
            // Closes the form as cancelled when nothing was rendered, for example when no template
            // was found or the bill was already printed.
            if ((webBrowserMain.DocumentText ?? "") == "") { this.DialogResult = DialogResult.Cancel; }
        }

        private void frmXMLPrinter_Shown(object sender, EventArgs e)
        {
            if ((webBrowserMain.DocumentText ?? "") == "") { this.DialogResult = DialogResult.Cancel; }
        }

        /// <summary>
        /// Both documents load with XmlResolver set to null, so neither resolves external
        /// references. The output goes to a memory stream and is read back as a string, then passed
        /// through check_Printed with the message enabled.
        /// </summary>
        private string TransformXML(string xmlString, string xlsString)
        {
            XmlDocument XMLDoc = new XmlDocument();
            XMLDoc.XmlResolver = null;
            XMLDoc.LoadXml(xmlString);

            XmlDocument xslt = new XmlDocument();
            xslt.XmlResolver = null;
            xslt.LoadXml(xlsString);

            XslCompiledTransform proc = new XslCompiledTransform();
            proc.Load(xslt);

            MemoryStream stream = new System.IO.MemoryStream();
            proc.Transform(XMLDoc, null, stream);
            // Rewinds the stream after Transform; without this ReadToEnd would start at the end
            // and return an empty string.
            stream.Position = 0;
            StreamReader reader = new StreamReader(stream);
            string code = reader.ReadToEnd();
            stream.Position = 0;
            return check_Printed(code, true);
        }

        /// <summary>
        /// Returns the HTML unchanged when no bill code is set. When the bill has no print date, it
        /// returns the HTML from set_Info_ConvertPrint. When the stored value has the form X;Y, it
        /// uses X as the date and Y as the user in the message and returns an empty string.
        /// </summary>
        private string check_Printed(string sHTML, bool showMSG=false)
        {
            string sDate = string.Empty;
            if (_sBILL_CD != "")
            {
                sDate = eInvoice_Common.Instance.get_Print_Date(_sBILL_CD);
            }
            else
            {
                return sHTML;
            }
            if (sDate == "")
            {
                sHTML = eInvoice_Common.Instance.set_Info_ConvertPrint(sHTML, false);
            }
            else
            {
                string strDate = sDate.Split(';')[0] ?? "";
                string strUser = sDate.Split(';')[1] ?? "";
                if (showMSG)
                {
                    Ne_MessageBox.Instance.show(string.Format(LanguageManager.Instance.getLanguage("Invoice_Printed",true), strUser,strDate), "info", MessageBoxExButton.OK);
                }
                return "";
            }
            return sHTML;
        }
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            string sDate = string.Empty;
            // Read before printing so the check after the dialog can tell whether this is the
            // bill's first output.
            if (_sBILL_CD != "")
            {
                sDate = eInvoice_Common.Instance.get_Print_Date(_sBILL_CD);
            }

            // Creates the PageSetup subkey under the Internet Explorer key when it is absent, then
            // reopens it writable for the page settings below.
            string subKey = @"Software\Microsoft\Internet Explorer";
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, true);
            if (key != null)
            {
                subKey = @"Software\Microsoft\Internet Explorer\PageSetup";
                key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, true);
                if (key == null)
                {
                    subKey = @"Software\Microsoft\Internet Explorer";
                    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, true);
                    key.CreateSubKey("PageSetup");
                }
            }
            subKey = @"Software\Microsoft\Internet Explorer\PageSetup";

            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey, true);

            // Page setup values for the browser's print: an empty header and footer, fixed margins
            // written as strings, background printing on and shrink-to-fit off.
            string hedfooter = "";
            string hedheader = "";
            string margin_bottom = "0";
            string margin_left = "0.20";
            string margin_right = "0.35";
            string margin_top = "0.079";
            string Print_Background = "yes";
            string Shrink_To_Fit = "no";
            key.SetValue("footer", hedfooter);
            key.SetValue("header", hedheader);
            key.SetValue("margin_bottom", margin_bottom);
            key.SetValue("margin_left", margin_left);
            key.SetValue("margin_right", margin_right);
            key.SetValue("margin_top", margin_top);
            key.SetValue("Print_Background", Print_Background);
            key.SetValue("Shrink_To_Fit", Shrink_To_Fit);

            // The print date is recorded after the dialog returns; only a bill with no earlier
            // date gets one, and the form then closes with OK.
            this.webBrowserMain.ShowPrintDialog();
            if (_sBILL_CD != "" && sDate == "")
            {
                eInvoice_Common.Instance.set_Print_Date(_sBILL_CD);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void buttonPDF_Click(object sender, EventArgs e)
        {
            string sDate = string.Empty;
            if (_sBILL_CD != "")
            {
                sDate = eInvoice_Common.Instance.get_Print_Date(_sBILL_CD);
            }

            // Nothing is exported or recorded if the user cancels the save dialog.
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "PDF|*.pdf";
            if (sd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Common.ShowWaitForm(this);
                    eInvoice_Common.Instance.Download_SelectHtmlDll_File(); 
                    // Converts the browser's current HTML to an A4 page with no fit adjustment and
                    // a margin of 30 on the left only.
                    SelectPdf.HtmlToPdf converter = new SelectPdf.HtmlToPdf(0, 0);
                    converter.Options.PdfPageSize = SelectPdf.PdfPageSize.A4;
                    converter.Options.AutoFitHeight = SelectPdf.HtmlToPdfPageFitMode.NoAdjustment;
                    converter.Options.AutoFitWidth = SelectPdf.HtmlToPdfPageFitMode.NoAdjustment;
                    converter.Options.MarginTop = 0;
                    converter.Options.MarginBottom = 0;
                    converter.Options.MarginLeft = 30;
                    converter.Options.MarginRight = 0;
                    SelectPdf.PdfDocument doc = converter.ConvertHtmlString(this.webBrowserMain.DocumentText);
                    doc.Save(sd.FileName);
                    doc.Close();
                    // The wait form is closed again in finally so it does not stay open when the
                    // conversion throws.
                    Common.CloseWaitForm();
                
                    Utils.Ne_MessageBox.Instance.show(AccountManager.LanguageManager.Instance.getLanguage("msgExportConfirmInvoice"), "info", MessageBoxExButton.OK);
                    if (_sBILL_CD != ""  && sDate == "")
                    {
                        eInvoice_Common.Instance.set_Print_Date(_sBILL_CD);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    // An error whose message mentions Select.Html.dep shows a localized message;
                    // any other error shows its raw text.
                    if (ex.Message.Contains("Select.Html.dep"))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_NO_EINVOICE_PDF"), MessageBoxExButton.OK);
                    }
                    else
                    {
                        Utils.Ne_MessageBox.Instance.show(ex.Message, MessageBoxExButton.OK);
                    }
                }
                finally
                {
                    Common.CloseWaitForm();
                }

            }
        }

        private void buttonZoomOut_Click(object sender, EventArgs e)
        {
            // The browser is focused first so that the key combination sent by SendKeys reaches
            // it.
            webBrowserMain.Select();
            SendKeys.Send("^({SUBTRACT})");
        }

        private void buttonZoomIn_Click(object sender, EventArgs e)
        {
            webBrowserMain.Select();
            SendKeys.Send("^({ADD})");
        }

        private void frmXMLPrinter_KeyDown(object sender, KeyEventArgs e)
        {
            // The form receives this key before its child controls because KeyPreview is enabled.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
