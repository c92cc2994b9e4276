/*
 * Edits a customer's list of up to five e-mail addresses: the fixed first text box plus up to four
 * added rows, each a text box paired with a "-" button. The constructor takes an input state and a
 * starting list, fills the boxes from that list and, in the 조회 state, disables every control
 * except cancel. The "+" button appends a row, growing the form and moving save and cancel down by
 * 30 pixels; a row's "-" button removes that row, repacks the rows below it and shrinks the form
 * again. buttonAddMailList and textBoxMailList are kept in step, so index i in one belongs to the
 * same row as index i in the other. Save, or Enter, passes every box's text in screen order to
 * WorkFinished and closes; cancel or Escape closes without raising it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static AccountManager.AM_Enums;
using Utils;

namespace AccountManager
{
    public partial class frmMailsOfCustomer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once by save with the texts of all boxes, first box first; blank boxes are passed
        /// as empty strings.
        /// </summary>
        public event addMail WorkFinished;
        public delegate void addMail(List<string> ltResult);

        /// <summary>
        /// Parallel to textBoxMailList: every add and remove changes both lists at the same index,
        /// and RemoveMail_Click relies on this to find a button's text box.
        /// </summary>
        private List<SimpleButton> buttonAddMailList = new List<SimpleButton>();
        private List<TextEdit> textBoxMailList = new List<TextEdit>();

        private 입력상태 inputState;
        /// <summary>
        /// Cap on the total number of addresses: the first box plus at most four added rows,
        /// enforced both when loading and in AddMailControls.
        /// </summary>
        private int descriptionCount = 5;

        private List<string> MailList = null;

        public frmMailsOfCustomer(입력상태 _inputState, List<string> _MailList)
        {
            InitializeComponent();

            this.inputState = _inputState;
            this.MailList = _MailList;
            init();
        }

        private void init()
        {
            AccountManager.Common.SetFont(this);
            // Handlers are attached before initControl, and initControl runs before the enabled
            // state is set, so rows created while loading are disabled along with the designer
            // controls.
            registEvent();
            initControl();
            setLanguageforControls();
        }

        private void initControl()
        {
            InitMail();
            setChitDetailDescription();

            // This loop runs after the starting list has been loaded, so it also covers the
            // dynamically added text boxes and "-" buttons.
            foreach (Control item in this.Controls)
            {
                if (item.Name != this.buttonCancel.Name)
                {
                    item.Enabled = 입력상태.조회 == inputState ? false : true;
                }
            }
        }

        private void registEvent()
        {
            this.buttonEmail.Click += new EventHandler(buttonEmail_Click);
            this.buttonSave.Click += new EventHandler(buttonSave_Click);
            this.buttonCancel.Click += new EventHandler(buttonCancel_Click);
            // The designer sets KeyPreview, so the form sees Enter and Escape even while a text
            // box has focus.
            this.KeyDown += new KeyEventHandler(frmMailsOfCustomer_KeyDown);
        }

        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("EMAIL", true);
            this.buttonSave.Text = LanguageManager.Instance.getLanguage("TIT_SAVE", true);
            this.buttonCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);
        }

        public void changeLanguage()
        {
            // Texts are only refreshed while the form is shown; a hidden form picks up the current
            // language from init when it is next created.
            if (this.Visible)
            {
                setLanguageforControls();
            }
        }

        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Border painting is handed to Utils.MyFormPainter with this form's look-and-feel.
            return new Utils.MyFormPainter(this, this.LookAndFeel);
        }

        /// <summary>
        /// 이메일 추가
        /// </summary>
        public void buttonEmail_Click(object sender, EventArgs e)
        {
            AddMailControls(null);
        }

        /// <summary>
        /// 저장
        /// </summary>        
        public void buttonSave_Click(object sender, EventArgs e)
        {
            // The fixed box always comes first, then the added rows in list order, which matches
            // their top-to-bottom order on screen.
            List<string> mltMail = new List<string>() { this.textBoxEmail.Text };

            this.textBoxMailList.ForEach(_tb => mltMail.Add(_tb.Text));

            List<string> ltAdd = new List<string>();

            for (int i = 0; i < mltMail.Count; i++)
            {
                ltAdd.Add(mltMail[i]);
            }

            if (this.WorkFinished != null && ltAdd.Count > 0)
            {
                this.WorkFinished(ltAdd);
            }

            // The form closes whether or not a handler is attached to WorkFinished.
            this.Close();
        }

        /// <summary>
        /// 취소
        /// </summary>        
        public void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 키다운 이벤트(엔터, esc 포함)
        /// </summary>        
        private void frmMailsOfCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape:
                    this.Close();
                    break;

                case Keys.Enter:
                    // Enter goes through the same path as clicking save, so it also raises
                    // WorkFinished and closes.
                    buttonSave_Click(this.buttonSave, null);
                    break;
            }
        }

        /// <summary>
        /// 이메일 세팅
        /// </summary>
        public void setChitDetailDescription()
        {
            if (this.MailList != null && this.MailList.Count > 0)
            {
                for (int i = 0; i < this.MailList.Count; i++)
                {
                    string mail = this.MailList[i];

                    // Stops after five entries: index 0 fills the fixed box and indexes 1 to 4
                    // become added rows; any further entries are not shown.
                    if (i == this.descriptionCount)
                    {
                        break;
                    }
                    else if (i == 0)
                    {
                        this.textBoxEmail.Text = mail;
                    }
                    else
                    {
                        this.AddMailControls(mail);
                    }
                }
            }
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void InitMail()
        {
            this.textBoxEmail.Text = string.Empty;

            // The list is copied to an array first, because RemoveMail_Click removes items from
            // buttonAddMailList, and changing a List while a foreach runs over it throws.
            SimpleButton[] arrBtn = new SimpleButton[buttonAddMailList.Count];
            buttonAddMailList.CopyTo(arrBtn);

            foreach (SimpleButton btn in arrBtn)
            {
                RemoveMail_Click(btn, null);
            }
        }

        #region //리플렉션
        /// <summary>
        /// 이메일 삭제 버튼 생성(- 버튼)
        /// </summary>
        private SimpleButton createMailButton()
        {
            SimpleButton btn = new SimpleButton();

            btn.Size = this.buttonEmail.Size;
            // Stores the row's index at creation; it is not renumbered when earlier rows are
            // removed.
            btn.Tag = this.buttonAddMailList.Count;
            // Positioned before its text box is added to textBoxMailList, so the button and text
            // box measure from the same previous row.
            btn.Location = this.getMailControlPoint(btn);
            btn.Click += new EventHandler(RemoveMail_Click);

            btn.Text = "-";

            this.Controls.Add(btn);

            return btn;
        }

        /// <summary>
        /// 이메일 텍스트박스 생성
        /// </summary>
        private TextEdit createMailTextBox(string descriptionText)
        {
            TextEdit tb = new TextEdit();

            tb.Size = this.textBoxEmail.Size;
            tb.Location = this.getMailControlPoint(tb);
            this.Controls.Add(tb);

            // Only the empty string is skipped; the null passed by the "+" button is still
            // assigned to Text.
            if (string.Empty != descriptionText)
            {
                tb.Text = descriptionText;
            }

            return tb;
        }

        /// <summary>
        /// 이메일 추가(텍스트박스, 버튼)
        /// </summary>
        private void AddMailControls(string mail)
        {
            // Allows a new row only while there are fewer than four rows, e.g. with 3 rows 3 + 1 <
            // 5 passes, and with 4 rows 5 < 5 fails.
            if (textBoxMailList.Count + 1 < descriptionCount)
            {
                // The button must be created before the text box is added to its list; otherwise
                // getMailControlPoint would measure from the new text box and place the button one
                // row lower.
                this.buttonAddMailList.Add(createMailButton());
                this.textBoxMailList.Add(createMailTextBox(mail));

                this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height + 30);
                this.buttonSave.Location = new Point(this.buttonSave.Location.X, this.buttonSave.Location.Y + 30);
                this.buttonCancel.Location = new Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y + 30);

                setTabIndex();
            }
        }

        /// <summary>
        /// 텍스트박스, 버튼 삭제
        /// </summary>
        private void RemoveMail_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            int idx = buttonAddMailList.FindIndex(
                delegate(SimpleButton btn)
                {
                    return btn.Equals(button);
                });

            // Uses the button's index in the parallel list to find its text box.
            Control tb = this.textBoxMailList[idx];

            this.Controls.Remove(tb);
            this.Controls.Remove(button);

            this.textBoxMailList.Remove(tb as TextEdit);
            this.buttonAddMailList.Remove(button);

            // Repacks the remaining rows upward so no gap is left where the removed row was.
            this.SortMailControls();

            this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - 30);
            this.buttonSave.Location = new Point(this.buttonSave.Location.X, this.buttonSave.Location.Y - 30);
            this.buttonCancel.Location = new Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y - 30);

            setTabIndex();
        }

        /// <summary>
        /// 주소 컨트롤 위치 구하기
        /// </summary>        
        private Point getMailControlPoint(object _control)
        {
            Type type = _control.GetType();

            // Rows stack under the last added text box, or under the fixed box when none exist;
            // e.g. with the fixed box at Y 10 and height 20, the first text box goes to 10 + 20 +
            // 7 = 37.
            int controlLastLocationY = (this.textBoxMailList.Count > 0) ? this.textBoxMailList[this.textBoxMailList.Count - 1].Location.Y : this.textBoxEmail.Location.Y;

            if (type == typeof(TextEdit))
            {
                return new Point(this.textBoxEmail.Location.X, controlLastLocationY + this.textBoxEmail.Height + 7);
            }
            else if (type == typeof(SimpleButton))
            {
                return new Point(this.buttonEmail.Location.X, controlLastLocationY + this.buttonEmail.Height + 7);
            }

            // The type match is exact, so any other control type, subclasses included, gets the
            // origin.
            return new Point(0, 0);
        }

        /// <summary>
        /// 이메일 컨트롤 위치 구하기
        /// </summary>        
        private Point getMailPoint(object _control, int _lastControlY)
        {
            Type type = _control.GetType();

            if (type == typeof(TextEdit))
            {
                return new Point(this.textBoxEmail.Location.X, _lastControlY + this.textBoxEmail.Height + 7);
            }
            else if (type == typeof(SimpleButton))
            {
                return new Point(this.buttonEmail.Location.X, _lastControlY + this.buttonEmail.Height + 7);
            }

            return new Point(0, 0);
        }

        /// <summary>
        /// 이메일 컨트롤 정렬
        /// </summary>
        private void SortMailControls()
        {
            // Repacking starts from the fixed box's Y, just as the first added row does.
            int controlLastLocationY = this.textBoxEmail.Location.Y;

            int loopCount = 0;
            foreach (SimpleButton obj in buttonAddMailList)
            {
                obj.Location = this.getMailPoint(obj, controlLastLocationY);
                this.textBoxMailList[loopCount].Location = this.getMailPoint(this.textBoxMailList[loopCount], controlLastLocationY);

                // Each next row is measured from this row's button Y, not from its text box Y.
                controlLastLocationY = obj.Location.Y;

                loopCount++;
            }
        }

        /// <summary>
        /// TabIndex 셋팅
        /// </summary>
        private void setTabIndex()
        {
            for (int i = 0; i < this.textBoxMailList.Count; i++)
            {
                TextEdit tb = this.textBoxMailList[i];

                // Spaces indexes by three from the designer values (first box 1, "+" 3), so with
                // two rows the boxes get 4 and 7 and the buttons 6 and 9.
                tb.TabIndex = (i + 1) * 3 + this.textBoxEmail.TabIndex;
                tb.TabStop = true;
            }

            for (int i = 0; i < this.buttonAddMailList.Count; i++)
            {
                SimpleButton btn = this.buttonAddMailList[i];

                btn.TabIndex = (i + 1) * 3 + this.buttonEmail.TabIndex;
                btn.TabStop = true;
            }

            if (this.textBoxMailList.Count > 0)
            {
                // With two rows save gets 10 and cancel 11, after the last button; once no rows
                // remain, both keep the last values they were given here.
                this.buttonSave.TabIndex = (this.textBoxMailList.Count * 3) + 4;
                this.buttonCancel.TabIndex = (this.textBoxMailList.Count * 3) + 5;
            }
        }
        #endregion
    }
}
