/*
 * Edits a company's list of up to five text entries that are stored as one semicolon-joined value.
 * Construction runs init, which wires events, clears any extra rows, loads the saved value and
 * splits it across the first text box and added rows. The extra rows are kept in two index-aligned
 * lists: one for the "-" buttons and one for the text boxes. Each added or removed row grows or
 * shrinks the form by 30 pixels and moves Save and Cancel to match. Save strips listed characters
 * from each non-empty entry, joins the entries with ";", writes them to the company row and closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Utils;

using AccountManager;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace AccountManager
{
  public class frmCompany_OTPMobileNumber_Info : DevExpress.XtraEditors.XtraForm
  {
    private DevExpress.XtraEditors.SimpleButton buttonSave;
    private DevExpress.XtraEditors.SimpleButton buttonCancel;
    private DevExpress.XtraEditors.SimpleButton buttonEmail;
    private DevExpress.XtraEditors.TextEdit textBoxEmail;

    /// <summary>
    /// Kept parallel with textBoxMailList: the button at index i removes the text box at index i,
    /// so both lists must always change together.
    /// </summary>
    private List<SimpleButton> buttonAddMailList = new List<SimpleButton>();
    private List<TextEdit> textBoxMailList = new List<TextEdit>();

    /// <summary>
    /// Caps the total number of entries, counting textBoxEmail. AddMailControls allows at most four
    /// extra rows, and getData ignores any value after the fifth.
    /// </summary>
    int descriptionCount = 5; // 설명 제한 갯수
    private System.ComponentModel.IContainer components = null;

    public frmCompany_OTPMobileNumber_Info()
    {
      InitializeComponent();

      init();
    }
    /// <summary>
    /// Events are wired before initControl runs, and the localized captions are set last so they
    /// replace the designer text.
    /// </summary>
    private void init()
    {
      Common.SetFont(this);
      textBoxEmail.Properties.Appearance.Font = textBoxEmail.Properties.Appearance.Font;
      textBoxEmail.Properties.AppearanceDisabled.Font = textBoxEmail.Properties.Appearance.Font;
      textBoxEmail.Properties.AppearanceFocused.Font = textBoxEmail.Properties.Appearance.Font;
      textBoxEmail.Properties.AppearanceReadOnly.Font = textBoxEmail.Properties.Appearance.Font;
      registEvent();
      initControl();
      setLanguageforControls();
    }
    private void initControl()
    {
      // Clearing first means getData starts from textBoxEmail alone, with no leftover rows.
      InitMail();
      getData();
    }
    private void registEvent()
    {
      buttonEmail.Click += buttonEmail_Click;
      this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      this.KeyDown += frmCompany_OTPMobileNumber_Info_KeyDown;
    }
    private void setLanguageforControls()
    {
      this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("OTP_MOBILE_NUMBER", true);
      
      buttonSave.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_SAVE", true);
      buttonCancel.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btncancel2", true);
    }

    /// <summary>
    /// 언어 변환
    /// </summary>
    public void changeLanguage()
    {
      // A hidden form keeps its old captions until this is called again while it is visible.
      if (this.Visible)
      {
        setLanguageforControls();
      }
    }

    protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter() {
      return new MyFormPainter(this, this.LookAndFeel);
    }

    /// <summary>
    /// Passing null creates the new row with no text.
    /// </summary>
    public void buttonEmail_Click(object sender, EventArgs e)
    {
      AddMailControls(null);
    }
    /// <summary>
    /// Example: entries "010 1234", "" and "a.b" give "0101234;ab". The empty entry is skipped, and
    /// each kept entry goes through RemoveSpecialChars. The UPDATE also sets IS_SHOW_SETUP_SMS to
    /// '0', and the form closes after the message.
    /// </summary>
    public void buttonSave_Click(object sender, EventArgs e)
    {
      string mail = "";
      List<string> mltMail = new List<string> { this.textBoxEmail.Text };
      textBoxMailList.ForEach(_tb => mltMail.Add(_tb.Text));
      for (int i = 0; i < mltMail.Count; i++)
        if ((mltMail[i] ?? "") != "")
        {
          if (mail == "")
            mail = RemoveSpecialChars(mltMail[i] ?? "");
          else
            mail += ";" + RemoveSpecialChars(mltMail[i] ?? "");
        }

      string Query = string.Format(
            @"UPDATE company_info SET SMS_MOBILE_NUMBER = '{0}', IS_SHOW_SETUP_SMS = '0' WHERE Company_CD = {1};  "
          , mail
          , Utils.BaseSingleton<Config>.Instance.configData.companyCD
          );
      if (Query.Trim() != "")
      {
        Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(Query, Net_DB.Net_DB_Manager);        
        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveComplete", true), "info", Utils.MessageBoxExButton.OK);
      }
      else
        Utils.BaseSingleton<Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSaveNoData", true), "info", Utils.MessageBoxExButton.OK);

      this.Close();
    }

    /// <summary>
    /// Every listed string is removed wherever it occurs, and letters, digits and '-' are kept. For
    /// example, "010-1234 5678" becomes "010-12345678". Callers pass an empty string instead of
    /// null.
    /// </summary>
    public string RemoveSpecialChars(string str)
    {
      string[] chars = new string[] { ",", ".", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", " ", "_", "(", ")", ":", "|", "[", "]", "+", "\\" };

      for (int i = 0; i < chars.Length; i++)
        if (str.Contains(chars[i]))
          str = str.Replace(chars[i], "");

      return str;
    }

    public void buttonCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    /// <summary>
    /// The designer sets KeyPreview, so the form sees these keys even while a text box has focus.
    /// KeyData must match exactly, so Shift+Enter does nothing here.
    /// </summary>
    private void frmCompany_OTPMobileNumber_Info_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyData)
      {
        case Keys.Escape:
          this.Close();
          break;
        case Keys.Enter:
          buttonSave_Click(buttonSave, null);
          break;
        default:
          break;
      }
    }
    /// <summary>
    /// Loads nothing when no company row meets all the filters, which leaves the boxes empty.
    /// Example: "a; b;c" yields "a", "b" and "c". The first value fills textBoxEmail and the others
    /// become added rows.
    /// </summary>
    public void getData()
    {
      List<string> mail = new List<string>();
      string Query = "SELECT SMS_MOBILE_NUMBER "
                           + "FROM company_info "
                         + "WHERE IFNULL(ISDEL,'0') <> '1' "
                            + "  AND IS_SMS_CONFIRM = '1' "
                            + "  AND IS_FIRM_BANKING = '1' "
                            + "  AND Company_CD = '" + Utils.BaseSingleton<Config>.Instance.configData.companyCD + "' ";

      DataTable dt = Utils.BaseSingleton<Net_Procedur>.Instance.executeTable(Query, Net_DB.Net_DB_Manager);

      if (dt.Rows.Count > 0)
      {
        // Concatenating with "" turns a DBNull column into an empty string. An empty value
        // therefore still yields one empty entry.
        string strMail = "" + dt.Rows[0]["SMS_MOBILE_NUMBER"];
        string[] spl = strMail.Split(';');
        foreach (var sMail in spl)
          mail.Add(sMail.Trim());
      }

      if (mail != null && mail.Count > 0)
      {
        for (int i = 0; i < mail.Count; i++)
        {
          string description = mail[i];
          if (i == descriptionCount)
            break;

          if (i == 0)
            this.textBoxEmail.Text = description;
          else
            AddMailControls(description);
        }
      }
    }

    private void InitMail()
    {
      // 대상자 초기화
      this.textBoxEmail.Text = string.Empty;

        // Copies the list into an array first, because RemoveMail_Click removes from
        // buttonAddMailList and modifying a List<T> while enumerating it throws.
        SimpleButton[] arrButt = new SimpleButton[buttonAddMailList.Count];
        buttonAddMailList.CopyTo(arrButt);
        foreach (SimpleButton button in arrButt)
          RemoveMail_Click(button, null);

    }

    /// <summary>
    /// Must run before the new text box is added to textBoxMailList. getMailControlPoint bases its
    /// position on the last listed text box, so the button and its box get the same base Y.
    /// </summary>
    private SimpleButton createMailButton()
    {
      SimpleButton button = new SimpleButton();
      button.Size = buttonEmail.Size;
      button.Tag = buttonAddMailList.Count;
      button.Location = getMailControlPoint(button);
      button.Click += RemoveMail_Click;
      button.Text = "-";
      Controls.Add(button);

      return button;
    }

    private TextEdit createMailTextBox(string descriptionText)
    {
      TextEdit textBox = new TextEdit();
      textBox.Size = textBoxEmail.Size;
      textBox.Properties.Appearance.Font = textBoxEmail.Properties.Appearance.Font;
      textBox.Properties.Appearance.Options.UseFont = textBoxEmail.Properties.Appearance.Options.UseFont;
      textBox.Properties.AppearanceDisabled.Font = textBoxEmail.Properties.AppearanceDisabled.Font;
      textBox.Properties.AppearanceDisabled.Options.UseFont = textBoxEmail.Properties.AppearanceDisabled.Options.UseFont;
      textBox.Properties.AppearanceFocused.Font = textBoxEmail.Properties.AppearanceFocused.Font;
      textBox.Properties.AppearanceFocused.Options.UseFont = textBoxEmail.Properties.AppearanceFocused.Options.UseFont;
      textBox.Properties.AppearanceReadOnly.Font = textBoxEmail.Properties.AppearanceReadOnly.Font;
      textBox.Properties.AppearanceReadOnly.Options.UseFont = textBoxEmail.Properties.AppearanceReadOnly.Options.UseFont;
      textBox.Location = getMailControlPoint(textBox);
      Controls.Add(textBox);
      if (string.Empty != descriptionText)
      {
        textBox.Text = descriptionText;
      }
      return textBox;
    }

    private void AddMailControls(string mail)
    {

      // With no extra rows, 0+1 < 5 allows an add. With four extra rows, 5 < 5 refuses it, so
      // there are five boxes at most.
      if (textBoxMailList.Count+1 < descriptionCount)
      {
        buttonAddMailList.Add(createMailButton());
        textBoxMailList.Add(createMailTextBox(mail));

        // This 30-pixel step matches the one subtracted in RemoveMail_Click, so adding and then
        // removing a row restores the original layout.
        this.Size = new Size(this.Size.Width, this.Size.Height + 30);
        this.buttonSave.Location = new Point(this.buttonSave.Location.X, this.buttonSave.Location.Y + 30);
        this.buttonCancel.Location = new Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y + 30);

        // 수량 오버 삭제 되는 부분 핑구 방지
        int cnt = CommonFunc.deleteChitDetailDescriptionList.Count;
        // Each added row drops the last item of the shared CommonFunc list when that list is not
        // empty. Removing a row does not touch the list.
        if (cnt > 0)
        {
          CommonFunc.deleteChitDetailDescriptionList.RemoveAt(cnt - 1);
        }

        setTabIndex();
      }

    }

    /// <summary>
    /// Finds the row by the clicked button's position in buttonAddMailList, then removes that
    /// button and the text box at the same index. The remaining rows are repacked, and the form
    /// shrinks by 30 pixels.
    /// </summary>
    private void RemoveMail_Click(object sender, EventArgs e)
    {
      SimpleButton button = sender as SimpleButton;

      int index = buttonAddMailList.FindIndex(part => part.Equals(button));

      TextEdit textBox = textBoxMailList[index];

      Controls.Remove(textBox);
      Controls.Remove(button);
      textBoxMailList.Remove(textBox);
      buttonAddMailList.Remove(button);
      SortMailControls();

      Size = new Size(this.Size.Width, this.Size.Height - 30);
      this.buttonSave.Location = new Point(this.buttonSave.Location.X, this.buttonSave.Location.Y - 30);
      this.buttonCancel.Location = new Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y - 30);

      setTabIndex();
    }

    /// <summary>
    /// Positions a new row directly below the last extra text box, or below textBoxEmail when there
    /// are none. With textBoxEmail at Y 10 and height 20, the first text box goes to Y 37 and its
    /// button to Y 10+18+7 = 35. Only the exact types match; any other type gets (0,0).
    /// </summary>
    private Point getMailControlPoint(object _control)
    {
      Type type = _control.GetType();
      int lastControlY = textBoxMailList.Count > 0 ? textBoxMailList[textBoxMailList.Count - 1].Location.Y : textBoxEmail.Location.Y;
      if (type == typeof(TextEdit))
      {
        return new Point(textBoxEmail.Location.X, lastControlY + textBoxEmail.Height + 7);
      }
      else if (type == typeof(SimpleButton))
      {
        return new Point(buttonEmail.Location.X, lastControlY + buttonEmail.Height + 7);
      }
      else
        return new Point(0, 0);
    }
    /// <summary>
    /// Same offsets as getMailControlPoint, but from a caller-given base Y, so SortMailControls can
    /// lay rows out from the top.
    /// </summary>
    private Point getMailPoint(object _control, int _lastControlY)
    {
      Type type = _control.GetType();
      if (type == typeof(TextEdit))
      {
        return new Point(textBoxEmail.Location.X, _lastControlY + textBoxEmail.Height + 7);
      }
      else if (type == typeof(SimpleButton))
      {
        return new Point(buttonEmail.Location.X, _lastControlY + buttonEmail.Height + 7);
      }
      else
        return new Point(0, 0);
    }

    /// <summary>
    /// After each row, the base becomes that row's button Y. Example: with textBoxEmail at Y 10,
    /// row 0 gets button 35 and box 37, and row 1 gets button 60 and box 62.
    /// </summary>
    private void SortMailControls()
    {
      int lastControlY = textBoxEmail.Location.Y;
      int index = 0;
      foreach (SimpleButton button in buttonAddMailList)
      {
        button.Location = getMailPoint(button, lastControlY);
        textBoxMailList[index].Location = getMailPoint(textBoxMailList[index], lastControlY);
        lastControlY = button.Location.Y;
        index++;
      }
    }

    /// <summary>
    /// textBoxEmail has tab index 1 and buttonEmail has 3. Extra row i gets 1+3(i+1) for its box
    /// and 3+3(i+1) for its button, so the first row gets 4 and 6. With one row, Save gets 7 and
    /// Cancel gets 8. When no rows remain, Save and Cancel keep their previous indexes.
    /// </summary>
    private void setTabIndex()
    {
      int i = 0;

      #region 설명
      for (i = 0; i < textBoxMailList.Count; i++)
      {
        TextEdit tb = textBoxMailList[i];
        tb.TabIndex = ((i + 1) * 3) + textBoxEmail.TabIndex;
        tb.TabStop = true;
      }
      for (i = 0; i < buttonAddMailList.Count; i++)
      {
        SimpleButton btn = buttonAddMailList[i];
        btn.TabIndex = ((i + 1) * 3) + buttonEmail.TabIndex;
        btn.TabStop = true;
      }
      if (textBoxMailList.Count > 0)
      {
        this.buttonSave.TabIndex = (textBoxMailList.Count*3) + 4;
        this.buttonCancel.TabIndex = (textBoxMailList.Count*3) + 5;
      }
      #endregion
    }
    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// The 67-pixel client height fits one row. AddMailControls grows it from there, and KeyPreview
    /// set here is what lets the KeyDown handler work.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompany_OTPMobileNumber_Info));
      this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
      this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();    
      this.buttonEmail = new DevExpress.XtraEditors.SimpleButton();
      this.textBoxEmail = new DevExpress.XtraEditors.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.textBoxEmail.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonSave
      // 
      this.buttonSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
      this.buttonSave.Appearance.Options.UseFont = true;
    
      this.buttonSave.Location = new System.Drawing.Point(110, 36);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(121, 22);
      this.buttonSave.TabIndex = 4;
      this.buttonSave.Text = "저장";
      // 
      // buttonCancel
      // 
      this.buttonCancel.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
      this.buttonCancel.Appearance.Options.UseFont = true;
    
      this.buttonCancel.Location = new System.Drawing.Point(237, 36);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(121, 22);
      this.buttonCancel.TabIndex = 5;
      this.buttonCancel.Text = "취소";
      // 
      // buttonEmail
      // 
      this.buttonEmail.Location = new System.Drawing.Point(364, 12);
      this.buttonEmail.Name = "buttonEmail";
      this.buttonEmail.Size = new System.Drawing.Size(37, 18);
      this.buttonEmail.TabIndex = 3;
      this.buttonEmail.Text = "+";
      // 
      // textBoxEmail
      // 
      this.textBoxEmail.Location = new System.Drawing.Point(15, 10);
      this.textBoxEmail.Name = "textBoxEmail";
      this.textBoxEmail.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
      this.textBoxEmail.Properties.Appearance.Options.UseFont = true;
      this.textBoxEmail.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
      this.textBoxEmail.Properties.AppearanceDisabled.Options.UseFont = true;
      this.textBoxEmail.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
      this.textBoxEmail.Properties.AppearanceFocused.Options.UseFont = true;
      this.textBoxEmail.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
      this.textBoxEmail.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.textBoxEmail.Size = new System.Drawing.Size(343, 20);
      this.textBoxEmail.TabIndex = 1;

      // 
      // frmCompany_OTPMobileNumber_Info
      // 
      this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(405, 67);    
      
      this.Controls.Add(this.buttonEmail);
      this.Controls.Add(this.textBoxEmail);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonSave);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCompany_OTPMobileNumber_Info";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      ((System.ComponentModel.ISupportInitialize)(this.textBoxEmail.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
