/*
 * Shows a dialog prefilled with the seller's details from Common and the buyer and invoice details
 * from a data row. The user can edit these and add a reason plus the previous and new wording,
 * then export an invoice-adjustment record as a Word document through Word automation. The
 * constructor fills the controls once; after that the controls are the only data source, since the
 * export reads every value back from them. SetExportWord builds the document one paragraph at a
 * time: SetRangeValue writes text and font, SetRangeParagraphFormat sets spacing, indent, bullets
 * and tab stops, and FormatSpecificText bolds the filled-in values. A running paragraph counter
 * links these steps and must match the number of paragraph breaks written so far.
 */
using System.Windows.Forms;
using System;
using Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Data.OleDb;
using System.Linq;
using AM_Net_Manager;
using Utils;

namespace AccountManager
{
    public partial class frmPrintAdjust : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the form from one invoice row. The row must carry every column read below,
        /// because DataRow indexing throws on a missing column.
        /// </summary>
        public frmPrintAdjust(System.Data.DataRow row)
        {
            InitializeComponent();
            Common.SetFont(this);
            this.KeyDown += frmPrintAdjust_KeyDown;
            btn_Close.Click += btn_Close_Click;
            btn_ExportWord.Click += btn_ExportWord_Click;
            txtSellerAddress.KeyDown += txtMemoEdit_KeyDown;
            // Replaces the designer's captions with localized text; it touches only captions, not
            // any data field, so it can run before the values are filled.
            setLanguageforControls();

            // Seller fields come from Common values rather than from the row, so the seller block
            // shows the current company's details unless the user edits them.
            txtSellerCompanyName.Text = Common.VarCOMPANY_NAME;
            txtSellerAddress.Text = Common.VarCOMPANY_ADDRESS;
            txtSellerMobilePhone.Text = Common.VarCOMPANY_TEL;
            txtSellerTaxCode.Text = Common.VarTAX_CD;
            txtSellerName.Text = Common.VarOwnerName;

            // ToString on a DBNull column gives an empty string, so buyer data missing from the
            // row shows up as blank fields rather than failing.
            txtBuyerCompanyName.Text = row["VAT_COMPANY_ISSUE"].ToString();
            txtBuyerAddress.Text = row["VAT_COMPANY_ADDRESS"].ToString();

            txtBuyerMobilePhone.Text = row["TEL"].ToString();
            txtBuyerTaxCode.Text = row["TAX_CD"].ToString();
            txtBuyerName.Text = row["BUYER_NM"].ToString();


            txtFormSymbol.Text = row["FORM_SYMBOL"].ToString();
            txtBillSymbol.Text = row["BILL_SYMBOL"].ToString();
            txtBillNo.Text = row["BILL_NO"].ToString();
            // Unlike the text fields, the date is converted, so BILL_YMD must hold a value
            // Convert.ToDateTime accepts; a DBNull there throws and the form is not created.
            dtpBillDate.Value = Convert.ToDateTime(row["BILL_YMD"]);
            // The designer gives this editor a numeric mask with format n0, so the amount is
            // edited and shown as a whole number.
            txtBillAmount.Text = row["PAYMENT_AMOUNT"].ToString();
        }

