/*
 * Lets the user enter one description per language for a single chit detail line and hands the
 * rows back to the caller through the WorkFinished event. The form has a fixed first row of text
 * box, language lookup and + button. The + button appends more rows of the same three controls,
 * held in three parallel lists, up to descriptionCount rows in all, and each added row's - button
 * removes it. Language lookups hide languages picked in other rows by appending ' and VALUE <> '
 * clauses to their DataView row filters, and strip those clauses again when a language is freed.
 * Save numbers the rows 1..n in screen order. In 수정 state, removing rows queues entries in
 * CommonFunc.deleteChitDetailDescriptionList and adding rows drops the newest queued one.
 */
#region NameSpace ...

using System;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.ComponentModel;

#endregion

namespace AccountManager
{
    public class frmChitDetailDescription : DevExpress.XtraEditors.XtraForm
    {
        #region 디자이너 생성 코드 ...

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fixed first row and the Save/Cancel buttons. Added rows copy their size and
        /// X position from the first-row controls and stack below the previous row, so moving or
        /// resizing these controls shifts every added row as well.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChitDetailDescription));
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditDescription = new DevExpress.XtraEditors.LookUpEdit();
            this.buttonDescription = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxDescription = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonSave.Appearance.Options.UseFont = true;
            this.buttonSave.Location = new System.Drawing.Point(374, 36);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(121, 22);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "저장";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(509, 36);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(121, 22);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "취소";
            // 
            // lookUpEditDescription
            // 
            this.lookUpEditDescription.Location = new System.Drawing.Point(495, 10);
            this.lookUpEditDescription.Name = "lookUpEditDescription";
            this.lookUpEditDescription.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceFocused.Options.UseFont = true;
            this.lookUpEditDescription.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.lookUpEditDescription.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lookUpEditDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDescription.Size = new System.Drawing.Size(93, 20);
            this.lookUpEditDescription.TabIndex = 2;
            // 
            // buttonDescription
            // 
            this.buttonDescription.Location = new System.Drawing.Point(593, 10);
            this.buttonDescription.Name = "buttonDescription";
            this.buttonDescription.Size = new System.Drawing.Size(37, 18);
            this.buttonDescription.TabIndex = 3;
            this.buttonDescription.Text = "+";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(15, 10);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.Appearance.Options.UseFont = true;
            this.textBoxDescription.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textBoxDescription.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.AppearanceFocused.Options.UseFont = true;
            this.textBoxDescription.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
            this.textBoxDescription.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textBoxDescription.Size = new System.Drawing.Size(475, 20);
            this.textBoxDescription.TabIndex = 1;
            // 
            // frmChitDetailDescription
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(645, 67);
            this.Controls.Add(this.lookUpEditDescription);
            this.Controls.Add(this.buttonDescription);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChitDetailDescription";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        /// <summary>
        /// Language of the first row; its EditValue becomes the LANG_TYPE of the DESC_CD 1 entry on
        /// save and is read with ToString whenever rows are saved or added.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDescription;
        private DevExpress.XtraEditors.SimpleButton buttonDescription;
        private DevExpress.XtraEditors.TextEdit textBoxDescription;

        #endregion

        #region 전 역 변 수 ...

        private System.ComponentModel.IContainer components = null;

        // 이벤트 처리
        private ChitDetailDescription workFinished;
        /// <summary>
        /// Handlers get the chit detail code and one entry per row in screen order, with DESC_CD
        /// counting from 1.
        /// </summary>
        public delegate void ChitDetailDescription(string _chitDetailCD, List<chitDetailDescription_Insert> ltResult);
        /// <summary>
        /// Handlers are chained with Delegate.Combine, so every subscriber is called on save;
        /// removing a handler that was never added leaves the chain unchanged.
        /// </summary>
        public event ChitDetailDescription WorkFinished
        {
            add { workFinished = (ChitDetailDescription)System.Delegate.Combine(workFinished, value); }
            remove { workFinished = (ChitDetailDescription)System.Delegate.Remove(workFinished, value); }
        }

        /// <summary>
        /// The three lists run in parallel: index i in each holds the - button, text box and lookup
        /// of the same added row, which is saved as DESC_CD i + 2. Every add and remove must touch
        /// all three at the same index.
        /// </summary>
        private List<SimpleButton> buttonDetailDescriptionList = new List<SimpleButton>();
        private List<TextEdit> textBoxDetailDescriptionList = new List<TextEdit>();
        private List<LookUpEdit> lookUpEditDetailDescriptionList = new List<LookUpEdit>();

        /// <summary>
        /// Total row limit including the fixed first row; AddDetailDescriptionControls and both
        /// loading loops in setChitDetailDescription enforce it.
        /// </summary>
        private int descriptionCount = 5;                                       // 현재는 5개로 제한 되어 있음. 회사별 언어 지원 갯수
        private string chitDetailCD = string.Empty;                             // 전표 상세 CD
        private AM_Enums.입력상태 inputState;                                   // 입력폼 상태(입력, 수정, 조회)
        private List<chitDetailDescription_Insert> chitDetailDescriptionList = null;     // 전표 상세 적요 정보

