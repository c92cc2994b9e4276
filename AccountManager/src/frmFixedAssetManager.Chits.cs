/*
 * Handles the fixed-asset form's keyboard shortcuts, its lookup popups and its chit (voucher)
 * dialogs. Keys are dispatched by inputState: the edit states get save, insert and tab shortcuts,
 * and other states get a smaller set. The exchange-rate and store popups return their picks
 * through events, whose handlers write them into fixed row positions of vGridControl_Main and
 * vGridControl_ETC. ShowChitIn and ShowChitOut load an existing chit by code or start a new one in
 * a modal FormCHIT_INPUT. The saveChitInfo callbacks fill m_chitInfoIN/OUT and chitCDIN/OUT while
 * the dialog is open, and those fields are read once ShowDialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using Utils;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Base;

namespace AccountManager
{
    public partial class frmFixedAssetManager : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Closes whatever tooltip the shared Ne_ToolTip singleton has open, so it does not outlive
        /// the form, and then disposes the form.
        /// </summary>
        public void frmFixedAssetManager_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
            base.Dispose();
        }

        private void frmFixedAssetManager_KeyDown(object sender, KeyEventArgs e)
        {
            // The switch below matches on e.KeyData, which holds the key plus all modifiers.
            // Keys.E | Keys.Control therefore matches only Ctrl+E; Ctrl+Shift+E does not match.
            if (inputState == AM_Enums.입력상태.입력 || inputState == AM_Enums.입력상태.수정)
            {
                // In the edit states, every key press closes the current tooltip before any
                // shortcut is handled.
                BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();

                if ((Control.ModifierKeys == Keys.Control) && (e.KeyCode.Equals(Keys.Tab))) //탭전환, xtratabcontrol 기준
                {
                    // Toggles between tab pages 0 and 1 based on currenttab. Any index other than
                    // 0 maps to 0, so with currenttab = 2 page 0 is selected.
                    xtraTabControl1.SelectedTabPageIndex = (currenttab == 0 ? 1 : 0);
                    xtraTabControl1.Focus();
                }
                else
                    switch (e.KeyData)
                    {
                        case Keys.Tab:
                            // The two flag checks are independent. If both hold, the left-side
                            // branch runs last and its focus change is the one that stays.
                            if (rightSideBarRowSelected == RigtRowFlag)
                                btnSave.Focus();
                            if (leftSideBarRowSelected == LeftRowFlag)
                            {
                                // Puts row_ETC_Title_1 in focus in the ETC grid, moves focus to
                                // the close button, and then opens that row's editor, in that
                                // order.
                                vGridControl_ETC.FocusedRow = row_ETC_Title_1;
                                btnclose.Focus();
                                vGridControl_ETC.ShowEditor();
                                return;
                            }
                            break;
                        case Keys.F1:
                            break;
                        case Keys.F2:
                            // On rows row_TITLE_4, row_TITLE_20 and row_TITLE_21, F2 sends an END
                            // keystroke to the active window, which moves the caret to the end of
                            // the edited text.
                            if (vGridControl_Main.FocusedRow == row_TITLE_4 || vGridControl_Main.FocusedRow == row_TITLE_20 || vGridControl_Main.FocusedRow == row_TITLE_21)
                            {
                                System.Windows.Forms.SendKeys.Send("{END}");
                            }
                            break;
                        case Keys.Escape:
                            // Escape cancels only when isCACall is set. Otherwise it does nothing
                            // here.
                            if (isCACall)
                            {
                                bnt_cancle_Click(null, null);
                            }
                            break;
                        case Keys.Delete:
                            break;
                        case Keys.Right:
                            break;
                        case Keys.E | Keys.Control:
                            if (isCACall)
                            {
                                bnt_Save_Click(null, null);
                            }
                            break;
                        case Keys.I | Keys.Control:
                            if (isCACall)
                            {
                                bnt_Insert_Click(null, null);
                            }
                            break;
                        case Keys.Q | Keys.Control:
                            // Ctrl+Q closes the form in both state branches, which raises
                            // FormClosed and disposes the form.
                            this.Close();
                            break;
                        case Keys.R | Keys.Control:
                            break;
                        // Ctrl+S saves everything when isCACall is set and otherwise saves just
                        // this form, unless user level "41" has its save button disabled. Focus
                        // moves first so a pending grid edit is committed before saving.
                        case Keys.S | Keys.Control:
                            if (isCACall)
                            {
                                bnt_saveAll.Focus();
                                bnt_saveAll_Click(null, null);
                            }
                            else if (Common.USER_LV[4] != GlobalData.Instance.data.userLV)
                            {
                                btnSave.Focus();
                                btnSave_Click(null, null);
                            }
                            break;
                    }
            }
            else
            {
                // Outside the edit states, only F2, Ctrl+D and Ctrl+Q have an effect. The
                // remaining cases are empty.
                switch (e.KeyData)
                {
                    case Keys.F2:
                        if (vGridControl_Main.FocusedRow == row_TITLE_4 || vGridControl_Main.FocusedRow == row_TITLE_20 || vGridControl_Main.FocusedRow == row_TITLE_21)
                        {
                            System.Windows.Forms.SendKeys.Send("{END}");
                        }
                        break;
                    case Keys.D | Keys.Control:
                        // Ctrl+D deletes through bnt_delete_Click, but only when isCACall is set.
                        if (isCACall)
                        {
                            bnt_delete_Click(null, null);
                        }
                        break;
                    case Keys.Q | Keys.Control:
                        this.Close();
                        break;
                    case Keys.M | Keys.Control:
                        break;
                    case Keys.P | Keys.Control:
                        break;
                    case Keys.N | Keys.Control:
                        break;
                    case Keys.O | Keys.Control:
                        break;

                }
            }
        }

        private void rItemButtonEdit_Click(object sender, EventArgs e)
        {
            // Opens the exchange-rate dialog seeded with "USD", modal with this form as owner. Its
            // result comes back through Exrate_GetData to frm_Exrate_GetData.
            frmExrate item = new frmExrate("USD");
            item.Exrate_GetData += new DeleExrate(frm_Exrate_GetData);
            item.ShowDialog(this);
        }

        private void frm_Exrate_GetData(Exrate_Info data)
        {
            // Targets rows by position: children 0–2 of row 0's child 8, plus child 10. Reordering
            // these rows in the designer would send the values to other fields. FCAmount uses "N"
            // plus NUMBER_DIGIT, so with NUMBER_DIGIT 2 the value 1234.5 becomes "1,234.50" under
            // a comma-grouping culture.
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[0].Properties.Value = data.Exrate.ToString(Common.VarNumberFormatSharp);
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[1].Properties.Value = data.Amount.ToString(Common.VarNumberFormatSharp);
            vGridControl_Main.Rows[0].ChildRows[8].ChildRows[2].Properties.Value = data.FCAmount.ToString("N" + Common.NUMBER_DIGIT);

            // The converted Amount is written a second time, here into row 0's child 10, with the
            // same format as above.
            vGridControl_Main.Rows[0].ChildRows[10].Properties.Value = data.Amount.ToString(Common.VarNumberFormatSharp);
        }

        private void rItemButtonEdit_CARGO_Click(object sender, EventArgs e)
        {
            // Opens the store picker with an empty string argument. It is shown in the taskbar and
            // is modal without an owner; the chosen store arrives through SelectStore.
            frmStoreInfo popup = new frmStoreInfo(string.Empty);
            popup.WindowState = FormWindowState.Normal;
            popup.ShowInTaskbar = true;

            popup.SelectStore += new frmStoreInfo.StoreInfoEventHandler(storeInfo_SelectStore);
            popup.ShowDialog();
        }
        public void storeInfo_SelectStore(Store_Info info)
        {
            // Writes the store code and name into the first two children of the ETC grid's first
            // nested row, again by position.
            vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[0].Properties.Value = info.StoreCD;
            vGridControl_ETC.Rows[0].ChildRows[0].ChildRows[1].Properties.Value = info.StoreNM;
        }

        private void rItemButtonEdit_Chit_In_Click(object sender, EventArgs e)
        {
            if (inputState == AM_Enums.입력상태.입력)
                return;//신규시 전표생성버튼 막음
            // Once m_isClosingIN is set, a localized "already closed" message is shown instead of
            // the incoming-chit dialog.
            if (m_isClosingIN)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true), "info", MessageBoxExButton.OK); // "이미 마감되어 입력하실 수 없습니다. \n마감해제하신 후 입력해 주시기 바랍니다."
            }
            else
                ShowChitIn();
        }

        private void rItemButtonEdit_Chit_Out_Click(object sender, EventArgs e)
        {
            // The outgoing-chit button is gated by m_isClosingOUT. It opens ShowChitOut with 출금전표.
            if (m_isClosingOUT)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true), "info", MessageBoxExButton.OK); // "이미 마감되어 입력하실 수 없습니다. \n마감해제하신 후 입력해 주시기 바랍니다."
            }
            else
                ShowChitOut(AM_Enums.전표종류.출금전표);
        }

        private void rItemButtonEdit_Chit_MIX_Click(object sender, EventArgs e)
        {
            if (m_isClosingOUT)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ALREADY_CLOSE_CANT_INPUT", true), "info", MessageBoxExButton.OK); // "이미 마감되어 입력하실 수 없습니다. \n마감해제하신 후 입력해 주시기 바랍니다."
            }
            else if (m_chitInfoOUT == null && m_chitInfoIN == null)
            {
                ShowChitOut(AM_Enums.전표종류.대체전표);
            }
        }

        private void ShowChitIn()
        {
            // When chitCDIN is blank, it is recovered from a chit saved earlier through
            // frmChit_saveChitInfo. This happens before the m_isAsset check.
            if (StringUtil.IsNullOrWhiteSpace(chitCDIN))
            {
                if (null != m_chitInfoIN)
                {
                    chitCDIN = m_chitInfoIN.CHIT_INFO.CHIT_INFO.CHIT_CD;
                }
            }
            if (m_isAsset) //자산계정모듈에서 사용중이면 리턴
                return;
            FormCHIT_INPUT fci = null;
            if (string.Empty != chitCDIN)
            {
                // The 1900–2100 date range spans every date, so the query is narrowed only by chit
                // type 입금전표, chitCDIN, language and decision.
                DataSet dsRet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[]
                {                   
                       new DateTime(1900, 01, 01)
                     , new DateTime(2100, 12, 31)
                     , BaseSingleton<Config>.Instance.configData.languages
                     , (int)AM_Enums.전표종류.입금전표
                     , chitCDIN
                     , BaseSingleton<GlobalData>.Instance.data.decision
                });
                string key = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.메인전표데이터테이블);

                // An existing chit opens only if the main table is present and has at least one
                // row and the sub (detail) table is present. Each failed check leaves fci null, so
                // the method returns before showing a dialog.
                if (dsRet.Tables.Contains(key))
                {
                    if (dsRet.Tables[key].Rows.Count > 0)
                    {
                        key = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
                        if (dsRet.Tables.Contains(key))
                        {
                            fci = new FormCHIT_INPUT(AM_Enums.전표종류.입금전표, chitCDIN, new DateTime(1900, 01, 01), new DateTime(2100, 12, 31));
                        }
                        else
                        {
                            string msg = "No Chit DetailData\r\n [ ChitCD : " + chitCDIN + " ]";
                            BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
                            BaseSingleton<Ne_MessageBox>.Instance.show(msg, "Error", MessageBoxExButton.OK);
                        }
                    }
                    else
                    {
                        string msg = "No Chit Data\r\n [ ChitCD : " + chitCDIN + " ]";
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
                        BaseSingleton<Ne_MessageBox>.Instance.show(msg, "Error", MessageBoxExButton.OK);
                    }
                }
                else
                {
                    // A missing main table is only traced, with no message box, unlike the two
                    // cases above.
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, chitCDIN + " [ No Chit Data (Table empty)]");
                }
            }
            else
            {
                // With no chit code, a blank incoming-chit form is opened for a new entry.
                fci = new FormCHIT_INPUT(AM_Enums.전표종류.입금전표, false);
            }

            if (null == fci)
                return;

            // While the modal dialog runs, frmChit_saveChitInfo stores the saved chit in
            // m_chitInfoIN and chitCDIN, so later calls reopen that chit by its code.
            fci.saveChitInfo += new DelegateChitInfo(frmChit_saveChitInfo);
            fci.ShowDialog();
            // F_A_globalChitCD is taken from the dialog after it closes.
            F_A_globalChitCD = fci.globalChitCD;
            // The chit number goes into child 0 of row 0's child 12 only once an incoming chit has
            // been saved, whether in this dialog or earlier.
            if (null != m_chitInfoIN)
            {
                vGridControl_Main.Rows[0].ChildRows[12].ChildRows[0].Properties.Value = fci.globalChitNo;
            }
        }

        private void ShowChitOut(AM_Enums.전표종류 _chitType = AM_Enums.전표종류.출금전표)
        {
            // Incoming chits are refused here; they go through ShowChitIn. Unlike ShowChitIn, the
            // m_isAsset check comes before the code is recovered.
            if (_chitType == AM_Enums.전표종류.입금전표)
                return;
            if (m_isAsset) //자산계정모듈에서 사용중이면 리턴
                return;
            if (StringUtil.IsNullOrWhiteSpace(chitCDOUT))
            {
                if (null != m_chitInfoOUT)
                {
                    chitCDOUT = m_chitInfoOUT.CHIT_INFO.CHIT_INFO.CHIT_CD;
                }
            }
            FormCHIT_INPUT fco = null;
            if (string.Empty != chitCDOUT)
            {
                // Same lookup as ShowChitIn, except the chit type passed in, 출금전표 or 대체전표, is used
                // as the query filter.
                DataSet dsRet = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_Chit_Select, Net_DB.Net_DB_Company, new object[]
                {                   
                       new DateTime(1900, 01, 01)
                     , new DateTime(2100, 12, 31)
                     , BaseSingleton<Config>.Instance.configData.languages
                     , (int)_chitType
                     , chitCDOUT
                     , BaseSingleton<GlobalData>.Instance.data.decision
                });
                string key = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.메인전표데이터테이블);

                if (dsRet.Tables.Contains(key))
                {
                    if (dsRet.Tables[key].Rows.Count > 0)
                    {
                        key = AM_CommonAPI.GetStringValue(AM_Enums.전표데이터테이블구분.서브전표데이터테이블);
                        if (dsRet.Tables.Contains(key))
                        {
                            fco = new FormCHIT_INPUT(_chitType, chitCDOUT, new DateTime(1900, 01, 01), new DateTime(2100, 12, 31));
                        }
                        else
                        {
                            string msg = "No Chit DetailData\r\n [ ChitCD : " + chitCDOUT + " ]";
                            BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
                            BaseSingleton<Ne_MessageBox>.Instance.show(msg, "Error", MessageBoxExButton.OK);
                        }
                    }
                    else
                    {
                        string msg = "No Chit Data\r\n [ ChitCD : " + chitCDOUT + " ]";
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, msg);
                        BaseSingleton<Ne_MessageBox>.Instance.show(msg, "Error", MessageBoxExButton.OK);
                    }
                }
                else
                {
                    BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, chitCDOUT + " [ No Chit Data (Table empty)]");
                }
            }
            else
            {
                // A new outgoing or mixed chit form always gets bFixedMixVoucher set to true.
                fco = new FormCHIT_INPUT(_chitType, false);
                fco.bFixedMixVoucher = true;
            }

            if (null == fco)
                return;

            fco.saveChitInfo += new DelegateChitInfo(frmChit_saveChitInfoOut);
            fco.ShowDialog();
            F_A_globalChitCD = fco.globalChitCD;
            if (null != m_chitInfoOUT)
            {
                // The saved chit's own type picks the target cell: 출금전표 goes to child 1 and 대체전표
                // to child 2 of row 0's child 12. Any other type writes nothing.
                switch (m_chitInfoOUT.stCHIT_INFO.CHIT_TYPE)
                {
                    case (int)AM_Enums.전표종류.출금전표: vGridControl_Main.Rows[0].ChildRows[12].ChildRows[1].Properties.Value = fco.globalChitNo; break;
                    case (int)AM_Enums.전표종류.대체전표: vGridControl_Main.Rows[0].ChildRows[12].ChildRows[2].Properties.Value = fco.globalChitNo; break;
                }
            }
        }

        #region delegateChitInOut

        private void frmChit_saveChitInfo(ChitInfo _chitInfo)
        {
            // Keeps both the full chit info and its code. The code lets ShowChitIn reload the
            // chit, and a non-null m_chitInfoIN blocks the mixed-chit button.
            m_chitInfoIN = _chitInfo;
            chitCDIN = _chitInfo.CHIT_INFO.CHIT_INFO.CHIT_CD;
        }

        private void frmChit_saveChitInfoOut(ChitInfo _chitInfo)
        {
            // Same as the incoming handler, but fills the outgoing fields that ShowChitOut and the
            // mixed-chit check read.
            m_chitInfoOUT = _chitInfo;
            chitCDOUT = _chitInfo.CHIT_INFO.CHIT_INFO.CHIT_CD;
        }

        #endregion
    }
}
