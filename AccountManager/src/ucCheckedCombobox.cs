/*
 * Wraps a DevExpress checked combo box and a label in a user control. Callers call init after
 * construction: it sets popup options and fonts, wires the events, keeps the label key, loads
 * items from a DataTable, then translates the label and the select-all caption. Each time the
 * popup opens, a key handler is added to its inner checked list so Space toggles the selected
 * item, and it is removed on close. getResult returns the checked values as one comma-joined
 * string, or "ALL" when the checked count equals the item count.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils.Win;
using System.Data;
using DevExpress.XtraEditors.Controls;
using Utils;
using System.Drawing;

namespace AccountManager
{
    public partial class ucCheckedCombobox : XtraUserControl
    {
        /// <summary>
        /// Keeps the untranslated key given to init, so each language change can translate it
        /// again; label1.Text holds only the translated text.
        /// </summary>
        private string label1Text = string.Empty;

        public ucCheckedCombobox()
        {
            InitializeComponent();
        }

        public void init(DataTable dt, code showCode, string text)
        {
            cbType.Properties.ShowButtons = false;
            cbType.Properties.PopupFormMinSize = new Size(180, 180);
            Common.SetFont(Controls);
            registerEvent();

            // Must be set before setLanguageforControls runs, because that method reads it.
            label1Text = text;

            setComboBoxItems(dt, showCode);
            setLanguageforControls();
        }

        void registerEvent()
        {
            cbType.TextChanged += new EventHandler(cbType_TextChanged);
            cbType.LostFocus += new EventHandler(cbType_LostFocus);
            cbType.KeyDown += new KeyEventHandler(cbType_KeyDown);
            cbType.GotFocus += new EventHandler(cbType_GotFocus);
            cbType.Popup += new EventHandler(cbType_Popup);
            cbType.CloseUp += new CloseUpEventHandler(cbType_CloseUp);
        }

        void cbType_GotFocus(object sender, EventArgs e)
        {
        }

        void cbType_CloseUp(object sender, CloseUpEventArgs e)
        {
            // The sender is the combo edit; its popup window is cast to PopupContainerForm to
            // reach the list inside it.
            PopupContainerForm popupWindow = (sender as IPopupControl).PopupWindow as PopupContainerForm;

            CheckedListBoxControl listBox = GetListBox(popupWindow);
            if (listBox == null)
                return;

            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in cbType_Popup.
            listBox.KeyDown -= new KeyEventHandler(OnListBoxKeyDown);
        }

        void cbType_Popup(object sender, EventArgs e)
        {
            PopupContainerForm popupWindow = (sender as IPopupControl).PopupWindow as PopupContainerForm;

            CheckedListBoxControl listBox = GetListBox(popupWindow);
            listBox.IncrementalSearch = true;   //1글자시 찾기.
            listBox.KeyDown += new KeyEventHandler(OnListBoxKeyDown);
        }

        //listBox에서 key down 이벤트
        void OnListBoxKeyDown(object sender, KeyEventArgs e)
        {
            CheckedListBoxControl listBox = sender as CheckedListBoxControl;
            // Checked becomes Unchecked and any other state becomes Checked; Space is marked
            // handled even when no item is selected.
            if (e.KeyData == Keys.Space)
            {
                CheckedListBoxItem item = listBox.SelectedItem as CheckedListBoxItem;
                if (item != null)
                    item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                e.Handled = true;
            }
        }

        //listBox를 가지고 오기.
        private CheckedListBoxControl GetListBox(PopupContainerForm form)
        {
            // Looks only at the direct children of each PopupContainerControl; the break leaves
            // only the inner loop, so a later container's list replaces an earlier one, and null
            // comes back when none is found.
            CheckedListBoxControl findLB = null;
            foreach (Control con in form.Controls)
            {
                if (con is PopupContainerControl)
                {
                    foreach (Control ctr in con.Controls)
                    {
                        if (ctr is CheckedListBoxControl)
                        {
                            findLB = ctr as CheckedListBoxControl;
                            break;
                        }
                    }
                }
            }
            return findLB;
        }

        #region Language 설정
        /// <summary>
        /// 현재 컨트롤들의 언어셋을 변경해준다.
        /// </summary>
        void setLanguageforControls()
        {
            label1.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(label1Text, true);
            // The translated "MsgSelectedAll" text is wrapped in parentheses, so a translation X
            // shows as "(X)".
            cbType.Properties.SelectAllItemCaption = string.Format("({0})",BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true));
        } 
        #endregion

        /// <summary>
        /// 언어 변경시 호출
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="showCode"></param>
        public void changeLanguage(DataTable dt,code showCode)
        {
            setLanguageforControls();

            setComboBoxItems(dt, showCode);
        }

        private void cbType_TextChanged(object sender, EventArgs e)
        {
        }
        private void cbType_LostFocus(object sender, EventArgs e)
        {
            BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();

            setItemTextValue();
        }
        private void cbType_KeyDown(object sender, KeyEventArgs e)
        {
            //Key enter event 처리
            if (e.KeyData == Keys.Return)
            {
                setItemTextValue();
            }

            //Key - alt + down
            if (e.KeyData == Keys.Alt | e.KeyData == Keys.Down)
            {
                BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
            }
        }

        public void setComboBoxItems(DataTable dt, code showCode)
        {
            Common.SetCheckedComboBox(cbType, dt);
        }

        private void setItemTextValue()
        {
        }

        #region 사용자가 원하는 값을 셋팅
        public void setSelectValue(string value)
        {
            this.cbType.SetEditValue(value);
        }

        public void CheckAllItems()
        {
            this.cbType.CheckAll();
        }
        #endregion

        #region 사용자가 원하는 값을 가져온다.
        public object getResult()
        {
            // The checked items are turned into a string and all spaces are removed, including
            // spaces inside values.
            object result = cbType.Properties.GetCheckedItems();
            string ss = result.ToString().Replace(" ", "");

            // Example: three items and the text "a,b,c" split into 3 parts, which equals Count, so
            // "ALL" is returned. With nothing checked the empty string still splits into 1 part,
            // so a one-item list returns "ALL" there too.
            if (cbType.Properties.Items.Count == ss.Split(new char[] { ',' }).Length)
                ss = "ALL";
            return ss;
        } 
        #endregion
    }
}