        #endregion

        #region 생성자 ...

        /// <summary>
        /// InitializeComponent must run first because init binds and positions the designer
        /// controls. descriptionCount is lowered before init so that loading rows is already
        /// capped: for LNKA at most the first row plus one added row are shown, for CAM only the
        /// first row.
        /// </summary>
        public frmChitDetailDescription(AM_Enums.입력상태 _inputState, string _chitDetailCD, List<chitDetailDescription_Insert> _chitDetailDescriptionList)
        {
            InitializeComponent();

            this.inputState = _inputState;
            this.chitDetailCD = _chitDetailCD;
            this.chitDetailDescriptionList = _chitDetailDescriptionList;

            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.LNKA) this.descriptionCount = 2;       // xml에 LNK관련 국가에서는 2개로 되어 있었음, 그역할 db로 넣기에는 내용이 너무 간단함.
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.CAM) this.descriptionCount = 1;   // CAM english가 아닌 다른 언어로 전표가 저장되는 것을 방지

            init();
        }

        #endregion

        #region 이벤트 처리 ...

        /// <summary>
        /// setLanguageforControls runs last so its texts replace the designer captions of the form
        /// and the Save/Cancel buttons.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);
            this.registEvent();
            this.initControl();
            this.setLanguageforControls();
        }

        /// <summary>
        /// Clears any added rows, binds the first lookup to the language list and selects its first
        /// language, then loads the saved rows. Controls are enabled or disabled only after
        /// loading, so rows created during loading are covered too.
        /// </summary>
        private void initControl()
        {
            this.InitDetailDescription();
            this.setLookUpEditItems(this.lookUpEditDescription, CommonFunc.국가별언어정보);
            this.filterLookupEditDescription(this.lookUpEditDescription);
            this.lookUpEditDescription.EditValueChanged += new EventHandler(this.lookUpEdit_EditValueChanged);
            // The handler is attached before this selection, so choosing the first language
            // already runs the filtering logic in lookUpEdit_EditValueChanged.
            this.lookUpEditDescription.ItemIndex = 0;

            // LNK관련 국가별 불필요한 버튼과 콤보박스는 제거
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.CAM) 
            {
                // CAM keeps a single row, so the language lookup and + button are hidden and the
                // buttons and form are pulled in to close the gap; the hidden lookup's value is
                // still read on save.
                this.lookUpEditDescription.Visible = false; this.buttonDescription.Visible = false;
                this.buttonSave.Location = new Point(234, 36); this.buttonCancel.Location = new Point(369, 36);
                this.Width = 511;
            }

            this.setChitDetailDescription();

            // 콘트롤 입력 상태값에 따른 설정
            foreach (System.Windows.Forms.Control ctrls in this.Controls)
            {
                // In 조회 state every control except Cancel, including rows created during loading,
                // is disabled; in other states all are enabled.
                if (ctrls.Name != this.buttonCancel.Name)
                {
                    ctrls.Enabled = !(AM_Enums.입력상태.조회 == this.inputState);
                }
            }
        }

        /// <summary>
        /// For LNKA companies, hides three languages from the first lookup by appending to its
        /// existing row filter. The clause starts with ' and', so it joins onto whatever filter the
        /// view already carries. Other companies keep the list unchanged.
        /// </summary>
        private void filterLookupEditDescription(LookUpEdit lookUpEditDescription)
        {
            DataView sourceDataView = lookUpEditDescription.Properties.DataSource as DataView;
            string filterString = string.Empty;

            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.LNKA)
            {
                filterString = "'KOR', 'JAPAN', 'CHINA'";    // 한국어, 일어, 중국어는 필요없는 데이터라 제거함.
                sourceDataView.RowFilter += " and VALUE NOT IN (" + filterString + ")";
            }
        }

        /// <summary>
        /// Attaches the +, Save, Cancel and key handlers; each - button gets its handler when it is
        /// created.
        /// </summary>
        private void registEvent()
        {
            this.buttonDescription.Click += new System.EventHandler(this.buttonDescription_Click);
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChitDetailDescription_KeyDown);
        }

        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
            this.buttonSave.Text = LanguageManager.Instance.getLanguage("TIT_SAVE", true);
            this.buttonCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);
        }

        /// <summary>
        /// Refreshes the captions only while the form is visible; a hidden instance keeps its
        /// current texts.
        /// </summary>
        public void changeLanguage()
        {
            if (this.Visible)
            {
                this.setLanguageforControls();
            }
        }

        // 폼 테두리 그림자 넣기
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Utils.MyFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// _detailDescriptionAdd Button Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonDescription_Click(object sender, EventArgs e)
        {
            // 텍스트박스, 콤보박스, + 버튼 크기 등은 textBoxDescription, lookUpEditDescription 등의 초기 화면이 가지고 있는 값으로 초기화 한다.
            AddDetailDescriptionControls(null, null);
        }

        /// <summary>
        /// _detailDescriptionSave Button Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonSave_Click(object sender, EventArgs e)
        {
            // 아래 코드는 ch_chit_detaildescription 테이블에 넣을, 전표 상세 적요 리스트를 가지주는 역할
            List<chitDetailDescription_Insert> ltResult = null;

            // Collects the first row, then the added rows in list order, so the text and language
            // at each index belong to the same row.
            List<string> mltDesc = new List<string>{ this.textBoxDescription.Text };
            List<string> mltLangType = new List<string> { this.lookUpEditDescription.EditValue.ToString() };
            
            this.textBoxDetailDescriptionList.ForEach(_tb => mltDesc.Add(_tb.Text));
            this.lookUpEditDetailDescriptionList.ForEach(_cb => mltLangType.Add(_cb.EditValue.ToString()));

            ltResult = new List<chitDetailDescription_Insert>();
            // Rows are renumbered from their screen position. With the first row 'a'/X and one
            // added row 'b'/Y, the result is DESC_CD 1 'a' X and DESC_CD 2 'b' Y, whatever DESC_CD
            // those rows had when loaded. Rows with empty text are included.
            for (int i = 0; i < mltDesc.Count; i++)
            {
                ltResult.Add(new chitDetailDescription_Insert() { CHITDETAIL_CD = this.chitDetailCD, DESC_CD = i + 1, DESCRIPTION = mltDesc[i], LANG_TYPE = mltLangType[i] });
            }

            // 한국어 영어만 설정된 상태에서 내용을 모두 지우고 저장하면서 빠져나가도 db에 저장하려는 값이 없기때문에 실행을 막음.
            if (this.workFinished != null && ltResult.Count > 0)
            {
                // The form closes whether or not a handler is attached, so with no subscriber the
                // entered rows are discarded.
                this.workFinished(this.chitDetailCD, ltResult);
            }
            this.Close();
        }

        /// <summary>
        /// _detailDescriptionCancel Button Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused editor. KeyData includes
        /// modifiers, so only plain Escape and plain Enter match. Enter calls the Save handler
        /// directly, passing null event args.
        /// </summary>
        private void frmChitDetailDescription_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Escape: this.Close(); break;
                case Keys.Enter: buttonSave_Click(this.buttonSave, null); break;
            }
        }

        // ch_chit_detaildescription 테이블 데이터 가져옴 
        /// <summary>
        /// ch_chit_detaildescription 테이블 데이터 가져옴 
        /// </summary>
        public void setChitDetailDescription()
        {
            // 완료버튼 누르지 않고, 상세적요 버튼을 눌렀을 때 임시로 담아두는 값에 대한 설정
            if (this.chitDetailDescriptionList != null && this.chitDetailDescriptionList.Count > 0)
            {
                // 상세 적요 리스트 부분을 초기화 후 _chitDetailDescriptionList 폼에서 넘어온 값에 대하여 Controls를 생성 한다.
                for (int i = 0; i < this.chitDetailDescriptionList.Count; i++)
                {
                    // Rows kept from an earlier opening are shown without a database call. Row 0
                    // fills the fixed controls and each later row goes through
                    // AddDetailDescriptionControls. The loop stops at descriptionCount, so with a
                    // count of 2 and four cached rows only the first two appear.
                    chitDetailDescription_Insert tempModel = this.chitDetailDescriptionList[i];

                    // descriptionCount 값은 기본 상세 적요창에서 컨트롤들의 최대치를 넘지 않도록 방지 하기 위함
                    if (i == this.descriptionCount) break;

                    if (i == 0) { this.textBoxDescription.Text = tempModel.DESCRIPTION; this.lookUpEditDescription.EditValue = tempModel.LANG_TYPE; }
                    else this.AddDetailDescriptionControls(tempModel.DESCRIPTION, tempModel.LANG_TYPE);
                }
            }
            else
            {
                // With no cached rows, the saved descriptions for chitDetailCD are read from the
                // first table of the result, in the order returned, under the same row cap.
                DataSet ds = Net_Procedur.Instance.execute(Net_Define.Net_ChitDetailDescription_Select, Net_DB.Net_DB_Company, chitDetailCD);
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataRow row;

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        row = ds.Tables[0].Rows[i];
                        if (i == this.descriptionCount) break;

                        if (i == 0) { this.textBoxDescription.Text = row["DESCRIPTION"].ToString(); this.lookUpEditDescription.EditValue = row["LANG_TYPE"]; }
                        else this.AddDetailDescriptionControls(row["DESCRIPTION"].ToString(), row["LANG_TYPE"]);
                    }

                    // The cache is then rebuilt from what the controls show rather than from the
                    // raw rows, so it holds at most descriptionCount entries numbered 1..n. With
                    // no rows returned it still gets one entry, built from the cleared first row.
                    List<string> mltDesc = new List<string> { this.textBoxDescription.Text };
                    List<string> mltLangType = new List<string> { this.lookUpEditDescription.EditValue.ToString() };

                    this.textBoxDetailDescriptionList.ForEach(_tb => mltDesc.Add(_tb.Text));
                    this.lookUpEditDetailDescriptionList.ForEach(_cb => mltLangType.Add(_cb.EditValue.ToString()));

                    // When the caller passed an empty list, that same object is cleared and
                    // refilled, so the caller sees the loaded rows through its reference. A null
                    // list is replaced by a new one that only this form holds.
                    if (null == this.chitDetailDescriptionList)
                    {
                        this.chitDetailDescriptionList = new List<chitDetailDescription_Insert>();
                    }
                    else
                    {
                        this.chitDetailDescriptionList.Clear();
                    }

                    for (int i = 0; i < mltDesc.Count; i++)
                    {
                        chitDetailDescriptionList.Add(new chitDetailDescription_Insert() { CHITDETAIL_CD = this.chitDetailCD, DESC_CD = i + 1, DESCRIPTION = mltDesc[i], LANG_TYPE = mltLangType[i] });
                    }

                    // Added rows are editable only in 입력 state. When this method is called from
                    // initControl, the loop that runs after it then sets Enabled on every control
                    // but Cancel from the 조회 check alone.
                    bool enabledFlag = (this.inputState == AM_Enums.입력상태.입력);
                    foreach (LookUpEdit lookUpEdit in this.lookUpEditDetailDescriptionList)
                    {
                        lookUpEdit.Enabled = enabledFlag;
                    }
                    foreach (SimpleButton simpleButton in this.buttonDetailDescriptionList)
                    {
                        simpleButton.Enabled = enabledFlag;
                    }
                    foreach (TextEdit textBox in this.textBoxDetailDescriptionList)
                    {
                        textBox.Enabled = enabledFlag;
                    }
                }
            }
        }

        #endregion

        #region 전표 상세 적요 관련 Control 설정 ...

        /// <summary>
        /// _trxDetailDescription 초기화
        /// </summary>
        private void InitDetailDescription()
        {
            // Returns the form to a single blank row. It clears the first text and selects the
            // first language if the list has any. It then removes every added row through the same
            // handler the - buttons use, so the lists, layout and filters are undone together.
            this.textBoxDescription.Text = string.Empty;
            
            int lookUpEditItemsCount = LookUpEditEx.GetCount(this.lookUpEditDescription);
            if (lookUpEditItemsCount > 0)
            {
                this.lookUpEditDescription.ItemIndex = 0;
            }

            // The removal handler deletes from buttonDetailDescriptionList, and enumerating a List
            // while it changes throws, so the buttons are iterated from a copy.
            SimpleButton[] copyArray = new SimpleButton[this.buttonDetailDescriptionList.Count];
            this.buttonDetailDescriptionList.CopyTo(copyArray);
            foreach (SimpleButton btn in copyArray)
            {
                this.RemoveDetailDescription_Click(btn, null);
            }
        }

        /// <summary>
        /// DetailDescription RemoveButton Create
        /// </summary>
        /// <returns></returns>
        private SimpleButton createDetailDescriptionButton()
        {
            // Builds a - button sized like + and placed in the + column of the new row. Tag
            // records the row index at creation and is not updated when earlier rows are removed;
            // removal looks the button up in the list instead.
            SimpleButton _button = new SimpleButton();
            _button.Size = this.buttonDescription.Size;
            _button.Tag = this.buttonDetailDescriptionList.Count;
            _button.Location = getDetailDescriptionControlPoint(_button);
            _button.Click += new System.EventHandler(this.RemoveDetailDescription_Click);
            _button.Text = "-";
            this.Controls.Add(_button);
            return _button;
        }

        /// <summary>
        /// RemoveButton click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoveDetailDescription_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            // The row is found by searching the button list, and the text box and lookup at the
            // same index are that row's other controls. The language is read before the controls
            // are removed.
            int btnEventIdx = buttonDetailDescriptionList.FindIndex(btn => btn.Equals(button));
            TextEdit descriptionControl = textBoxDetailDescriptionList[btnEventIdx];
            LookUpEdit lookUpControl = lookUpEditDetailDescriptionList[btnEventIdx];
            string langType2RemoveValue = lookUpControl.EditValue.ToString();

            if (this.inputState == AM_Enums.입력상태.수정)
            {
                if (this.chitDetailCD != null)
                {
                    // 폼 시작시 기본적으로 가지고 온 적요 리스트 갯수가 textBoxDetailDescriptionList 갯수와 같을 경우 
                    // 버튼 컨트롤 이벤트(Removebutton)을 호출하면서 storage에 담아서 저장이벤트 발생시 삭제할 수 있게 한다.
                    if (this.chitDetailDescriptionList != null && this.chitDetailDescriptionList.Count > textBoxDetailDescriptionList.Count)
                    {
                        // In 수정 state, while the cached list holds more entries than there are
                        // added rows, a delete record is queued for the highest DESC_CD now shown
                        // (added rows + 1), since save renumbers the remaining rows without gaps.
                        // Example: with a cache of 3 entries and two added rows, removing either
                        // added row queues DESC_CD 3, carrying the removed row's own text and
                        // language.
                        chitDetailDescription_Insert tempModel = new chitDetailDescription_Insert();
                        tempModel.CHITDETAIL_CD = this.chitDetailCD;
                        tempModel.DESC_CD = (this.textBoxDetailDescriptionList.Count + 1);
                        tempModel.DESCRIPTION = descriptionControl.Text;
                        tempModel.LANG_TYPE = langType2RemoveValue;
                        CommonFunc.deleteChitDetailDescriptionList.Add(tempModel);
                    }
                }
            }

            // Controls leave the form and all three lists together, then the remaining rows are
            // restacked from the first row down.
            this.Controls.Remove(descriptionControl); this.Controls.Remove(lookUpControl); this.Controls.Remove(button);
            this.textBoxDetailDescriptionList.Remove(descriptionControl); this.lookUpEditDetailDescriptionList.Remove(lookUpControl); this.buttonDetailDescriptionList.Remove(button);
            SortDescriptionControls();

            // Each removal takes back the 30 pixels that an add gave to the form height and to the
            // Save/Cancel positions.
            this.Size = new Size(this.Size.Width, this.Size.Height - 30);
            this.buttonSave.Location = new Point(this.buttonSave.Location.X, this.buttonSave.Location.Y - 30);
            this.buttonCancel.Location = new Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y - 30);
            this.setTabIndex();

            // Frees the removed row's language: every copy of its exclusion clause is stripped
            // from the first lookup and from each remaining added lookup, so it can be chosen
            // again.
            DataView originalDataView = (DataView)this.lookUpEditDescription.Properties.DataSource;
            originalDataView.RowFilter = originalDataView.RowFilter.Replace(" and VALUE <> '" + langType2RemoveValue + "'", "");

            foreach (LookUpEdit lookUpEdit in this.lookUpEditDetailDescriptionList)
            {
                originalDataView = (DataView)lookUpEdit.Properties.DataSource;
                originalDataView.RowFilter = originalDataView.RowFilter.Replace(" and VALUE <> '" + langType2RemoveValue + "'", "");
            }
        }

        /// <summary>
        /// DetailDescription LookUpEdit Create
        /// </summary>
        /// <param name="langType"></param>
        /// <returns></returns>
        private LookUpEdit createDetailDescriptionComboBox(object langType)
        {
            // Creates the lookup for a new row, placed in the language column of the next row.
            // EditValueChanged is attached before binding and before any value is set, so every
            // value assignment below also runs the filtering handler.
            LookUpEdit _lookUp = new LookUpEdit();
            _lookUp.Size = this.lookUpEditDescription.Size;
            _lookUp.Location = getDetailDescriptionControlPoint(_lookUp);
            _lookUp.EditValueChanged += new System.EventHandler(this.lookUpEdit_EditValueChanged);

            // langCodeDataView is the object bound as this lookup's DataSource, so row filters
            // appended to it narrow this lookup's list.
            DataView langCodeDataView = CommonFunc.국가별언어정보;
            this.setLookUpEditItems(_lookUp, langCodeDataView);

            this.Controls.Add(_lookUp);

            string filterString;
            List<string> ltFilterString = new List<string>();
            // Gathers the languages in use: the first row's and each existing added row's. The new
            // lookup is not in the list yet.
            string selectedValue = this.lookUpEditDescription.EditValue.ToString();
            ltFilterString.Add(selectedValue);
            foreach (LookUpEdit lookUpEdit in this.lookUpEditDetailDescriptionList)
            {
                selectedValue = lookUpEdit.EditValue.ToString();
                ltFilterString.Add(selectedValue);
            }

            // The requested language is set before filtering, so the check below keeps it from
            // being excluded from its own row.
            if (langType != null) {
                _lookUp.EditValue = langType;
            }

            // ltFilterString 값을 중복에 체크후 설정에 맞는 언어 값을 가지도록 한다.
            foreach (string selectedValue2 in ltFilterString)
            {
                // Matching is done against the underlying table. A used language found there adds
                // a ' and VALUE <> ' clause unless it is this row's own value, and the break stops
                // at its first matching table row. For LNKA each added clause also carries the
                // three-language NOT IN exclusion. Example: with first row A, one added row B and
                // no requested language, the filter gains exclusions for A and B.
                foreach (DataRow row in langCodeDataView.Table.Rows)
                {
                    if (selectedValue2 == row["VALUE"].ToString())
                    {
                        if (_lookUp.EditValue != null && _lookUp.EditValue.ToString() == selectedValue2) 
                        {
                            
                        }
                        else
                        {
                            filterString = string.Empty;
                            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.LNKA) 
                            {
                                filterString = " and VALUE NOT IN ('KOR', 'JAPAN', 'CHINA')";    // controls 값이 중복 발생시 해당 언어와 한국어, 일어, 중국어는 제거함.
                            }
                            else 
                            {
                                filterString = string.Empty;   // controls 값이 중복 발생시 언어에 대해 VALUE에 등록된 내역만 표시
                            }
                            langCodeDataView.RowFilter += " and VALUE <> '" + selectedValue2 + "'" + filterString;
                        }
                        break;
                    }
                }
            }

            // Without a requested language, ItemIndex 0 picks the first language the filter still
            // shows, which is one that no other row uses.
            if (langType != null) _lookUp.EditValue = langType;
            else _lookUp.ItemIndex = 0;

            return _lookUp;
        }

        /// <summary>
        /// DetailDescription LookUpEdit, SimpleButton Control 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps each lookup's list free of languages picked elsewhere. It first handles the
            // old value: if another lookup still holds it, the edited lookup excludes it too; if
            // none does, its exclusion is stripped from every other lookup. Then the new value is
            // excluded from every other lookup. Example: when an added row changes from A to B and
            // no other row has A, ' and VALUE <> 'A'' is removed from the others and ' and VALUE
            // <> 'B'' is appended to them.
            LookUpEdit editLookUp = (LookUpEdit)sender;
            DataView dataView = null;

            string tempValue = string.Empty;

            if (null != editLookUp.OldEditValue)
            {
                tempValue = editLookUp.OldEditValue.ToString();
                bool addFilterString = true;
                
                if (editLookUp != this.lookUpEditDescription)
                {
                    // The first row still holds the old value, so that value stays hidden in the
                    // edited row.
                    if (this.lookUpEditDescription.EditValue != null && tempValue == this.lookUpEditDescription.EditValue.ToString())
                    {
                        addFilterString = false;
                        dataView = (DataView)editLookUp.Properties.DataSource;
                        dataView.RowFilter += " and VALUE <> '" + tempValue + "'";
                    }
                }

                // The edited lookup itself is visited here too, but its EditValue is already the
                // new value, so it does not match.
                foreach (LookUpEdit lookUpEdit in this.lookUpEditDetailDescriptionList)
                {
                    if (lookUpEdit.EditValue != null && tempValue == lookUpEdit.EditValue.ToString())
                    {
                        addFilterString = false;
                        dataView = (DataView)editLookUp.Properties.DataSource;
                        dataView.RowFilter += " and VALUE <> '" + tempValue + "'";
                        break;
                    }
                }

                // 겹치는 선택 항목이 없으면 다른 콤보박스에 OldEditValue를 삭제한다.
                if (addFilterString)
                {
                    // No other lookup uses the old value, so Replace removes every copy of its
                    // clause from all lookups except the edited one.
                    if (editLookUp != this.lookUpEditDescription)
                    {
                        dataView = (DataView)this.lookUpEditDescription.Properties.DataSource;
                        dataView.RowFilter = dataView.RowFilter.Replace(" and VALUE <> '" + tempValue + "'", "");
                    }
                    foreach (LookUpEdit lookUpEdit in this.lookUpEditDetailDescriptionList)
                    {
                        dataView = (DataView)lookUpEdit.Properties.DataSource;
                        if (editLookUp != lookUpEdit)
                        {
                            dataView.RowFilter = dataView.RowFilter.Replace(" and VALUE <> '" + tempValue + "'", "");
                        }
                    }
                }
            }

            tempValue = editLookUp.EditValue.ToString();
            dataView = (DataView)this.lookUpEditDescription.Properties.DataSource;
            // The first lookup is filtered only when a different lookup changed. In 조회 state it is
            // left alone if it already shows the same language.
            if ( dataView != null && editLookUp != this.lookUpEditDescription )
            {
                // 조회 상태에서 화면에 보여지는 항목값과 현재 수행하는 항목명 (editLookUp.EditValue)이 같을 경우 dataView 항목을 처리를 막아준다.
                if ( this.inputState == AM_Enums.입력상태.조회 && this.lookUpEditDescription.EditValue.ToString() == tempValue ) { } 
                else
                {
                    dataView.RowFilter += " and VALUE <> '" + tempValue + "'";

                    // If the first lookup holds the language just taken, it moves to the first
                    // item its filtered list still shows. Setting ItemIndex changes its EditValue
                    // and can run this handler again for the first lookup.
                    if (tempValue == this.lookUpEditDescription.EditValue.ToString())
                    {
                        if(dataView.Count > 0) this.lookUpEditDescription.ItemIndex = 0;
                    }
                }
            }

            // Each other added lookup also drops the new value, with the same 조회 exception.
            foreach (LookUpEdit lookUpEdit in this.lookUpEditDetailDescriptionList)
            {
                dataView = (DataView)lookUpEdit.Properties.DataSource;
                if (dataView != null && editLookUp != lookUpEdit)
                {
                    // 조회 상태에서 화면에 보여지는 항목값과 현재 수행하는 항목명 (editLookUp.EditValue)이 같을 경우 dataView 항목을 처리를 막아준다.
                    if (this.inputState == AM_Enums.입력상태.조회 && lookUpEdit.EditValue.ToString() == tempValue) { }
                    else
                    {
                        dataView.RowFilter += " and VALUE <> '" + tempValue + "'";
                        if (tempValue == lookUpEdit.EditValue.ToString())
                        {
                            if (dataView.Count > 0) this.lookUpEditDescription.ItemIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DetailDescription TextBox Create
        /// </summary>
        /// <param name="descriptionText"></param>
        /// <returns></returns>
        private TextEdit createDetailDescriptionTextBox(string descriptionText)
        {
            // Creates the text box for a new row, sized like the first one and placed in the text
            // column of the next row; it is added to the form before its text is set.
            TextEdit _description = new TextEdit();
            _description.Size = this.textBoxDescription.Size;
            _description.Location = getDetailDescriptionControlPoint(_description);
            this.Controls.Add(_description);

            if (string.Empty != descriptionText)
            {
                _description.Text = descriptionText;
            }

            return _description;
        }

        /// <summary>
        /// 전표 상세 적요 콘트롤 생성
        /// </summary>
        /// <param name="descriptionText"></param>
        /// <param name="langTypeforComboBox"></param>
        private void AddDetailDescriptionControls(string descriptionText, object langTypeforComboBox)
        {
            // Caps the total at descriptionCount rows including the fixed one: with 5, at most 4
            // rows are added; with 1, + does nothing. Calls over the cap are ignored without
            // notice.
            if (textBoxDetailDescriptionList.Count + 1 < this.descriptionCount)
            {
                // The lookup and button are created before the text box joins its list, because
                // positions are taken from the last listed text box. Adding the text box first
                // would push this row's lookup and button one row lower.
                this.lookUpEditDetailDescriptionList.Add(createDetailDescriptionComboBox(langTypeforComboBox));
                this.buttonDetailDescriptionList.Add(createDetailDescriptionButton());
                this.textBoxDetailDescriptionList.Add(createDetailDescriptionTextBox(descriptionText));

                // Each row adds 30 pixels to the form height and moves Save/Cancel down by the
                // same amount.
                this.Size = new Size(this.Size.Width, this.Size.Height + 30);
                this.buttonSave.Location = new Point(this.buttonSave.Location.X, this.buttonSave.Location.Y + 30);
                this.buttonCancel.Location = new Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y + 30);

                // 수정 상태오 들어와서 기존 리스트를 가지고 왔을 경우 저장수행 시점에서 리스트 개수와 textBoxDescriptionList 개수가 일치 하지앟아 deleteChitDetailDescriptionList에 데이터를 다시 삭제처리 하는것을 방지
                if (this.inputState == AM_Enums.입력상태.수정)
                {
                    // In 수정 state a new row drops the newest queued delete record, because the
                    // re-added row will be saved under that DESC_CD again. This also runs for rows
                    // created while loading, so each loaded added row pops one entry if the queue
                    // is not empty.
                    int deleteChitDetailDescriptionCount = CommonFunc.deleteChitDetailDescriptionList.Count;
                    if (deleteChitDetailDescriptionCount > 0)
                    {
                        CommonFunc.deleteChitDetailDescriptionList.RemoveAt(deleteChitDetailDescriptionCount - 1);
                    }
                }

                this.setTabIndex();
            }
        }

        /// <summary>
        /// 전표 상세 적요 좌표값 설정 (추가 전, 버튼, lookUp, textBox 추가시에만 사용)
        /// </summary>
        /// <param name="_control"></param>
        /// <returns></returns>
        private Point getDetailDescriptionControlPoint(Object _control)
        {
            // Places a new control in the row below the last added text box, or below the first
            // row when no rows have been added. Each control type keeps its first-row X and adds
            // its own height plus a gap.
            Type controlType = _control.GetType();
            int lastControlY = (this.textBoxDetailDescriptionList.Count > 0) ? this.textBoxDetailDescriptionList[this.textBoxDetailDescriptionList.Count - 1].Location.Y : this.textBoxDescription.Location.Y;

            if (controlType == typeof(TextEdit))
            {
                // With the designer heights of 20, 20 and 18 and the first row at Y 10, the first
                // added row gets its text at 37, lookup at 38 and button at 35.
                return new Point(this.textBoxDescription.Location.X, lastControlY + this.textBoxDescription.Height + 7);
            }
            else if (controlType == typeof(LookUpEdit))
            {
                return new Point(this.lookUpEditDescription.Location.X, lastControlY + this.lookUpEditDescription.Height + 8);
            }
            else if (controlType == typeof(SimpleButton))
            {
                return new Point(this.buttonDescription.Location.X, lastControlY + this.buttonDescription.Height + 7);
            }

            // Any other control type lands at the origin.
            return new Point(0, 0);
        }

        /// <summary>
        /// 전표 상세 적요 좌표값 설정 (삭제시에만 사용)
        /// </summary>
        /// <param name="_control"></param>
        /// <param name="_lastControlY"></param>
        /// <returns></returns>
        private Point getDetailDescriptionControlPoint(Object _control, int _lastControlY)
        {
            // Uses the same offsets as the other overload, but measured from a Y the caller
            // supplies; used when restacking after a removal.
            Type controlType = _control.GetType();

            if (controlType == typeof(TextEdit))
            {
                return new Point(this.textBoxDescription.Location.X, _lastControlY + this.textBoxDescription.Height + 7);
            }
            else if (controlType == typeof(LookUpEdit))
            {
                return new Point(this.lookUpEditDescription.Location.X, _lastControlY + this.lookUpEditDescription.Height + 8);
            }
            else if (controlType == typeof(SimpleButton))
            {
                return new Point(this.buttonDescription.Location.X, _lastControlY + this.buttonDescription.Height + 7);
            }

            return new Point(0, 0);
        }

        /// <summary>
        /// 전표 상세 적요 콘트롤 위치 재정렬
        /// </summary>
        private void SortDescriptionControls()
        {
            // Restacks the added rows from the first row down, each measured from the previous
            // row's button Y. Example with the first row at Y 10 and designer heights: row 1 gets
            // button 35, text 37, lookup 38; row 2 is measured from 35 and gets button 60, text
            // 62, lookup 63.
            int lastTextDescriptionTop = textBoxDescription.Location.Y;
            int index = 0;

            foreach (SimpleButton button in this.buttonDetailDescriptionList)
            {
                button.Location = getDetailDescriptionControlPoint(button, lastTextDescriptionTop);
                this.textBoxDetailDescriptionList[index].Location = getDetailDescriptionControlPoint(this.textBoxDetailDescriptionList[index], lastTextDescriptionTop);
                this.lookUpEditDetailDescriptionList[index].Location = getDetailDescriptionControlPoint(this.lookUpEditDetailDescriptionList[index], lastTextDescriptionTop);
                lastTextDescriptionTop = button.Location.Y;
                index++;
            }
        }

        /// <summary>
        /// Form Control tabIndex 조정
        /// </summary>
        private void setTabIndex()
        {
            // Keeps the tab order row by row. The first row uses 1, 2 and 3 (text, lookup, +), and
            // added row i gets those plus 3(i + 1). With two added rows they take 4–6 and 7–9,
            // Save 10 and Cancel 11. With no added rows, Save and Cancel keep their current
            // indexes.
            int i = 0;
            for (i = 0; i < this.textBoxDetailDescriptionList.Count; i++)
            {
                TextEdit _desc = this.textBoxDetailDescriptionList[i];
                _desc.TabIndex = ((i + 1) * 3) + this.textBoxDescription.TabIndex;
                _desc.TabStop = true;
            }

            for (i = 0; i < this.lookUpEditDetailDescriptionList.Count; i++)
            {
                LookUpEdit _lookUp = this.lookUpEditDetailDescriptionList[i];
                _lookUp.TabIndex = ((i + 1) * 3) + this.lookUpEditDescription.TabIndex;
                _lookUp.TabStop = true;
            }

            for (i = 0; i < this.buttonDetailDescriptionList.Count; i++)
            {
                SimpleButton _button = this.buttonDetailDescriptionList[i];
                _button.TabIndex = ((i + 1) * 3) + this.buttonDescription.TabIndex;
                _button.TabStop = true;
            }

            if (this.textBoxDetailDescriptionList.Count > 0)
            {
                this.buttonSave.TabIndex = (this.textBoxDetailDescriptionList.Count * 3) + 4;
                this.buttonCancel.TabIndex = (this.textBoxDetailDescriptionList.Count * 3) + 5;
            }
        }

        /// <summary>
        /// 콘트롤 초기화
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="dataView"></param>
        private void setLookUpEditItems(LookUpEdit lookUpEdit, DataView dataView)
        {
            // Binds a lookup to the language view: NAME is shown, VALUE is stored, only the NAME
            // column is visible and an empty value shows blank. A null view leaves the lookup
            // untouched.
            if (null == dataView) { return; }

            lookUpEdit.DataBindings.Clear();
            lookUpEdit.Properties.DataSource = dataView;
            // ForceInitialize applies the new data source before PopulateColumns builds columns
            // from it; the loop below then hides every column except NAME.
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();
            
            lookUpEdit.Properties.DisplayMember = "NAME";
            lookUpEdit.Properties.ValueMember = "VALUE";
            lookUpEdit.Properties.ShowHeader = false;
            lookUpEdit.Properties.NullText = string.Empty;

            for (int i = 0; i < lookUpEdit.Properties.Columns.Count; i++)
            {
                LookUpColumnInfo column = lookUpEdit.Properties.Columns[i];
                string fieldName = column.FieldName;
                if ("NAME" != fieldName)
                {
                    column.Visible = false;
                }
            }
        }

        #endregion
    }
}