        void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Escape closes the form the same way the Cancel button does.
        /// </summary>
        private void frmPrintAdjust_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Swallows Enter so the memo editor does not insert a line break. Only the seller address
        /// is wired to it, which keeps that address to a single paragraph in the export.
        /// </summary>
        private void txtMemoEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true; e.SuppressKeyPress = true;
            }
        }
        void btn_ExportWord_Click(object sender, EventArgs e)
        {
            SetExportWord();
        }
        /// <summary>
        /// Does nothing unless the user confirms a file path. Word runs hidden, and the new
        /// document starts with one empty paragraph. Each step writes text that ends in a newline
        /// into the last paragraph, which leaves a fresh empty paragraph after it for the next
        /// step.
        /// </summary>
        private void SetExportWord()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Word Document (*.docx)|*.docx|Word 97-2003 Document (*.doc)|*.doc";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Common.ShowWaitForm(this);
                Microsoft.Office.Interop.Word.Document oDoc = null;
                Microsoft.Office.Interop.Word.Application oWord = null;
                object missing = System.Reflection.Missing.Value;
                // Reused in turn for the reason, the previous wording and the new wording.
                string[] sLines = { "" };
                // After the header, this holds the index of the empty paragraph the next step
                // writes into. Each step must add exactly the number of line breaks it wrote, or
                // later text lands in the wrong paragraph.
                int iRowCount = 0;

                oWord = new Microsoft.Office.Interop.Word.Application();
                oWord.Visible = false;
                oDoc = oWord.Documents.Add(ref missing, ref missing, ref missing, ref missing);

                // The header is three bold centered lines and a blank line, four breaks in all.
                // They fill paragraphs 1 to 4 and leave paragraph 5 empty.
                Microsoft.Office.Interop.Word.Range rng = oDoc.Paragraphs[1].Range;
                string sContent = "";
                sContent = "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM" + System.Environment.NewLine;
                sContent += "Độc lập - Tự do - Hạnh phúc" + System.Environment.NewLine;
                sContent += "---oOo---" + System.Environment.NewLine + System.Environment.NewLine;
                SetRangeValue(rng, sContent, 1);
                SetRangeParagraphFormat(rng, 0, 0, 0, false, WdParagraphAlignment.wdAlignParagraphCenter);

                // 0 + 5 = 5, the empty paragraph after the header. The title then adds one break
                // (6), and the three legal-basis lines add three more (9).
                iRowCount += 5;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "BIÊN BẢN ĐIỀU CHỈNH HÓA ĐƠN" + System.Environment.NewLine;
                // The title is bold, 16 points, centered, with 8 points after it.
                SetRangeValue(rng, sContent, 1, 0, 16.0f);
                SetRangeParagraphFormat(rng, 0, 0, 8, false, WdParagraphAlignment.wdAlignParagraphCenter);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "- Căn cứ Nghị định 51/2010/NĐ-CP ngày 14/05/2010 của Chính phủ quy định về hóa đơn bán hàng hóa, cung ứng dịnh vụ." + System.Environment.NewLine;
                sContent += "- Căn cứ Nghị định 04/2014/NĐ - CP ngày 17/01/2014 sửa đổi, bổ sung một số điều của Nghị định 51/2010/NĐ-CP ngày 14/05/2010 của Chính phủ quy định về hóa đơn bán hàng hóa , cung ứng dịch vụ." + System.Environment.NewLine;
                sContent += "- Căn cứ thông tư số 39/2014/TT BTC ngày 31/03/2014 hướng dẫn thi hành Nghị định số 51/2010/NĐ-CP và Nghị định 04/2014/NĐ-CP." + System.Environment.NewLine;
                SetRangeValue(rng, sContent, 0);
                // The bullet and the 18-point left indent apply to all three legal-basis
                // paragraphs, because they share one range.
                SetRangeParagraphFormat(rng, 0, 18, 8, true, WdParagraphAlignment.wdAlignParagraphLeft);

                iRowCount += 3;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Hôm nay, ngày ... .../ ... .../ 20..., đại diện hai bên gồm có:" + System.Environment.NewLine;
                // An italic line with dots left as blanks for a handwritten date.
                SetRangeValue(rng, sContent, 0, 1);
                SetRangeParagraphFormat(rng, 0, 0, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "BÊN BÁN:  Công ty: " + txtSellerCompanyName.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent, 1);
                SetRangeParagraphFormat(rng, 0, 0, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Địa chỉ: " + txtSellerAddress.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 63, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                // Offsets count within the paragraph just written. 9 is the length of "Địa chỉ: ",
                // so only the address after the label turns bold.
                FormatSpecificText(oDoc, rng, 9, txtSellerAddress.Text.Trim().Length + 9);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Điện thoại: " + txtSellerMobilePhone.Text.Trim() + "\t" + "MST: " + txtSellerTaxCode.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                // The tab stop at 280 points puts "MST: " in a second column on the same line.
                SetRangeParagraphFormat(rng, 280, 63, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                FormatSpecificText(oDoc, rng, 12, txtSellerMobilePhone.Text.Trim().Length + 12);
                // The tax code starts after the 12 characters of "Điện thoại: ", the phone, one
                // tab and the 5 characters of "MST: ". With a 10-digit phone, it starts at 28.
                FormatSpecificText(oDoc, rng, 18 + txtSellerMobilePhone.Text.Trim().Length, txtSellerTaxCode.Text.Trim().Length + 18 + txtSellerMobilePhone.Text.Trim().Length);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Do Ông (Bà): " + txtSellerName.Text.Trim() + "\t" + "Chức vụ: " + txtSellerPosition.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 280, 63, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                FormatSpecificText(oDoc, rng, 13, txtSellerName.Text.Trim().Length + 13);
                // "\tChức vụ: " is 10 characters, so the position value starts at 13 + name length
                // + 10 = 23 + name length.
                FormatSpecificText(oDoc, rng, 23 + txtSellerName.Text.Trim().Length, txtSellerPosition.Text.Trim().Length
                    + 23 + txtSellerName.Text.Trim().Length);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                // The buyer block repeats the seller block's layout and offsets, reading the buyer
                // controls instead.
                sContent = "BÊN MUA: Công ty: " + txtBuyerCompanyName.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent, 1);
                SetRangeParagraphFormat(rng, 0, 0, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Địa chỉ: " + txtBuyerAddress.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 63, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                FormatSpecificText(oDoc, rng, 9, txtBuyerAddress.Text.Trim().Length + 9);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Điện thoại: " + txtBuyerMobilePhone.Text.Trim() + "\t" + "MST: " + txtBuyerTaxCode.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 280, 63, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                FormatSpecificText(oDoc, rng, 12, txtBuyerMobilePhone.Text.Trim().Length + 12);
                FormatSpecificText(oDoc, rng, 18 + txtBuyerMobilePhone.Text.Trim().Length, txtBuyerTaxCode.Text.Trim().Length + 18 + txtBuyerMobilePhone.Text.Trim().Length);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Do Ông (Bà): " + txtBuyerName.Text.Trim() + "\t" + "Chức vụ: " + txtBuyerPosition.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 280, 63, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                FormatSpecificText(oDoc, rng, 13, txtBuyerName.Text.Trim().Length + 13);
                FormatSpecificText(oDoc, rng, 23 + txtBuyerName.Text.Trim().Length, txtBuyerPosition.Text.Trim().Length
                                   + 23 + txtBuyerName.Text.Trim().Length);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Hai bên, thống nhất lập biên bản điều chỉnh hóa đơn (GTGT) sau:" + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 0, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "- Mẫu số: " + txtFormSymbol.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 18, 0, true, WdParagraphAlignment.wdAlignParagraphLeft);
                // On bulleted lines the offsets skip the leading "- ". Here 8 is the length of
                // "Mẫu số: ".
                FormatSpecificText(oDoc, rng, 8, txtFormSymbol.Text.Trim().Length + 8);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Ký hiệu: " + txtBillSymbol.Text.Trim() + "\t" + "Số: " + txtBillNo.Text.Trim() + "\t"
                           + "Ngày " + dtpBillDate.Value.Day + " tháng " + dtpBillDate.Value.Month + " năm " + dtpBillDate.Value.Year + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 280, 18, 0, true, WdParagraphAlignment.wdAlignParagraphLeft);
                // This stop is added after SetRangeParagraphFormat has cleared the stops and set
                // 280, so the line keeps stops at both 140 and 280. Adding it earlier would wipe
                // it out.
                rng.ParagraphFormat.TabStops.Add(140);
                FormatSpecificText(oDoc, rng, 9, txtBillSymbol.Text.Trim().Length + 9);
                // The bill number starts at 9 + symbol length + 5 (for "\tSố: "), which is 14 +
                // symbol length.
                FormatSpecificText(oDoc, rng, txtBillSymbol.Text.Trim().Length + 14, txtBillSymbol.Text.Trim().Length + 14 + txtBillNo.Text.Trim().Length);
                // Bolds a fixed 26 characters starting at the tab before the date. That is the
                // length of the date text when both day and month have two digits; shorter dates
                // leave the range reaching past the date.
                FormatSpecificText(oDoc, rng, txtBillSymbol.Text.Trim().Length + 14 + txtBillNo.Text.Trim().Length, txtBillSymbol.Text.Trim().Length + 40 + txtBillNo.Text.Trim().Length);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                // The amount is used as displayed and not trimmed. 17 is the length of "Giá trị
                // hóa đơn: ", counted after the leading "- ".
                sContent = "- Giá trị hóa đơn: " + txtBillAmount.Text + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 17, 0, true, WdParagraphAlignment.wdAlignParagraphLeft);
                FormatSpecificText(oDoc, rng, 17, txtBillAmount.Text.Length + 17);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "- Tên dịch vụ: " + txtServiceName.Text.Trim() + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 18, 8, true, WdParagraphAlignment.wdAlignParagraphLeft);
                FormatSpecificText(oDoc, rng, 13, txtServiceName.Text.Length + 13);
                // Splitting on '\n' gives one element when the text has no line feed, including
                // empty text. That case goes beside the label on one paragraph. Otherwise the
                // label gets its own paragraph, followed by one indented bold paragraph per line.
                sLines = txtReason.Text.Split('\n');
                if (sLines.Length == 1)
                {
                    iRowCount++;
                    rng = oDoc.Paragraphs[iRowCount].Range;
                    sContent = "Lý do điều chỉnh: " + sLines[0] + System.Environment.NewLine;
                    SetRangeValue(rng, sContent);
                    SetRangeParagraphFormat(rng, 0, 0, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                    // 18 is the length of "Lý do điều chỉnh: ", so only the reason text is bold.
                    FormatSpecificText(oDoc, rng, 18, sLines[0].Length + 18);
                }
                else
                {
                    iRowCount++;
                    rng = oDoc.Paragraphs[iRowCount].Range;
                    sContent = "Lý do điều chỉnh: " + System.Environment.NewLine;
                    SetRangeValue(rng, sContent);
                    SetRangeParagraphFormat(rng, 0, 0, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                    // Each line writes one break, so iRowCount advances once per line and stays on
                    // the next empty paragraph.
                    for (int i = 0; i < sLines.Count(); i++)
                    {
                        iRowCount++;
                        rng = oDoc.Paragraphs[iRowCount].Range;
                        sContent = sLines[i] + System.Environment.NewLine;
                        SetRangeValue(rng, sContent);
                        SetRangeParagraphFormat(rng, 0, 18, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                        // The whole line is bolded, from offset 0 to its length.
                        FormatSpecificText(oDoc, rng, 0, sLines[i].Length);
                    }
                }

                // Same single-line or multi-line pattern as the reason, but the single-line form
                // is bulleted and indented.
                sLines = txtPreviousWrite.Text.Split('\n');
                if (sLines.Length == 1)
                {
                    iRowCount++;
                    rng = oDoc.Paragraphs[iRowCount].Range;
                    sContent = "- Trước ghi là: " + sLines[0] + System.Environment.NewLine;
                    SetRangeValue(rng, sContent);
                    SetRangeParagraphFormat(rng, 0, 18, 0, true, WdParagraphAlignment.wdAlignParagraphLeft);
                    // 14 is the length of "Trước ghi là: ", counted after the leading "- ".
                    FormatSpecificText(oDoc, rng, 14, sLines[0].Length + 14);
                }
                else
                {
                    iRowCount++;
                    rng = oDoc.Paragraphs[iRowCount].Range;
                    sContent = "- Trước ghi là: " + System.Environment.NewLine;
                    SetRangeValue(rng, sContent);
                    SetRangeParagraphFormat(rng, 0, 0, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                    for (int i = 0; i < sLines.Count(); i++)
                    {
                        iRowCount++;
                        rng = oDoc.Paragraphs[iRowCount].Range;
                        sContent = sLines[i] + System.Environment.NewLine;
                        SetRangeValue(rng, sContent);
                        SetRangeParagraphFormat(rng, 0, 18, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                        FormatSpecificText(oDoc, rng, 0, sLines[i].Length);
                    }
                }

                sLines = txtNowWrite.Text.Split('\n');
                if (sLines.Length == 1)
                {
                    iRowCount++;
                    rng = oDoc.Paragraphs[iRowCount].Range;
                    // Unlike the two sections above, the single-line case trims the whole text. 19
                    // is the length of "Nay điều chỉnh là: ".
                    sContent = "- Nay điều chỉnh là: " + txtNowWrite.Text.Trim() + System.Environment.NewLine;
                    SetRangeValue(rng, sContent);
                    SetRangeParagraphFormat(rng, 0, 18, 8, true, WdParagraphAlignment.wdAlignParagraphLeft);
                    FormatSpecificText(oDoc, rng, 19, txtNowWrite.Text.Trim().Length + 19);
                }
                else
                {
                    iRowCount++;
                    rng = oDoc.Paragraphs[iRowCount].Range;
                    sContent = "- Nay điều chỉnh là: " + System.Environment.NewLine;
                    SetRangeValue(rng, sContent);
                    SetRangeParagraphFormat(rng, 0, 0, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                    for (int i = 0; i < sLines.Count(); i++)
                    {
                        iRowCount++;
                        rng = oDoc.Paragraphs[iRowCount].Range;
                        sContent = sLines[i] + System.Environment.NewLine;
                        SetRangeValue(rng, sContent);
                        SetRangeParagraphFormat(rng, 0, 18, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                        FormatSpecificText(oDoc, rng, 0, sLines[i].Length);
                    }
                    // Reformats the last listed line with 8 points after, which separates the list
                    // from the closing statements the way the single-line form does.
                    rng = oDoc.Paragraphs[iRowCount].Range;
                    SetRangeParagraphFormat(rng, 0, 18, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                }

                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Chúng tôi cam kết và hoàn toàn chịu trách nhiệm về việc điều chỉnh hóa đơn này." + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 0, 0, false, WdParagraphAlignment.wdAlignParagraphLeft);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "Biên bản này lập thành 02 bản, Bên bán giữ 01 bản, Bên mua giữ 01 bản." + System.Environment.NewLine;
                SetRangeValue(rng, sContent);
                SetRangeParagraphFormat(rng, 0, 0, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                // The signature headings sit in two columns split by a tab at 328 points. The
                // captions below them use a stop at 312.
                sContent = "ĐẠI DIỆN BÊN BÁN" + "\t" + "ĐẠI DIỆN BÊN MUA" + System.Environment.NewLine;
                SetRangeValue(rng, sContent, 1);
                SetRangeParagraphFormat(rng, 328, 18, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);
                iRowCount++;
                rng = oDoc.Paragraphs[iRowCount].Range;
                sContent = "(Ký đóng dấu và ghi rõ họ tên)" + "\t" + "(Ký đóng dấu và ghi rõ họ tên)" + System.Environment.NewLine;
                SetRangeValue(rng, sContent, 0, 1);
                SetRangeParagraphFormat(rng, 312, 0, 8, false, WdParagraphAlignment.wdAlignParagraphLeft);

                string sFileName = saveFileDialog.FileName;
                try
                {
                    object filename = sFileName;

                    // Only the file name is passed; every other save option is left to Word's
                    // defaults.
                    oDoc.SaveAs2(ref filename, ref missing, ref missing, ref missing, ref missing,
                         ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                         ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("msgExportConfirmInvoice", true), "Info");
                }
                catch (Exception ex)
                {
                    Ne_MessageBox.Instance.show(ex.Message, "Error");
                }
                finally
                {
                    // Runs whether or not the save succeeded. It closes the document without
                    // saving it again and quits Word, so the hidden Word instance does not stay
                    // open after the save attempt.
                    object saveFileFormat = WdSaveOptions.wdDoNotSaveChanges;
                    oDoc.Close(ref saveFileFormat, ref missing, ref missing);
                    oDoc = null;
                    oWord.Quit(ref missing, ref missing, ref missing);
                    oWord = null;
                }
                // The wait form closes only after Word has quit.
                Common.CloseWaitForm();
            }
        }
        /// <summary>
        /// Sets the font on the range before replacing its text; the export relies on the new text
        /// keeping these settings. iBold and iItalic are Word's integer flags, 0 for off and 1 for
        /// on. The defaults give 12-point Times New Roman, neither bold nor italic.
        /// </summary>
        private void SetRangeValue(Microsoft.Office.Interop.Word.Range rng, string sContent, int iBold = 0, int iItalic = 0, float fFontSize = 12.0f
            , string sFontName = "Times New Roman")
        {
            rng.Font.Size = fFontSize;
            rng.Font.Name = sFontName;
            rng.Font.Bold = iBold;
            rng.Font.Italic = iItalic;
            rng.Text = sContent;
        }

        /// <summary>
        /// Applies bullets, spacing after, left indent and alignment, all in points, to every
        /// paragraph in the range.
        /// </summary>
        private void SetRangeParagraphFormat(Microsoft.Office.Interop.Word.Range rng, float fTabStop = 0, float fLeftIndent = 0, float fSpaceAfter = 8, bool haveBulletFormat = false
            , WdParagraphAlignment alignment = WdParagraphAlignment.wdAlignParagraphLeft)
        {
            object NumberPostion;
            object NumberIndentPosition;
            // Applies Word's default bullet to each paragraph in the range before the indent is
            // set.
            if (haveBulletFormat)
            {
                object Default = global::System.Reflection.Missing.Value;
                rng.ListFormat.ApplyBulletDefault(ref Default);
            }
            rng.ParagraphFormat.SpaceAfter = fSpaceAfter;
            rng.ParagraphFormat.LeftIndent = fLeftIndent;
            rng.ParagraphFormat.Alignment = alignment;
            // A tab stop of 0 keeps the existing stops. Any other value clears all stops and adds
            // one at fTabStop points, so callers that need more stops must add them afterwards.
            if (fTabStop != 0)
            {
                rng.ParagraphFormat.TabStops.ClearAll();
                NumberPostion = global::System.Reflection.Missing.Value;
                NumberIndentPosition = global::System.Reflection.Missing.Value;
                rng.ParagraphFormat.TabStops.Add(fTabStop, ref NumberPostion, ref NumberIndentPosition);
            }
        }

        /// <summary>
        /// Bolds characters iStart to iEnd of the paragraph just written. Positions are measured
        /// from the end of the document rather than from rng, so this works only while rng is the
        /// last text, followed by the single empty paragraph.
        /// </summary>
        private void FormatSpecificText(Microsoft.Office.Interop.Word.Document document, Microsoft.Office.Interop.Word.Range rng, int iStart, int iEnd)
        {
            // StoryLength includes the mark of the trailing empty paragraph. With a story length
            // of 120 and a 30-character range, rng starts at 120 − 30 − 1 = 89, so the bold range
            // starts at 89 + iStart.
            object start = document.Content.StoryLength - rng.Text.Length - 1 + iStart;
            // In the same example the end is 90 + iEnd, one past start + iEnd − iStart. The bold
            // range therefore covers iEnd − iStart + 1 characters.
            object end = document.Content.StoryLength - rng.Text.Length + iEnd;
            rng = document.Range(ref start, ref end);
            rng.Font.Bold = 1;
        }

        /// <summary>
        /// Each caption is looked up in LanguageManager by key. The seller and buyer groups use the
        /// same keys except for the name label.
        /// </summary>
        private void setLanguageforControls()
        {
            btn_Close.Text = LanguageManager.Instance.getLanguage("TSClose", true);
            btn_ExportWord.Text = LanguageManager.Instance.getLanguage("btn_ExportWord", true);

            gcSellerInformation.Text = LanguageManager.Instance.getLanguage("gcSellerInformation", true);
            lblSellerCompanyName.Text = LanguageManager.Instance.getLanguage("lblCOMPANYNAME", true);
            lblSellerMobilePhone.Text = LanguageManager.Instance.getLanguage("MOBILE_PHONE", true);
            lblSellerAddress.Text = LanguageManager.Instance.getLanguage("xrEInvoice_Address", true);
            lblSellerName.Text = LanguageManager.Instance.getLanguage("xrEInvoice_Seller", true);
            lblSellerPosition.Text = LanguageManager.Instance.getLanguage("lblPosition", true);
            lblSellerTaxCode.Text = LanguageManager.Instance.getLanguage("xrEInvoice_Tax", true);

            gcBuyerInformation.Text = LanguageManager.Instance.getLanguage("gcBuyerInformation", true);
            lblBuyerCompanyName.Text = LanguageManager.Instance.getLanguage("lblCOMPANYNAME", true);
            lblBuyerMobilePhone.Text = LanguageManager.Instance.getLanguage("MOBILE_PHONE", true);
            lblBuyerAddress.Text = LanguageManager.Instance.getLanguage("xrEInvoice_Address", true);
            lblBuyerName.Text = LanguageManager.Instance.getLanguage("xrEInvoice_Buyer", true);
            lblBuyerPosition.Text = LanguageManager.Instance.getLanguage("lblPosition", true);
            lblBuyerTaxCode.Text = LanguageManager.Instance.getLanguage("xrEInvoice_Tax", true);

            gcInvoiceInformation.Text = LanguageManager.Instance.getLanguage("lbl_Invoice_Info", true);
            lblFormSymbol.Text = LanguageManager.Instance.getLanguage("lblcode", true);
            lblBillSymbol.Text = LanguageManager.Instance.getLanguage("SERIAL_NO", true);
            lblBillNo.Text = LanguageManager.Instance.getLanguage("txt_No", true);
            lblBillDate.Text = LanguageManager.Instance.getLanguage("lbl_Invoice_Date", true);
            lblBillAmount.Text = LanguageManager.Instance.getLanguage("xrEInvoice_TotalAmount", true);
            lblServiceName.Text = LanguageManager.Instance.getLanguage("lblCUSTOMER_ACCOUNT_COUNTRY", true);

            gcReasonAdjust.Text = LanguageManager.Instance.getLanguage("gcReasonAdjust", true);
            lblReason.Text = LanguageManager.Instance.getLanguage("lblReason", true);
            lblPreviousWrite.Text = LanguageManager.Instance.getLanguage("lblPreviousWrite", true);
            lblNowWrite.Text = LanguageManager.Instance.getLanguage("lblNowWrite", true);
        }
    }
}
