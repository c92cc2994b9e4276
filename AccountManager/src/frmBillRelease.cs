/*
 * Maintains invoice release series: a grid lists the saved series, and the editors above it show
 * the focused row or a new entry. Data is loaded by getData, which calls a stored procedure, binds
 * the first result table through setGridData and applies language captions. Saves and deletes go
 * through the same procedure with an operation code, after checks against the loaded table and the
 * usage tables. inputState links the nav bar actions: focusing a row sets edit state, and Insert
 * alternates between clearing the editors and saving. In window mode a chosen row is passed to
 * SelectBillRelease subscribers and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Controls;
using DevExpress.Data;

using Utils;

namespace AccountManager
{
	/// <summary>
	/// A DevExpress form whose own border painter is supplied by CreateFormBorderPainter. All data
	/// access goes through the Net_Procedur singleton against the company database.
	/// </summary>
	public class frmBillRelease : DevExpress.XtraEditors.XtraForm
	{
		#region Field
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set by the bool constructor and forced on by the string constructor. It changes what
		/// Enter and Escape do, whether columns are best-fitted, and whether the grid gets focus
		/// when the form is shown.
		/// </summary>
		private bool isWindowsMode = false;
		/// <summary>
		/// Log-entry count saved on Deactivate. It starts at 0, so the first activation reloads
		/// whenever any logged save call exists.
		/// </summary>
		private int iInputDataMax = 0;
		/// <summary>
		/// Starts at 조회 and goes back to it in initControl. ucGridNavBar1_NavBarInsert sets 입력 and
		/// selectRow sets 수정. insertData and updateData each refuse to run outside their own state.
		/// </summary>
		private AM_Enums.입력상태 inputState = AM_Enums.입력상태.조회;

		private HideableGroupRowFooters.MyGridView myGridView1;
		private ucGridNavBar ucGridNavBar;
		private DevExpress.XtraEditors.SplitContainerControl splBody;
		private DevExpress.XtraEditors.PanelControl plBody;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.GroupControl gcBillReleaseInfo;
		private System.Windows.Forms.Label labelFromNum;
		private System.Windows.Forms.Label labelBillReleaseCount;
		private DevExpress.XtraEditors.TextEdit txtFromNumber;
		private DevExpress.XtraEditors.TextEdit txtBillReleaseCount;
		private DevExpress.XtraEditors.TextEdit txtBillSymbol;
		private System.Windows.Forms.Label labelBillSymbol;
		private DevExpress.XtraEditors.TextEdit txtBillFormSymbol;
		private System.Windows.Forms.Label labelBillFormSymbol;
		/// <summary>
		/// Grid bound in setGridData to the DataView of the procedure result; grdView is its main
		/// view.
		/// </summary>
		private HideableGroupRowFooters.MyGridControl gridControl;
		private HideableGroupRowFooters.MyGridView grdView;
		private System.Windows.Forms.DateTimePicker dtpUseDate;
		private System.Windows.Forms.Label labelUseDate;
		private System.Windows.Forms.DateTimePicker dtpReleaseDate;
		private System.Windows.Forms.Label labelReleaseDate;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit txtToNumber;
		private DevExpress.XtraEditors.LookUpEdit cbxBillKind;
		private System.Windows.Forms.Label labelInvoiceKind;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private System.Windows.Forms.Label lblFormatYear;
		private DevExpress.XtraEditors.CheckEdit chkIs_Digit;
		private DevExpress.XtraEditors.CheckEdit chkIs_merge_ymd;
		private DevExpress.XtraEditors.CheckEdit chkAuto_Save;
		private DevExpress.XtraEditors.CheckEdit chk_HasEndLine;
		private DevExpress.XtraEditors.CheckEdit chk_More_Space_Tax;
		#endregion

		#region 선언
		/// <summary>
		/// Signature of the callback that receives the row values built in selectData.
		/// </summary>
		public delegate void BillReleaseInfoEventHandler(BillRelease_Info info);
		/// <summary>
		/// Backing field for SelectBillRelease. It is null while nobody subscribes, and selectData
		/// then does nothing.
		/// </summary>
		private BillReleaseInfoEventHandler selectBillReleaseHandler;
		public event BillReleaseInfoEventHandler SelectBillRelease
		{
			add
			{
				// The compare-exchange loop retries until no other thread has changed the handler
				// between reading and writing it, so concurrent add or remove calls are not lost.
				BillReleaseInfoEventHandler oldEvent = selectBillReleaseHandler;
				BillReleaseInfoEventHandler comparand;
				do
				{
					comparand = oldEvent;
					BillReleaseInfoEventHandler newEvent = (BillReleaseInfoEventHandler)System.Delegate.Combine(comparand, value);
					oldEvent = System.Threading.Interlocked.CompareExchange<BillReleaseInfoEventHandler>(ref selectBillReleaseHandler, newEvent, comparand);
				}
				while (oldEvent != comparand);
			}
			// Mirrors add, using Delegate.Remove; removing the last subscriber sets the field back
			// to null.
			remove
			{
				BillReleaseInfoEventHandler oldEvent = selectBillReleaseHandler;
				BillReleaseInfoEventHandler comparand;
				do
				{
					comparand = oldEvent;
					BillReleaseInfoEventHandler newEvent = (BillReleaseInfoEventHandler)System.Delegate.Remove(comparand, value);
					oldEvent = System.Threading.Interlocked.CompareExchange<BillReleaseInfoEventHandler>(ref selectBillReleaseHandler, newEvent, comparand);
				}
				while (oldEvent != comparand);
			}
		}
		#endregion

		#region Constructor, Destructor
		/// <summary>
		/// Normal mode: rows picked in the grid only fill the editors.
		/// </summary>
		public frmBillRelease()
		{
			InitializeComponent();
			this.init();
		}

		/// <summary>
		/// isWindowsMode is set between InitializeComponent and init, and it is read later on
		/// Shown, on Enter and when the grid is bound.
		/// </summary>
		public frmBillRelease(bool isWindow)
		{
			InitializeComponent();
			this.isWindowsMode = isWindow;
			this.init();
		}

		/// <summary>
		/// Opens in window mode with the grid's find box set to the given code; init(string)
		/// switches the mode itself.
		/// </summary>
		public frmBillRelease(string BillReleaseCD)
		{
			InitializeComponent();
			this.init(BillReleaseCD);
		}

		/// <summary>
		/// Frees the designer components container along with the form's controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Nav bar docked left, 250 px wide; a split container stacks the editor group (218 px)
		/// over the grid. The from and to boxes accept digits only, up to seven characters. The
		/// count box is read-only and is filled by txtToNumber_LostFocus. KeyPreview lets the
		/// form's KeyDown see keys before the focused control.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillRelease));
			this.myGridView1 = new HideableGroupRowFooters.MyGridView();
			this.ucGridNavBar = new ucGridNavBar();
			this.splBody = new DevExpress.XtraEditors.SplitContainerControl();
			this.plBody = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.gcBillReleaseInfo = new DevExpress.XtraEditors.GroupControl();
			this.chk_More_Space_Tax = new DevExpress.XtraEditors.CheckEdit();
			this.chk_HasEndLine = new DevExpress.XtraEditors.CheckEdit();
			this.chkAuto_Save = new DevExpress.XtraEditors.CheckEdit();
			this.chkIs_merge_ymd = new DevExpress.XtraEditors.CheckEdit();
			this.chkIs_Digit = new DevExpress.XtraEditors.CheckEdit();
			this.lblFormatYear = new System.Windows.Forms.Label();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.cbxBillKind = new DevExpress.XtraEditors.LookUpEdit();
			this.labelInvoiceKind = new System.Windows.Forms.Label();
			this.txtToNumber = new DevExpress.XtraEditors.TextEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.dtpUseDate = new System.Windows.Forms.DateTimePicker();
			this.labelUseDate = new System.Windows.Forms.Label();
			this.dtpReleaseDate = new System.Windows.Forms.DateTimePicker();
			this.labelReleaseDate = new System.Windows.Forms.Label();
			this.labelFromNum = new System.Windows.Forms.Label();
			this.labelBillReleaseCount = new System.Windows.Forms.Label();
			this.txtFromNumber = new DevExpress.XtraEditors.TextEdit();
			this.txtBillReleaseCount = new DevExpress.XtraEditors.TextEdit();
			this.txtBillSymbol = new DevExpress.XtraEditors.TextEdit();
			this.labelBillSymbol = new System.Windows.Forms.Label();
			this.txtBillFormSymbol = new DevExpress.XtraEditors.TextEdit();
			this.labelBillFormSymbol = new System.Windows.Forms.Label();
			this.gridControl = new HideableGroupRowFooters.MyGridControl();
			this.grdView = new HideableGroupRowFooters.MyGridView();
			((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splBody)).BeginInit();
			this.splBody.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.plBody)).BeginInit();
			this.plBody.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcBillReleaseInfo)).BeginInit();
			this.gcBillReleaseInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chk_More_Space_Tax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_HasEndLine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAuto_Save.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIs_merge_ymd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIs_Digit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxBillKind.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillFormSymbol.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
			this.SuspendLayout();
			// 
			// myGridView1
			// 
			this.myGridView1.Name = "myGridView1";
			// 
			// ucGridNavBar
			// 
			this.ucGridNavBar.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.ucGridNavBar.Appearance.Options.UseFont = true;
			this.ucGridNavBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.ucGridNavBar.Location = new System.Drawing.Point(0, 0);
			this.ucGridNavBar.Name = "ucGridNavBar";
			this.ucGridNavBar.Size = new System.Drawing.Size(250, 639);
			this.ucGridNavBar.TabIndex = 0;
			// 
			// splBody
			// 
			this.splBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splBody.Horizontal = false;
			this.splBody.Location = new System.Drawing.Point(250, 0);
			this.splBody.Name = "splBody";
			this.splBody.Panel1.Controls.Add(this.plBody);
			this.splBody.Panel1.Text = "Panel1";
			this.splBody.Panel2.Controls.Add(this.gridControl);
			this.splBody.Panel2.Text = "Panel2";
			this.splBody.Size = new System.Drawing.Size(902, 639);
			this.splBody.SplitterPosition = 218;
			this.splBody.TabIndex = 50;
			this.splBody.Text = "splitContainerControl2";
			// 
			// plBody
			// 
			this.plBody.Controls.Add(this.panelControl2);
			this.plBody.Controls.Add(this.panelControl1);
			this.plBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plBody.Location = new System.Drawing.Point(0, 0);
			this.plBody.Name = "plBody";
			this.plBody.Size = new System.Drawing.Size(902, 218);
			this.plBody.TabIndex = 0;
			// 
			// panelControl2
			// 
			this.panelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.panelControl2.Appearance.Options.UseFont = true;
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(870, 2);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(30, 214);
			this.panelControl2.TabIndex = 5;
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.panelControl1.Appearance.Options.UseFont = true;
			this.panelControl1.Controls.Add(this.gcBillReleaseInfo);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl1.Location = new System.Drawing.Point(2, 2);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(868, 214);
			this.panelControl1.TabIndex = 4;
			// 
			// gcBillReleaseInfo
			// 
			this.gcBillReleaseInfo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.gcBillReleaseInfo.Appearance.Options.UseFont = true;
			this.gcBillReleaseInfo.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.gcBillReleaseInfo.AppearanceCaption.Options.UseFont = true;
			this.gcBillReleaseInfo.Controls.Add(this.chk_More_Space_Tax);
			this.gcBillReleaseInfo.Controls.Add(this.chk_HasEndLine);
			this.gcBillReleaseInfo.Controls.Add(this.chkAuto_Save);
			this.gcBillReleaseInfo.Controls.Add(this.chkIs_merge_ymd);
			this.gcBillReleaseInfo.Controls.Add(this.chkIs_Digit);
			this.gcBillReleaseInfo.Controls.Add(this.lblFormatYear);
			this.gcBillReleaseInfo.Controls.Add(this.radioGroup1);
			this.gcBillReleaseInfo.Controls.Add(this.cbxBillKind);
			this.gcBillReleaseInfo.Controls.Add(this.labelInvoiceKind);
			this.gcBillReleaseInfo.Controls.Add(this.txtToNumber);
			this.gcBillReleaseInfo.Controls.Add(this.label5);
			this.gcBillReleaseInfo.Controls.Add(this.dtpUseDate);
			this.gcBillReleaseInfo.Controls.Add(this.labelUseDate);
			this.gcBillReleaseInfo.Controls.Add(this.dtpReleaseDate);
			this.gcBillReleaseInfo.Controls.Add(this.labelReleaseDate);
			this.gcBillReleaseInfo.Controls.Add(this.labelFromNum);
			this.gcBillReleaseInfo.Controls.Add(this.labelBillReleaseCount);
			this.gcBillReleaseInfo.Controls.Add(this.txtFromNumber);
			this.gcBillReleaseInfo.Controls.Add(this.txtBillReleaseCount);
			this.gcBillReleaseInfo.Controls.Add(this.txtBillSymbol);
			this.gcBillReleaseInfo.Controls.Add(this.labelBillSymbol);
			this.gcBillReleaseInfo.Controls.Add(this.txtBillFormSymbol);
			this.gcBillReleaseInfo.Controls.Add(this.labelBillFormSymbol);
			this.gcBillReleaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcBillReleaseInfo.Location = new System.Drawing.Point(2, 2);
			this.gcBillReleaseInfo.Name = "gcBillReleaseInfo";
			this.gcBillReleaseInfo.Size = new System.Drawing.Size(864, 210);
			this.gcBillReleaseInfo.TabIndex = 9;
			this.gcBillReleaseInfo.Text = "Invoice release info";
			// 
			// chk_More_Space_Tax
			// 
			this.chk_More_Space_Tax.Location = new System.Drawing.Point(178, 175);
			this.chk_More_Space_Tax.Name = "chk_More_Space_Tax";
			this.chk_More_Space_Tax.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.chk_More_Space_Tax.Properties.Appearance.Options.UseFont = true;
			this.chk_More_Space_Tax.Properties.Caption = "More space tax";
			this.chk_More_Space_Tax.Size = new System.Drawing.Size(331, 19);
			this.chk_More_Space_Tax.TabIndex = 82;
			// 
			// chk_HasEndLine
			// 
			this.chk_HasEndLine.Location = new System.Drawing.Point(528, 150);
			this.chk_HasEndLine.Name = "chk_HasEndLine";
			this.chk_HasEndLine.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.chk_HasEndLine.Properties.Appearance.Options.UseFont = true;
			this.chk_HasEndLine.Properties.Caption = "Has End Line";
			this.chk_HasEndLine.Size = new System.Drawing.Size(331, 19);
			this.chk_HasEndLine.TabIndex = 81;
			// 
			// chkAuto_Save
			// 
			this.chkAuto_Save.Location = new System.Drawing.Point(528, 125);
			this.chkAuto_Save.Name = "chkAuto_Save";
			this.chkAuto_Save.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkAuto_Save.Properties.Appearance.Options.UseFont = true;
			this.chkAuto_Save.Properties.Caption = "Auto save";
			this.chkAuto_Save.Size = new System.Drawing.Size(331, 19);
			this.chkAuto_Save.TabIndex = 80;
			// 
			// chkIs_merge_ymd
			// 
			this.chkIs_merge_ymd.Location = new System.Drawing.Point(177, 150);
			this.chkIs_merge_ymd.Name = "chkIs_merge_ymd";
			this.chkIs_merge_ymd.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkIs_merge_ymd.Properties.Appearance.Options.UseFont = true;
			this.chkIs_merge_ymd.Properties.Caption = "Is merge ymd";
			this.chkIs_merge_ymd.Size = new System.Drawing.Size(331, 19);
			this.chkIs_merge_ymd.TabIndex = 79;
			// 
			// chkIs_Digit
			// 
			this.chkIs_Digit.Location = new System.Drawing.Point(177, 125);
			this.chkIs_Digit.Name = "chkIs_Digit";
			this.chkIs_Digit.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkIs_Digit.Properties.Appearance.Options.UseFont = true;
			this.chkIs_Digit.Properties.Caption = "Quantity have decimal";
			this.chkIs_Digit.Size = new System.Drawing.Size(331, 19);
			this.chkIs_Digit.TabIndex = 78;
			// 
			// lblFormatYear
			// 
			this.lblFormatYear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFormatYear.Location = new System.Drawing.Point(386, 104);
			this.lblFormatYear.Name = "lblFormatYear";
			this.lblFormatYear.Size = new System.Drawing.Size(137, 15);
			this.lblFormatYear.TabIndex = 77;
			this.lblFormatYear.Text = "Format year";
			this.lblFormatYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// radioGroup1
			// 
			this.radioGroup1.Location = new System.Drawing.Point(530, 101);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.radioGroup1.Properties.Appearance.Options.UseFont = true;
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Two number"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Four number"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "One number")});
			this.radioGroup1.Size = new System.Drawing.Size(329, 22);
			this.radioGroup1.TabIndex = 76;
			// 
			// cbxBillKind
			// 
			this.cbxBillKind.Location = new System.Drawing.Point(180, 26);
			this.cbxBillKind.Name = "cbxBillKind";
			this.cbxBillKind.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.cbxBillKind.Properties.Appearance.Options.UseFont = true;
			this.cbxBillKind.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.cbxBillKind.Properties.AppearanceDisabled.Options.UseFont = true;
			this.cbxBillKind.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Verdana", 9F);
			this.cbxBillKind.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cbxBillKind.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Verdana", 9F);
			this.cbxBillKind.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.cbxBillKind.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.cbxBillKind.Properties.AppearanceFocused.Options.UseFont = true;
			this.cbxBillKind.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.cbxBillKind.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.cbxBillKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbxBillKind.Size = new System.Drawing.Size(196, 20);
			this.cbxBillKind.TabIndex = 2;
			// 
			// labelInvoiceKind
			// 
			this.labelInvoiceKind.Location = new System.Drawing.Point(24, 27);
			this.labelInvoiceKind.Name = "labelInvoiceKind";
			this.labelInvoiceKind.Size = new System.Drawing.Size(150, 19);
			this.labelInvoiceKind.TabIndex = 75;
			this.labelInvoiceKind.Text = "Kind of invoice";
			this.labelInvoiceKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtToNumber
			// 
			this.txtToNumber.Location = new System.Drawing.Point(289, 103);
			this.txtToNumber.Name = "txtToNumber";
			this.txtToNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtToNumber.Properties.Appearance.Options.UseFont = true;
			this.txtToNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtToNumber.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtToNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtToNumber.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtToNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtToNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtToNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtToNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtToNumber.Properties.Mask.EditMask = "\\d{1,}";
			this.txtToNumber.Properties.Mask.IgnoreMaskBlank = false;
			this.txtToNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtToNumber.Properties.Mask.SaveLiteral = false;
			this.txtToNumber.Properties.Mask.ShowPlaceHolders = false;
			this.txtToNumber.Properties.MaxLength = 7;
			this.txtToNumber.Size = new System.Drawing.Size(87, 20);
			this.txtToNumber.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label5.Location = new System.Drawing.Point(269, 106);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 14);
			this.label5.TabIndex = 72;
			this.label5.Text = "~";
			// 
			// dtpUseDate
			// 
			this.dtpUseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpUseDate.Location = new System.Drawing.Point(530, 52);
			this.dtpUseDate.Name = "dtpUseDate";
			this.dtpUseDate.Size = new System.Drawing.Size(329, 22);
			this.dtpUseDate.TabIndex = 14;
			// 
			// labelUseDate
			// 
			this.labelUseDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelUseDate.Location = new System.Drawing.Point(387, 54);
			this.labelUseDate.Name = "labelUseDate";
			this.labelUseDate.Size = new System.Drawing.Size(137, 18);
			this.labelUseDate.TabIndex = 71;
			this.labelUseDate.Text = "Use date";
			this.labelUseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtpReleaseDate
			// 
			this.dtpReleaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpReleaseDate.Location = new System.Drawing.Point(530, 26);
			this.dtpReleaseDate.Name = "dtpReleaseDate";
			this.dtpReleaseDate.Size = new System.Drawing.Size(329, 22);
			this.dtpReleaseDate.TabIndex = 12;
			// 
			// labelReleaseDate
			// 
			this.labelReleaseDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelReleaseDate.Location = new System.Drawing.Point(387, 29);
			this.labelReleaseDate.Name = "labelReleaseDate";
			this.labelReleaseDate.Size = new System.Drawing.Size(137, 18);
			this.labelReleaseDate.TabIndex = 69;
			this.labelReleaseDate.Text = "Release date";
			this.labelReleaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelFromNum
			// 
			this.labelFromNum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelFromNum.Location = new System.Drawing.Point(30, 101);
			this.labelFromNum.Name = "labelFromNum";
			this.labelFromNum.Size = new System.Drawing.Size(144, 20);
			this.labelFromNum.TabIndex = 67;
			this.labelFromNum.Text = "From No";
			this.labelFromNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelBillReleaseCount
			// 
			this.labelBillReleaseCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBillReleaseCount.Location = new System.Drawing.Point(386, 79);
			this.labelBillReleaseCount.Name = "labelBillReleaseCount";
			this.labelBillReleaseCount.Size = new System.Drawing.Size(137, 15);
			this.labelBillReleaseCount.TabIndex = 64;
			this.labelBillReleaseCount.Text = "Release count";
			this.labelBillReleaseCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFromNumber
			// 
			this.txtFromNumber.Location = new System.Drawing.Point(180, 103);
			this.txtFromNumber.Name = "txtFromNumber";
			this.txtFromNumber.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtFromNumber.Properties.Appearance.Options.UseFont = true;
			this.txtFromNumber.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtFromNumber.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtFromNumber.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtFromNumber.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtFromNumber.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtFromNumber.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtFromNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtFromNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtFromNumber.Properties.Mask.EditMask = "\\d{1,}";
			this.txtFromNumber.Properties.Mask.IgnoreMaskBlank = false;
			this.txtFromNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtFromNumber.Properties.Mask.SaveLiteral = false;
			this.txtFromNumber.Properties.Mask.ShowPlaceHolders = false;
			this.txtFromNumber.Properties.MaxLength = 7;
			this.txtFromNumber.Size = new System.Drawing.Size(88, 20);
			this.txtFromNumber.TabIndex = 8;
			// 
			// txtBillReleaseCount
			// 
			this.txtBillReleaseCount.Location = new System.Drawing.Point(530, 77);
			this.txtBillReleaseCount.Name = "txtBillReleaseCount";
			this.txtBillReleaseCount.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillReleaseCount.Properties.Appearance.Options.UseFont = true;
			this.txtBillReleaseCount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillReleaseCount.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtBillReleaseCount.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillReleaseCount.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtBillReleaseCount.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillReleaseCount.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtBillReleaseCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtBillReleaseCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtBillReleaseCount.Properties.Mask.EditMask = "N0";
			this.txtBillReleaseCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtBillReleaseCount.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtBillReleaseCount.Properties.MaxLength = 7;
			this.txtBillReleaseCount.Properties.ReadOnly = true;
			this.txtBillReleaseCount.Size = new System.Drawing.Size(329, 20);
			this.txtBillReleaseCount.TabIndex = 20;
			this.txtBillReleaseCount.TabStop = false;
			// 
			// txtBillSymbol
			// 
			this.txtBillSymbol.Location = new System.Drawing.Point(180, 77);
			this.txtBillSymbol.Name = "txtBillSymbol";
			this.txtBillSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillSymbol.Properties.Appearance.Options.UseFont = true;
			this.txtBillSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtBillSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillSymbol.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtBillSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtBillSymbol.Properties.MaxLength = 20;
			this.txtBillSymbol.Size = new System.Drawing.Size(196, 20);
			this.txtBillSymbol.TabIndex = 6;
			// 
			// labelBillSymbol
			// 
			this.labelBillSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBillSymbol.Location = new System.Drawing.Point(37, 79);
			this.labelBillSymbol.Name = "labelBillSymbol";
			this.labelBillSymbol.Size = new System.Drawing.Size(137, 15);
			this.labelBillSymbol.TabIndex = 58;
			this.labelBillSymbol.Text = "Invoice symbol";
			this.labelBillSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtBillFormSymbol
			// 
			this.txtBillFormSymbol.Location = new System.Drawing.Point(180, 52);
			this.txtBillFormSymbol.Name = "txtBillFormSymbol";
			this.txtBillFormSymbol.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillFormSymbol.Properties.Appearance.Options.UseFont = true;
			this.txtBillFormSymbol.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillFormSymbol.Properties.AppearanceDisabled.Options.UseFont = true;
			this.txtBillFormSymbol.Properties.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillFormSymbol.Properties.AppearanceFocused.Options.UseFont = true;
			this.txtBillFormSymbol.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillFormSymbol.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.txtBillFormSymbol.Properties.MaxLength = 18;
			this.txtBillFormSymbol.Size = new System.Drawing.Size(196, 20);
			this.txtBillFormSymbol.TabIndex = 4;
			// 
			// labelBillFormSymbol
			// 
			this.labelBillFormSymbol.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelBillFormSymbol.Location = new System.Drawing.Point(3, 52);
			this.labelBillFormSymbol.Name = "labelBillFormSymbol";
			this.labelBillFormSymbol.Size = new System.Drawing.Size(171, 18);
			this.labelBillFormSymbol.TabIndex = 56;
			this.labelBillFormSymbol.Text = "Name of invoice form";
			this.labelBillFormSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
			this.gridControl.Font = new System.Drawing.Font("Verdana", 9F);
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.grdView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(902, 416);
			this.gridControl.TabIndex = 18;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.grdView});
			// 
			// grdView
			// 
			this.grdView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.grdView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.grdView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
			this.grdView.Appearance.DetailTip.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.DetailTip.Options.UseFont = true;
			this.grdView.Appearance.Empty.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.Empty.Options.UseFont = true;
			this.grdView.Appearance.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.EvenRow.Options.UseFont = true;
			this.grdView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.grdView.Appearance.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FilterPanel.Options.UseFont = true;
			this.grdView.Appearance.FixedLine.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FixedLine.Options.UseFont = true;
			this.grdView.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FocusedCell.Options.UseFont = true;
			this.grdView.Appearance.FocusedRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FocusedRow.Options.UseFont = true;
			this.grdView.Appearance.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.FooterPanel.Options.UseFont = true;
			this.grdView.Appearance.GroupButton.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupButton.Options.UseFont = true;
			this.grdView.Appearance.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupFooter.Options.UseFont = true;
			this.grdView.Appearance.GroupPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupPanel.Options.UseFont = true;
			this.grdView.Appearance.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.GroupRow.Options.UseFont = true;
			this.grdView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
			this.grdView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.grdView.Appearance.HorzLine.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.HorzLine.Options.UseFont = true;
			this.grdView.Appearance.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.OddRow.Options.UseFont = true;
			this.grdView.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.Preview.Options.UseFont = true;
			this.grdView.Appearance.Row.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.Row.Options.UseFont = true;
			this.grdView.Appearance.RowSeparator.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.RowSeparator.Options.UseFont = true;
			this.grdView.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.SelectedRow.Options.UseFont = true;
			this.grdView.Appearance.TopNewRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.TopNewRow.Options.UseFont = true;
			this.grdView.Appearance.VertLine.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.VertLine.Options.UseFont = true;
			this.grdView.Appearance.ViewCaption.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.Appearance.ViewCaption.Options.UseFont = true;
			this.grdView.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
			this.grdView.AppearancePrint.FilterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
			this.grdView.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
			this.grdView.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
			this.grdView.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
			this.grdView.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
			this.grdView.AppearancePrint.Lines.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.Lines.Options.UseFont = true;
			this.grdView.AppearancePrint.OddRow.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
			this.grdView.AppearancePrint.Preview.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.Preview.Options.UseFont = true;
			this.grdView.AppearancePrint.Row.Font = new System.Drawing.Font("Verdana", 9F);
			this.grdView.AppearancePrint.Row.Options.UseFont = true;
			this.grdView.GridControl = this.gridControl;
			this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.grdView.Name = "grdView";
			this.grdView.OptionsView.ShowFooter = true;
			this.grdView.OptionsView.ShowGroupPanel = false;
			// 
			// frmBillRelease
			// 
			this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1152, 639);
			this.Controls.Add(this.splBody);
			this.Controls.Add(this.ucGridNavBar);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmBillRelease";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splBody)).EndInit();
			this.splBody.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.plBody)).EndInit();
			this.plBody.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcBillReleaseInfo)).EndInit();
			this.gcBillReleaseInfo.ResumeLayout(false);
			this.gcBillReleaseInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chk_More_Space_Tax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_HasEndLine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAuto_Save.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIs_merge_ymd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIs_Digit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxBillKind.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtToNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFromNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillReleaseCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillSymbol.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillFormSymbol.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// registEvent runs before initControl, so the handlers are already attached when the
		/// editors and the bill kind lookup are first reset.
		/// </summary>
		private void init()
		{
			Common.SetFont(this);
			this.registEvent();
			this.initControl();

			// The nav bar is set up for this form's menu code. It then hides navBarGroup1 and
			// opens navBarGroup2.
			ucGridNavBar.init(AccessMenuCode.BILL_RELEASE);
            ucGridNavBar.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar.showGroup("navBarGroup2");
		}

		/// <summary>
		/// Same setup as init, but navBarGroup2 is not opened, and the grid is pre-filtered for a
		/// single code.
		/// </summary>
		private void init(string BillReleaseCD)
		{
			Common.SetFont(this);
			this.registEvent();
			this.initControl();

			ucGridNavBar.init(AccessMenuCode.BILL_RELEASE);
			ucGridNavBar.setNavGroupVisible("navBarGroup1", false);

			// The constructor's string argument is searched for as the grid's find text, and the
			// form opens in window mode at a fixed size.
			this.grdView.ApplyFindFilter(BillReleaseCD);

			// The mode is set after initControl; nothing in initControl reads it.
			this.isWindowsMode = true;
			this.Size = new System.Drawing.Size(1024, 500);
		}

		/// <summary>
		/// 컨트롤 초기화
		/// </summary>
		private void initControl()
		{
			// Resetting to 조회 here is why ucGridNavBar1_NavBarInsert must set 입력 only after
			// calling this method.
			this.inputState = AM_Enums.입력상태.조회;

			// 메뉴 생략.
			this.grdView.OptionsMenu.EnableColumnMenu = false;

			// FindPanal.
			if (!this.grdView.IsFindPanelVisible)
			{
				// Shown once, without its close button, so the find panel stays in place;
				// grdView_Layout hooks its text box.
				this.grdView.ShowFindPanel();
				this.grdView.OptionsFind.ShowCloseButton = false;
			}

			// setGridData restores earlier column filters by writing into this auto filter row.
			this.grdView.OptionsView.ShowAutoFilterRow = true;

			this.txtBillFormSymbol.Text = string.Empty;
            this.txtBillSymbol.Text = string.Empty;
            this.txtBillReleaseCount.Text = string.Empty;
			// Both dates start at today. With the date rule in checkData, an entry left at these
			// defaults is rejected until the release date is moved back at least two days.
			this.dtpReleaseDate.Value = System.DateTime.Today;
			this.dtpUseDate.Value = System.DateTime.Today;
			this.txtFromNumber.Text = string.Empty;
			this.txtToNumber.Text = string.Empty;
			
			// Index 0 is saved as format year "2" by saveData.
			this.radioGroup1.SelectedIndex = 0;	
			// Decimal quantities start switched on; every other flag starts off.
			this.chkIs_Digit.Checked = true;
			this.chkIs_merge_ymd.Checked = false;
			this.chkAuto_Save.Checked = false;
			this.chk_HasEndLine.Checked = false;
			this.chk_More_Space_Tax.Checked = false;

			// The end-line option is hidden for one configured company code.
			if (BaseSingleton<Config>.Instance.configData.companyCD == "1566") this.chk_HasEndLine.Visible = false;

			// Reloads the kinds while keeping the selected position, or uses the first kind if
			// none was selected.
			setBillKind(cbxBillKind);
		}
		#endregion

		#region ucGridNavBar1
		/// <summary>
		/// ucGridNavBar  Insert.
		/// </summary>
		public void ucGridNavBar1_NavBarInsert()
		{
			// The first Insert clears the editors and enters input mode, and a second Insert saves
			// the entry.
			if(!(this.inputState == AM_Enums.입력상태.입력))
			{
				// Clears the editors and leaves 조회; the state line below must come after it.
				// Focusing a grid row while in 입력 calls selectRow, which switches to 수정 and
				// refills the editors, so the new entry is discarded.
				this.initControl();
				this.inputState = AM_Enums.입력상태.입력;
			}
			else
			{
				// In 입력 state, saveData takes the insert path.
				saveData();
			}
		}

		/// <summary>
		/// ucGridNavBar  Modify.
		/// </summary>
		public void ucGridNavBar1_NavBarModify()
		{
			// Modify saves only when a row has been loaded for editing.
			if(this.inputState == AM_Enums.입력상태.수정)
			{
				// In 수정 state, saveData updates the row whose code is in the focused grid row.
				this.saveData();
			}
		}

		/// <summary>
		/// ucGridNavBar  Delete.
		/// </summary>
		public void ucGridNavBar1_NavBarDelete()
		{
			// Delete does nothing when no row is focused. The values read from the focused row are
			// what deleteData receives.
			if(this.grdView.FocusedRowHandle < 0) return;

			// The wait form is already shown when the confirmation box appears, and the finally
			// block closes it on every path.
			Common.ShowWaitForm(this);

			try
			{
				if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG26", true), "Question", Utils.MessageBoxExButton.OKCancel) == Utils.MessageBoxExResult.OK)
				{
					BillRelease_Info info = new BillRelease_Info();
					// Only the code, kind and count are read. deleteData needs just the code for
					// its checks and escapes whatever it sends.
					info.billReleaseCD = this.grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
					info.billKindCD = this.grdView.GetFocusedRowCellValue("BILL_KIND_CD").ToString();
					info.billReleaseCount = this.grdView.GetFocusedRowCellValue("RELEASE_COUNT").ToString();

					if (this.deleteData(info))
					{
						// The grid is reloaded only when deleteData reports true, so a row that is
						// empty or still in use stays on screen.
						this.getData(this.gridControl);
					}
				}
			}
			catch (System.Exception ex)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}
		}

		/// <summary>
		/// 인쇄.
		/// </summary>
		/// <param name="cultureName"></param>
		public void ucGridNavBar1_NavBarPrint(string cultureName)
		{
			// Null until getData has bound a DataView at least once.
			DataTable dt = this.getDataTable();
			if(null == dt) return;

			if(dt.Rows.Count == 0)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData", true), "info", Utils.MessageBoxExButton.OK);
			}
			else
			{
				// If the print culture differs from the current one, the culture is switched
				// temporarily and the data is loaded into the preview grid in that language. The
				// finally block switches it back even if printing fails.
				bool bSameCountry = BaseSingleton<Config>.Instance.configData.languages == cultureName;
				string culture = BaseSingleton<Config>.Instance.configData.languages;

				try
				{
					if(!bSameCountry)
					{
						// After the culture switch, getData fills the report's preview grid and
						// setLanguageforGridControl captions it in the print language, while the
						// on-screen grid stays unchanged.
						Common.SetCountry(cultureName);
						this.getData(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
					}
					else
					{
						// When the culture is the same, the preview uses the live grid directly.
						BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = this.gridControl;
					}

					// Hands the report code and today's short date string to the report manager
					// after the preview grid is prepared.
					BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataManagement(ValvaVio.ReportCode.BillRelease, DateTime.Now.ToShortDateString());	// 인쇄업데이트.
				}
				catch(System.Exception ex)
				{
					BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
				}
				finally
				{
					if(!bSameCountry)
					{
						// Switches back to the culture saved before the switch, which may differ
						// from cultureName.
						Common.SetCountry(culture);
					}
				}
			}
		}
		#endregion

		#region Event
		/// <summary>
		/// 이벤트 등록.
		/// </summary>
		private void registEvent()
		{
			// Each handler is attached once per constructor call, since init runs only from the
			// constructors.
			this.Shown += new EventHandler(frmBillReleaseInfo_Shown);
			this.Activated += new EventHandler(frmBillReleaseInfo_Activated);
			this.Deactivate += new EventHandler(frmBillReleaseInfo_Deactivate);
			this.LocationChanged += new EventHandler(frmBillReleaseInfo_LocationChanged);
			this.FormClosed += new FormClosedEventHandler(this.frmBillReleaseInfo_FormClosed);
			this.KeyDown += new KeyEventHandler(this.frmBillReleaseInfo_KeyDown);

			this.grdView.CustomColumnSort += new CustomColumnSortEventHandler(this.grdView_CustomColumnSort);
			this.grdView.DoubleClick += new EventHandler(this.grdView_DoubleClick);
			this.grdView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.grdView_FocusedRowChanged);
			this.grdView.RowClick += new RowClickEventHandler(this.grdView_RowClick);
			this.grdView.ColumnFilterChanged += new System.EventHandler(this.grdView_ColumnFilterChanged);
			this.grdView.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdView_ColumnWidthChanged);
			this.grdView.Layout += new System.EventHandler(this.grdView_Layout);

			// The nav bar buttons call the same methods as the keyboard shortcuts in
			// frmBillReleaseInfo_KeyDown.
			this.ucGridNavBar.NavBarInsert += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarInsert);
			this.ucGridNavBar.NavBarModify += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarModify);
			this.ucGridNavBar.NavBarDelete += new ucGridNavBar.NavBarEventHandler(this.ucGridNavBar1_NavBarDelete);
			this.ucGridNavBar.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(this.ucGridNavBar1_NavBarPrint);

			// Picking a kind overwrites the form symbol box, and leaving the to-number box
			// recomputes the count.
			this.cbxBillKind.EditValueChanged += new EventHandler(cbxBillKind_EditValueChanged);
			this.txtToNumber.LostFocus += new EventHandler(txtToNumber_LostFocus);
		}

		/// <summary>
		/// 표시중인 언어에 맞는 언어 반영.
		/// </summary>
		private void setLanguageforControls()
		{
			// Both branches take the title from the same language key; only the biller company
			// type trims a prefix from it.
			if(Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.BILLER)
			{
				string caption = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_58", true);
				int index = caption.IndexOf(']');
				// For company type 3, the menu name carries a "]"-ended prefix plus one following
				// character, which are both cut off. For example, "[X] Name" becomes "Name".
				this.Text = caption.Substring(index + 2, caption.Length - index - 2);
			}
			else
			{
				this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_58", true);
			}
			
			this.gcBillReleaseInfo.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG19", true);
			this.labelInvoiceKind.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG18", true);
			this.labelBillFormSymbol.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
            this.labelBillSymbol.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
			this.labelFromNum.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true);
			this.labelReleaseDate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG21", true);
			this.labelUseDate.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblStartUse_YMD", true);
			this.labelBillReleaseCount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT_TOT", true);

			// Lets the nav bar apply its own captions together with the grid.
			this.ucGridNavBar.changeLanguage(this.grdView, string.Empty);

			// Date pickers are switched to the current country's format, with false as the first
			// argument.
			AM_CommonAPI.SetDataTimePickerForCountry(false, this.dtpReleaseDate);
			AM_CommonAPI.SetDataTimePickerForCountry(false, this.dtpUseDate);

			// Reloads the lookup because its NAME column is selected by the language suffix.
			this.setBillKind(cbxBillKind);			//--- cbxBillKind
			this.lblFormatYear.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblFormatYear", true);
			// Item order must match the index-to-format-year mapping in saveData and selectRow.
			radioGroup1.Properties.Items[0].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("formatYearTwoNumber", true);
			radioGroup1.Properties.Items[1].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("formatYearFourNumber", true);
			radioGroup1.Properties.Items[2].Description = BaseSingleton<LanguageManager>.Instance.getLanguage("formatYearOneNumber", true);
			this.chkIs_Digit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IS_DIGIT", true);
			this.chkIs_merge_ymd.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("IS_MERGE_YMD", true);
			this.chkAuto_Save.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("AUTO_SAVE", true);
			this.chk_HasEndLine.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("HAS_ENDLINE", true);
			this.chk_More_Space_Tax.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MORE_SPACE_TAX", true);
		}

		/// <summary>
		/// 표시중인 언어에 맞는 언어 반영.
		/// </summary>
		private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
		{
			// No captions are set when no grid or view is given.
			if(null == grid || null == grid.DefaultView) return;
			GridView gv = (GridView)grid.DefaultView;
			
			// Fields are matched by substring, first match wins, so the order of the tests
			// decides. Any field matched by no test uses its own field name as the language key,
			// including kind-name columns in other languages.
			foreach(GridColumn gcol in gv.Columns)
			{
				// The kind-name column is matched by the configured language suffix, the same
				// suffix setBillKind uses when it selects the name.
				if (gcol.FieldName.IndexOf("BILLKIND_NM_" + BaseSingleton<Config>.Instance.configData.languages) > -1)	
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG18", true);
				else if (gcol.FieldName.IndexOf("RELEASE_COUNT") > -1)					
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT_TOT", true);
				else if (gcol.FieldName.IndexOf("FROM_NUM") > -1)				
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true);
				else if (gcol.FieldName.IndexOf("TO_NUM") > -1)					
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17", true);
				else if (gcol.FieldName.IndexOf("FORM_SYMBOL") > -1)					
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true);
				else if (gcol.FieldName.IndexOf("BILL_SYMBOL") > -1)				
                    gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true);
				else if (gcol.FieldName.IndexOf("RELEASE_YMD") > -1)				
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblVAT_YMD", true);
				else if (gcol.FieldName.IndexOf("USE_YMD") > -1)					
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblUse_YMD", true);
				else
					gcol.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(gcol.FieldName, true);
			}
		}


		/// <summary>
		/// 표시중인 언어에 맞는 언어 반영.
		/// </summary>
		public void changeLanguage()
		{
			// Runs only while the form is visible, so a hidden form is reloaded only when it is
			// next shown.
			if(this.Visible)
			{
				this.getData(this.gridControl);
				this.setLanguageforControls();
			}
		}
		

		/// <summary>
		/// 데이터를 조회한다.
		/// </summary>
		/// <returns></returns>
		private DataTable getDataTable()
		{
			DataTable dt = null;
			if(null != this.gridControl.DataSource)
			{
				// setGridData always binds a DataView, so the cast returns the table behind the
				// whole result, not only the filtered rows.
				dt = ((DataView)this.gridControl.DataSource).Table;
			}
			return dt;
		}


		/// <summary>
		/// 폼 테두리 그리기.
		/// </summary>
		/// <returns></returns>
		protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
		{
		   // Border drawing is delegated to the shared painter for this form and its look and
		   // feel.
		   return new Utils.MyFormPainter(this, this.LookAndFeel);
		}
		

		private void frmBillReleaseInfo_Shown(object sender, System.EventArgs e)
		{
			// Data is loaded before captions are set, because setLanguageforControls also reloads
			// the kind lookup and the nav bar captions for the grid.
			this.getData(this.gridControl);
			this.setLanguageforControls();

			// In window mode the grid gets focus, so Enter can return a row right away.
			if(this.isWindowsMode)
				this.gridControl.Focus();
		}

		private void frmBillReleaseInfo_Activated(object sender, System.EventArgs e)
		{
			// The check is skipped while the form is still being built.
			if(!this.IsInitializing)
			{
				// The log count goes up each time a setBillRelease_Info call is logged. If the
				// count rose while this form was inactive, another window changed the data, so the
				// kinds and the grid are reloaded.
				int iInputDataMaxCurrent = this.getLogDataInputMax();
			
				if (iInputDataMaxCurrent > this.iInputDataMax)
				{
					this.setBillKind(cbxBillKind);
                    this.getData(this.gridControl);
				}
				// Refreshes the nav bar's visibility information on each activation, whether or
				// not data changed.
				this.ucGridNavBar.getVisibleInfo();
			}
		}

		private void frmBillReleaseInfo_Deactivate(object sender, System.EventArgs e)
		{
			// The log count is remembered on leaving the form, so that Activated can compare
			// against it.
			this.iInputDataMax = this.getLogDataInputMax();
		}

		private void frmBillReleaseInfo_LocationChanged(object sender, System.EventArgs e)
		{
			// Any open shared tooltip is closed when the form moves and when it closes.
			Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
		}

		public void frmBillReleaseInfo_FormClosed(object sender, FormClosedEventArgs e)
		{
			Utils.BaseSingleton<Ne_ToolTip>.Instance.closeCurToolTip();
		}

		/// <summary>
		/// 키보드 이벤트.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmBillReleaseInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The switch compares the full KeyData, so a shortcut matches only when its exact
			// modifiers are held; for example, Ctrl+Shift+D matches no case.
			switch(e.KeyData)
			{
				case Keys.Return:
					// Enter in the nav bar is left to the nav bar.
					if (this.ucGridNavBar.ActiveControl != null && this.ucGridNavBar.ActiveControl.Focused)
						break;
					// Enter on the grid returns the row to the subscriber in window mode, and in
					// normal mode loads it into the editors.
					if (this.gridControl.Focused)
						if (this.isWindowsMode)
							this.selectData();
						else
							this.selectRow(this.grdView.FocusedRowHandle);
					break;
				// Escape closes only a window-mode form, while Ctrl+Q closes in any mode.
				case Keys.Escape:
					if (this.isWindowsMode) this.Close();
					break;
				// Down, Ctrl+G and Ctrl+H are listed but do nothing.
				case Keys.Down:
					break;
				case Keys.Insert:
					this.ucGridNavBar1_NavBarInsert();
					break;
				// The Delete key acts only while the grid has focus, while Ctrl+D works from
				// anywhere on the form.
				case Keys.Delete:
					if (this.gridControl.Focused)
						this.ucGridNavBar1_NavBarDelete();
					break;
				case Keys.Control | Keys.Q:
					this.Close();
					break;
				case Keys.Control | Keys.F:
					this.grdView.ShowFindPanel();
					break;
				case Keys.Control | Keys.P:
					// Ctrl+P only opens nav bar group 3; it does not print by itself.
					this.ucGridNavBar.showGroup("navBarGroup3");
					break;
				case Keys.Control | Keys.I:
					this.ucGridNavBar1_NavBarInsert();
					break;
				case Keys.Control | Keys.E:
					this.ucGridNavBar1_NavBarModify();
					break;
				case Keys.Control | Keys.D:
					this.ucGridNavBar1_NavBarDelete();
					break;
				case Keys.Control | Keys.G:
					break;
				case Keys.Control | Keys.H:
					break;
				case Keys.F3:
					// F3 changes the nav pane state.
					this.ucGridNavBar.changeNavPaneState();
					break;
			}
		}
				
		/// <summary>
		/// 사용자 정의 정렬 기능.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			// Used for FORM_SYMBOL and BILL_SYMBOL, whose sort mode is Custom. Numbers compare by
			// value and come before any text, and two texts use the default comparer. For example,
			// "9" sorts before "10", and "12" before "AB".
			int res = -1;

			if(Common.IsNumberic(e.Value1) && Common.IsNumberic(e.Value2))
			{
				double temp1 = StringEx.ToDouble(e.Value1.ToString());
				double temp2 = StringEx.ToDouble(e.Value2.ToString());
				if(temp1 == temp2) res = 0;
				res = System.Collections.Comparer.Default.Compare(temp1, temp2);
			}
			else if(Common.IsNumberic(e.Value1))
			{
				res = -1;
			}
			else if(Common.IsNumberic(e.Value2))
			{
				res = 1;
			}
			else
			{
				string temp1 = e.Value1.ToString();
				string temp2 = e.Value2.ToString();
				if(temp1 == temp2) res = 0;
				res = System.Collections.Comparer.Default.Compare(temp1, temp2);
			}

			// Handled tells the grid to use this result instead of its own comparison.
			e.Result = res;
			e.Handled = true;
		}

		/// <summary>
		/// DoubleClick, Return.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdView_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click always goes to selectData, which acts only when a subscriber is
			// attached; in normal mode rows are loaded into the editors through focus changes.
			this.selectData();
		}

		private void selectData()
		{
			// Selection only works when a subscriber is attached. The row's values are passed to
			// it and the form then closes.
			if(null != this.selectBillReleaseHandler)
			{
				// No row focused means nothing is returned and the form stays open.
				if(this.grdView.FocusedRowHandle < 0) return;

				BillRelease_Info info = new BillRelease_Info();
				info.billReleaseCD = this.grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
				info.billReleaseCount = this.grdView.GetFocusedRowCellValue("RELEASE_COUNT").ToString();
				info.billFormSymbol = this.grdView.GetFocusedRowCellValue("FORM_SYMBOL").ToString();
				info.billSymbol = this.grdView.GetFocusedRowCellValue("BILL_SYMBOL").ToString();
				// The date columns must hold DateTime values for these casts; they are turned into
				// text with the same helper that saveData uses.
				info.releaseDate = Common.DateTimeToString((System.DateTime)this.grdView.GetFocusedRowCellValue("RELEASE_YMD"));
				info.useDate = Common.DateTimeToString((System.DateTime)this.grdView.GetFocusedRowCellValue("USE_YMD"));
				info.fromNumber = this.grdView.GetFocusedRowCellValue("FROM_NUM").ToString();
				info.toNumber = this.grdView.GetFocusedRowCellValue("TO_NUM").ToString();


				// The stored format year is passed on as it is, not mapped to a radio index.
				info.formatYear = this.grdView.GetFocusedRowCellValue("FORMAT_YEAR").ToString();

				// Subscribers run before Close, so they can still read from the form.
				selectBillReleaseHandler(info);

				this.Close();
			}
		}

		public void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Every focus change fills the editors and puts the form into 수정.
			this.selectRow(e.FocusedRowHandle);
		}

		public void grdView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			// With a single row no focus change can happen, so a click while searching loads that
			// row into the editors.
			if(this.grdView.RowCount == 1 && AM_Enums.입력상태.조회 == this.inputState)
			{
				// Loading the row here also sets the state to 수정.
				this.selectRow(e.RowHandle);
			}
		}

		/// <summary>
		/// Filter 재설정.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_ColumnFilterChanged(object sender, System.EventArgs e)
		{
			// After a filter change, the first visible row is shown, or the editors are cleared if
			// no rows remain.
			this.selectRow(0);
		}

		public void grdView_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
		{
			// Widths are collected in column-collection order, hidden columns included. They are
			// stored under this menu code and the view's name.
			int[] widths = new int[this.grdView.Columns.Count];

			for (int i = 0; i < this.grdView.Columns.Count; i++)
			{
				DevExpress.XtraGrid.Columns.GridColumn column = this.grdView.Columns[i];
				widths[i] = column.Width;
			}
			BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.BILL_RELEASE, this.grdView.Name, widths);
		}
		#endregion

		#region Layout
		/// <summary>
		/// 레이아웃 설정.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void grdView_Layout(object sender, System.EventArgs e)
		{
			// Layout events repeat, and remove-then-add keeps a single PreviewKeyDown subscription
			// on the find box.
			if (this.grdView.IsFindPanelVisible)
			{
				FindControl fc = this.gridControl.Controls.OfType<FindControl>().FirstOrDefault();

				LayoutControl lc = fc.Controls[0] as LayoutControl;
				MRUEdit mru = (lc.Items[2] as LayoutControlItem).Control as MRUEdit;
				// The find box is looked up by its position in the find panel's layout. The handler
				// is removed before it is added on every Layout event.
				mru.PreviewKeyDown -= new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
				mru.PreviewKeyDown += new PreviewKeyDownEventHandler(mru_PreviewKeyDown);
			}
		}

		private void mru_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Tab in the find box is turned into a Down key. BeginInvoke sends it after the
			// current key message has been processed.
			if (e.KeyCode == Keys.Tab)
			{
				(sender as MRUEdit).BeginInvoke(new MethodInvoker(() =>
				{
					KeyEventArgs args = new KeyEventArgs(Keys.Down);
					args.Handled = true;
					(sender as MRUEdit).SendKey(args);
				}));
			}
		}

		#endregion
	
		#region 변수설정
		#endregion

		#region 데이터 처리.
		#region 조회
		/// <summary>
		/// 그리드에 데이터 조회하여 보여준다
		/// </summary>
		private void getData(DevExpress.XtraGrid.GridControl grid)
		{
			// The wait form stays up for the procedure call and the binding, and the finally block
			// always closes it.
			Common.ShowWaitForm(this);
			
			try
			{
				// An empty argument is passed to getBillRelease_Info on every load.
				string query = "CALL getBillRelease_Info('" + string.Empty +  "')";
				// Only the first result table is used. A null result or one with no tables leaves
				// the current binding unchanged.
				DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
				if(null != ds && ds.Tables.Count > 0)
				{
					DataView dv = ds.Tables[0].DefaultView;
					this.setGridData(grid, dv);
				}
			}
			catch(System.Exception ex)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
			}
			finally
			{
				// Captions are applied in finally, so columns are named even when loading failed
				// or nothing was rebound.
				this.setLanguageforGridControl(grid);
				Common.CloseWaitForm();
			}
		}

		/// <summary>
		/// 그리드에 조회된 정보를 세팅한다
		/// </summary>
		/// <param name="grid"></param>
		/// <param name="dv"></param>
		private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess=true)
		{
			if(null == dv) return;
			if(null == grid || null == grid.DefaultView) return;
			GridView gv = (GridView)grid.DefaultView;

			// The focused handle is read before rebinding so that it can be restored afterwards.
			int index = gv.FocusedRowHandle;

			// 재검색 시 필터를 유지하여 다시 처리하기 위한 처리 start ------------------------
			ViewColumnFilterInfo[] filters = new ViewColumnFilterInfo[gv.ActiveFilter.Count];
			// Filter infos are copied out before the data source changes, because PopulateColumns
			// creates new column objects.
			for(int i = 0; i < gv.ActiveFilter.Count; i ++)
			{
				ViewColumnFilterInfo info = gv.ActiveFilter[i];
				filters[i] = info;
			}
			
			// setDataProcess has an empty body, so with the default true this step leaves the view
			// unchanged.
			if(bDataProcess) this.setDataProcess(dv);
			// The view's own RowFilter is cleared, so that filtering happens only through the
			// grid's filters that are restored below.
			dv.RowFilter = string.Empty;
			grid.DataSource = dv;
			// PopulateColumns rebuilds the columns from the data, so visibility, sort and
			// read-only settings are reapplied by setGridControlAttribute below.
			gv.PopulateColumns();

			// 찾기 필터 재적용.
			gv.ApplyFindFilter(gv.FindFilterText);

			// In window (picker) mode columns keep their natural widths and are best-fitted;
			// otherwise they stretch to fill the grid.
			gv.OptionsView.ColumnAutoWidth = !this.isWindowsMode;
			// Best-fitting after the find filter is applied sizes the columns to the rows that
			// remain visible.
			if(this.isWindowsMode) gv.BestFitColumns();

			this.setGridControlAttribute(grid);
			// setGridColumnSummaryItem has an empty body, so no footer totals are added.
			this.setGridColumnSummaryItem(grid);

			// The previous focus is restored only if that row handle still exists. When the handle
			// is unchanged, selectRow is called directly because no focus event will fire.
			if(index >= 0 && gv.RowCount > index)
			{
				if(gv.FocusedRowHandle != index) gv.FocusedRowHandle = index;
				else this.selectRow(gv.FocusedRowHandle);
			}

			// 필터 정보로 필터 설정.
			for(int i = 0; i < filters.Length; i++)
			{
				// Each saved filter is put back by field name; a field missing from the new
				// columns is skipped.
				ViewColumnFilterInfo filter = filters[i];
				GridColumn col = gv.Columns[filter.Column.FieldName];
				// The old value is written into the auto filter row cell, so the grid rebuilds the
				// column filter from it.
				if(col != null) gv.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, col, filter.Filter.Value);
			}
		}

		/// <summary>
		/// 조회된 정보를 가공한다
		/// </summary>
		/// <param name="dv"></param>
		private void setDataProcess(DataView dv)
		{
		}

		/// <summary>
		/// 그리드 정보를 설정한다
		/// </summary>
		/// <param name="grid"></param>
		private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
		{
			if(null == grid || null == grid.DefaultView) return;
			GridView gv = (GridView)grid.DefaultView;

			// FindPanel on
			this.grdView.ShowFindPanel();

			// 특정 column visible을 false 하는 부분.
			gv.Columns["BILL_RELEASE_CD"].Visible = false;
			// Hidden columns stay in the data, because selectRow, selectData and the delete path
			// read them from the row.
			gv.Columns["BILL_KIND_CD"].Visible = false;

			gv.Columns["FORMAT_YEAR"].Visible = false;
			gv.Columns["IS_DIGIT"].Visible = false;
			gv.Columns["HAS_ENDLINE"].Visible = false;
			gv.Columns["IS_MERGE_YMD"].Visible = false;
			gv.Columns["AUTO_SAVE"].Visible = false;
			gv.Columns["MORE_SPACE_TAX"].Visible = false;

			//--- make sorting
			gv.Columns["FORM_SYMBOL"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// Custom sort mode sends the comparisons to grdView_CustomColumnSort, with FORM_SYMBOL
			// as the first sort key and BILL_SYMBOL as the second.
			gv.Columns["FORM_SYMBOL"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

			gv.Columns["BILL_SYMBOL"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			gv.Columns["BILL_SYMBOL"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			//---

			int[] widths = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.BILL_RELEASE, gv.Name);

			foreach(GridColumn gcol in gv.Columns)
			{
				// Grid cells are never edited in place; changes go through the editors and the
				// save procedure.
				gcol.OptionsColumn.AllowEdit = false;
				gcol.OptionsColumn.ReadOnly = true;

				// Kind-name columns come in one per language. Only the column whose suffix matches
				// the configured language stays visible.
				if (gcol.FieldName.IndexOf("BILLKIND_NM_") == 0)		//--- 인쇄.신고서 구분명_영문, 러시아
				{
					if (gcol.FieldName != "BILLKIND_NM_" + BaseSingleton<Config>.Instance.configData.languages)
					{
						gcol.Visible = false;
					}
				}
			}
		}
		
		/// <summary>
		/// 계산이 포함된 그리드 column 설정 
		/// </summary>
		/// <param name="grid"></param>
		private void setGridColumnSummaryItem(DevExpress.XtraGrid.GridControl grid)
		{
		}
		#endregion

		#region 삽입
		/// <summary>
		/// 선택로우 정보 표시( Row == RowHandle )
		/// </summary>
		/// <param name="index"></param>
		private void selectRow(int index)
		{
			// Handles outside 0..RowCount-1, such as -1 when no rows remain, clear the editors
			// through initControl, which also returns the state to 조회.
			if(index >= 0 && index < this.grdView.RowCount)
			{
				// The cast relies on the grid being bound to a DataView.
				DataRowView row = (DataRowView)this.grdView.GetRow(index);
				this.cbxBillKind.EditValue = row["BILL_KIND_CD"].ToString();
				this.txtBillFormSymbol.Text = row["FORM_SYMBOL"].ToString();
				this.txtBillSymbol.Text = row["BILL_SYMBOL"].ToString();
				this.txtBillReleaseCount.Text = row["RELEASE_COUNT"].ToString();
                // Convert.ToDateTime takes the stored date values as they come from the row.
                this.dtpReleaseDate.Value = Convert.ToDateTime(row["RELEASE_YMD"]);
                this.dtpUseDate.Value = Convert.ToDateTime(row["USE_YMD"]);
				this.txtFromNumber.Text = row["FROM_NUM"].ToString();
				this.txtToNumber.Text = row["TO_NUM"].ToString();

				int iFormatYear = StringEx.ToInt32(row["FORMAT_YEAR"].ToString());
				// Stored format year 2 or 0 selects the first radio item, 4 selects the second,
				// and any other value selects the third.
				this.radioGroup1.SelectedIndex = iFormatYear == 2 || iFormatYear == 0 ? 0 : iFormatYear == 4 ? 1 : 2;
				// Flag columns count as set only when their text is exactly "1", the value
				// saveData writes.
				this.chkIs_Digit.Checked = row["IS_DIGIT"].ToString() == "1";
				this.chk_HasEndLine.Checked = row["HAS_ENDLINE"].ToString() == "1";
				this.chkIs_merge_ymd.Checked = row["IS_MERGE_YMD"].ToString() == "1";
				this.chkAuto_Save.Checked = row["AUTO_SAVE"].ToString() == "1";
				this.chk_More_Space_Tax.Checked = row["MORE_SPACE_TAX"].ToString() == "1";

				// Any row shown in the editors makes the next Modify an update of that row.
				this.inputState = AM_Enums.입력상태.수정;
			}
			else
			{
				this.initControl();
			}
		}
		#endregion

		#region 삭제
		/// <summary>
		/// Returns false when nothing was attempted, true once the procedure call has been tried.
		/// </summary>
		private bool deleteData(BillRelease_Info info)
		{
			// A row with no code is not deleted. A series still used by live rows in bill_loss or
			// bill_info is refused with a message.
			if(string.Empty == info.billReleaseCD)
			{
				return false;
			}

			// 등록된 계산서 번호를 사용하고 있는지 검사하는 부분.
			else if(this.IsUsedBillRelease(info.billReleaseCD))
			{
				// The message is shown outside the wait form, which is opened only after both
				// checks pass.
				BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Exist_InvoiceRelease", true), "info", Utils.MessageBoxExButton.OK);
				return false;
			}

			Common.ShowWaitForm(this);

			try
			{
				// Operation code '3' is passed to the shared save procedure; insert uses '1' and
				// update uses '2'. Text values are escaped, while the count and the user serial go
				// in unquoted as numbers.
				string query = "CALL setBillRelease_Info('3','" + escapeSqlValue(info.billReleaseCD) + "', '" + escapeSqlValue(info.billKindCD) + "', " + info.billReleaseCount + ", "
					+ "'" + info.fromNumber + "', '" + info.toNumber + "', '" + escapeSqlValue(info.billFormSymbol) + "', '" + escapeSqlValue(info.billSymbol) + "', '"
					+ info.releaseDate + "', '" + info.useDate + "', '" + info.formatYear + "', " + StringEx.ToInt32(Common.VarUSERSN) + ", '"
					+ escapeSqlValue(BaseSingleton<Config>.Instance.configData.userID) + "', '', '" + info.isDigit + "', '" + info.is_merge_ymd + "', '" + info.auto_save + "', '" + info.has_endline + "', '" + info.more_space_tax + "');";

				if (string.Empty != query)
				{
					BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
				}
			}
			catch(System.Exception ex)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}
			// True is returned even when the procedure call threw, since the error is only shown;
			// the caller then reloads the grid.
			return true;
		}
		#endregion

		#region 저장
		/// <summary>
		/// Save(Insert, Update).
		/// </summary>
		private void saveData()
		{
			// Nothing is saved until the grid has been bound at least once.
			DataTable dt = this.getDataTable();
			if(null == dt) return;
			
			// 저장유무체크.
			bool bRes = false;

			DataTable dtSource = ((DataView)this.gridControl.DataSource).Table;

			BillRelease_Info info = new BillRelease_Info();
			// The kind code is the lookup's value member, the VALUE column set up in setBillKind.
			info.billKindCD = this.cbxBillKind.EditValue.ToString();
			info.billFormSymbol = this.txtBillFormSymbol.Text;
			info.billSymbol = this.txtBillSymbol.Text;
            // Group separators are removed from the displayed count because the count goes into
            // the procedure call unquoted, as a number. For example, "1,234" becomes "1234".
            info.billReleaseCount = this.txtBillReleaseCount.Text.Replace(",", "").Replace(".", "");
			// Dates are turned into text with Common.DateTimeToString; checkData turns them back
			// with Common.StringToDateTime.
			info.releaseDate = Common.DateTimeToString(this.dtpReleaseDate.Value);
			info.useDate = Common.DateTimeToString(this.dtpUseDate.Value);
			// Range numbers are stored as seven-digit, zero-padded text, which matches the
			// seven-character limit on the input boxes. For example, "42" becomes "0000042". An
			// empty box stays empty, so checkData asks for it.
			info.fromNumber = string.IsNullOrEmpty(this.txtFromNumber.Text) ? string.Empty : this.txtFromNumber.Text.PadLeft(7, '0');
			info.toNumber = string.IsNullOrEmpty(this.txtToNumber.Text) ? string.Empty : this.txtToNumber.Text.PadLeft(7, '0');

			// Radio index 0, 1 and 2 are stored as format year "2", "4" and "1". selectRow maps
			// these back the same way and treats 0 as index 0.
			info.formatYear = (this.radioGroup1.SelectedIndex == 0 ? "2" : (this.radioGroup1.SelectedIndex == 1 ? "4" : "1"));
			// Each checkbox is stored as "1" or "0", the values selectRow compares against.
			info.isDigit = (this.chkIs_Digit.Checked ? "1" : "0");
			info.is_merge_ymd = (this.chkIs_merge_ymd.Checked ? "1" : "0");
			info.auto_save = (this.chkAuto_Save.Checked ? "1" : "0");
			info.has_endline = (this.chk_HasEndLine.Checked ? "1" : "0");
			info.more_space_tax = (this.chk_More_Space_Tax.Checked ? "1" : "0");

			// 현재 보여진 Row를 재검색 후 다시 Focus 시키는 부분.
			int currRow = -1;

			// Any state other than 수정 takes the insert path, but insertData itself runs only in
			// 입력.
			if(!(AM_Enums.입력상태.수정 == this.inputState))	// 입력.
			{
				// For a new entry, the saved row is expected at the position one past the last
				// current row, so focus moves there after the reload.
				currRow = dt.Rows.Count;
				bRes = this.insertData(info);
			}
			else // 수정.
			{
				// Without a focused row the update is dropped silently.
				if(this.grdView.FocusedRowHandle < 0) return;
				currRow = this.grdView.FocusedRowHandle;
				// The code comes from the focused row, so focus must not move between loading the
				// row and saving.
				info.billReleaseCD = this.grdView.GetFocusedRowCellValue("BILL_RELEASE_CD").ToString();
				bRes = this.updateData(info);
			}

			// When the save is refused or fails, the grid is not reloaded and the editors keep
			// their contents for correction.
			if(bRes)
			{
				// After a reload, if focus already sits on the target row, FocusedRowChanged will
				// not fire. So the row is shown in the editors directly; otherwise setting the
				// focus triggers that event.
				this.getData(this.gridControl);
				if(this.grdView.FocusedRowHandle == currRow) this.selectRow(currRow);
				else this.grdView.FocusedRowHandle = currRow;
			}
		}

		/// <summary>
		/// 입력.
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		private bool insertData(BillRelease_Info info)
		{
			// Insert is refused unless the form is in input mode, and update unless it is in
			// modify mode, so one action cannot run in the other's state.
			if(!(AM_Enums.입력상태.입력 == this.inputState)) return false;

			// checkData runs while the wait form is shown, so its messages appear above it.
			Common.ShowWaitForm(this);

			try
			{
				// All field, date, range and overlap checks happen before anything is sent.
				if(this.checkData(info))
				{
					// From and to numbers and dates go into the call as they are, not escaped; the
					// number boxes accept digits only and the dates come from DateTimeToString.
					string query = "CALL setBillRelease_Info('1','" + escapeSqlValue(info.billReleaseCD) + "', '" + escapeSqlValue(info.billKindCD) + "', " + info.billReleaseCount + ", "
						+ "'" + info.fromNumber + "', '" + info.toNumber + "', '" + escapeSqlValue(info.billFormSymbol) + "', '" + escapeSqlValue(info.billSymbol) + "', '"
						+ info.releaseDate + "', '" + info.useDate + "', '" + info.formatYear + "', " + StringEx.ToInt32(Common.VarUSERSN) + ", '"
						+ escapeSqlValue(BaseSingleton<Config>.Instance.configData.userID) + "', '', '" + info.isDigit + "', '" + info.is_merge_ymd + "', '" + info.auto_save + "', '" + info.has_endline + "', '" + info.more_space_tax + "');";

					if (string.Empty != query)
					{
						BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
					}
					// True means only that the call was sent; the result of the procedure is not
					// read.
					return true;
				}
			}
			catch(System.Exception ex)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}

			// Reached when checkData refused the entry or the call threw.
			return false;
		}

		/// <summary>
		/// 수정.
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		private bool updateData(BillRelease_Info info)
		{
			// Runs only in 수정, the state selectRow sets when a row is shown.
			if(!(AM_Enums.입력상태.수정 == this.inputState)) return false;

			Common.ShowWaitForm(this);

			try
			{
				if(this.checkData(info))
				{
					string query = "CALL setBillRelease_Info('2','" + escapeSqlValue(info.billReleaseCD) + "', '" + escapeSqlValue(info.billKindCD) + "', " + info.billReleaseCount + ", "
						+ "'" + info.fromNumber + "', '" + info.toNumber + "', '" + escapeSqlValue(info.billFormSymbol) + "', '" + escapeSqlValue(info.billSymbol) + "', '"
						+ info.releaseDate + "', '" + info.useDate + "', '" + info.formatYear + "', " + StringEx.ToInt32(Common.VarUSERSN) + ", '"
						+ escapeSqlValue(BaseSingleton<Config>.Instance.configData.userID) + "', '', '" + info.isDigit + "', '" + info.is_merge_ymd + "', '" + info.auto_save + "', '" + info.has_endline + "', '" + info.more_space_tax + "');";

					if(string.Empty != query)
					{
						BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
					}
					return true;
				}
			}
			catch(System.Exception ex)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
			}
			finally
			{
				Common.CloseWaitForm();
			}
			
			return false;
		}

		/// <summary>
		/// SQL 문자열 값 이스케이프.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string escapeSqlValue(string value)
		{
			// A null value is returned as null, which string concatenation in the callers turns
			// into empty text. For example, O'Neil becomes O''Neil, and a\b becomes a\\b.
			if (value == null) return null;
			// Backslashes are doubled as well as single quotes, for SQL string literals in which a
			// backslash acts as an escape character.
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// DataTable 필터 문자열 값 이스케이프.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string escapeFilterValue(string value)
		{
			// For example, O'Neil becomes O''Neil for use inside a quoted filter value.
			if (value == null) return null;
			// The DataTable filter syntax needs only single quotes doubled.
			return value.Replace("'", "''");
		}
		#endregion

		#region 데이터 체크
		/// <summary>
		/// 데이터 무결성을 체크하는 부분.
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		private bool checkData(BillRelease_Info info)
		{
			// The overlap check runs against every loaded row, not only the rows left visible by
			// the grid's filters.
			DataTable dt = this.getDataTable();
			if(null == dt) return false;

			// If billReleaseCD is an empty string, the check stops here and returns false without
			// showing any message.
			if(string.Empty == info.billReleaseCD) return false;

			// Checks run in a fixed order, and the first failure focuses its editor, shows one
			// message and stops.
			if(string.IsNullOrEmpty(info.billFormSymbol))
			{
				this.txtBillFormSymbol.Focus();
				string str = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}

			//--- 양식기호 체크.
			string strBillKindSymbol = cbxBillKind.GetColumnValue("BILLKIND_SYMBOL").ToString();
			// The form symbol must contain the selected kind's symbol. For example, kind symbol
			// "AB" accepts "AB1/001".
			if (!this.txtBillFormSymbol.Text.Contains(strBillKindSymbol))
			{
				// The kind symbol is read from the selected lookup row's BILLKIND_SYMBOL column,
				// which is loaded but hidden.
				this.txtBillFormSymbol.Focus();
				string str = string.Format("{0}: {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice", true), BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_WRONG_INPUT_INFO", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}

            if (string.IsNullOrEmpty(info.billSymbol))
            {
                this.txtBillSymbol.Focus();
				string str = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}

            // A count of zero passes this check, because only empty text is refused.
            if (string.IsNullOrEmpty(info.billReleaseCount))
            {
                this.txtBillReleaseCount.Focus();
				string str = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT_TOT", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}

			//--- 날짜.
			DateTime rDate = Common.StringToDateTime(info.releaseDate);
			// Both dates come back from the strings built in saveData, so only the date part is
			// compared.
			DateTime uDate = Common.StringToDateTime(info.useDate);
			// A release date must be at least two days before the use date. For example, use date
			// 10th allows a release on the 8th or earlier, and a release on the 9th is rejected.
			if (rDate.Date > uDate.AddDays(-2).Date)
			{
				this.dtpReleaseDate.Focus();
				string str = string.Format("{0} {1} {2} [5 {3}]", BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG21", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_19", true), BaseSingleton<LanguageManager>.Instance.getLanguage("lblUse_YMD", true), BaseSingleton<LanguageManager>.Instance.getLanguage("lblDAY", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}

			//--- 시작번호, 종료번호.
			if(string.IsNullOrEmpty(info.fromNumber))
			{
				this.txtFromNumber.Focus();
				string str = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}

			if(string.IsNullOrEmpty(info.toNumber))
			{
				this.txtToNumber.Focus();
				string str = string.Format("{0} {1}", BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}

			// The numbers were left-padded to seven digits in saveData, so int.Parse reads them as
			// plain integers. For example, "0000042" parses to 42.
			int f = int.Parse(info.fromNumber);
			// The values are parsed only after both were found to be non-empty.
			int t = int.Parse(info.toNumber);

			// Equal numbers pass, so a single-number range is allowed here.
			if(f > t)
			{
				this.txtFromNumber.Focus();
				string str = string.Format("{0} {1} {2}", BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG16", true), BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_19", true), BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG17", true));
				BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
				return false;
			}
						
			// Other series are found by form symbol and serial, leaving out the current series
			// code, so that an update is not compared with its own saved range. Values are escaped
			// for the DataTable filter syntax, which only needs doubled single quotes.
			string filter = "BILL_RELEASE_CD <>'" + escapeFilterValue(info.billReleaseCD) + "' AND FORM_SYMBOL = '" + escapeFilterValue(info.billFormSymbol) + "' AND BILL_SYMBOL = '" + escapeFilterValue(info.billSymbol) + "'";
			// Rows with a different form symbol or serial are never compared, so equal number
			// ranges under another symbol pass.
			DataRow[] rows = dt.Select(filter);

			if(null != rows && rows.Length > 0)
			{
				foreach(DataRow row in rows)
				{
					// Stored bounds are parsed the same way as the new ones, so stored zero
					// padding does not matter.
					int sf = int.Parse(row["FROM_NUM"].ToString());
					int st = int.Parse(row["TO_NUM"].ToString());

					// The check is an overlap test against each other series with the same form
					// symbol and serial. It catches a start inside an existing range, an end
					// inside it, and a new range that covers it. For example, against
					// 0000100~0000200, the range 150~300 fails on its start, 50~120 fails on its
					// end, and 50~300 fails on the third test.
					if((f >= sf && f <= st) || (t >= sf && t <= st && t >= f) || (f <= sf && t >= st))
					{
                        string str = BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG24", true);
                        BaseSingleton<Ne_MessageBox>.Instance.show(str, "info", Utils.MessageBoxExButton.OK);
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// 등록된 계산서 번호를 사용하고 있는지 검사
		/// </summary>
		/// <param name="BillReleaseCD"></param>
		/// <returns></returns>
		public bool IsUsedBillRelease(string BillReleaseCD)
		{
			// Two statements in one batch, one per table; rows whose ISDEL is exactly '1' do not
			// count as use.
			string query = @"SELECT BILL_RELEASE_CD FROM bill_loss WHERE BILL_RELEASE_CD ='" + escapeSqlValue(BillReleaseCD) + "' AND (ISDEL IS NULL OR ISDEL != '1');"
							 + @"SELECT BILL_RELEASE_CD FROM bill_info WHERE BILL_RELEASE_CD ='" + escapeSqlValue(BillReleaseCD) + "' AND (ISDEL IS NULL OR ISDEL != '1');";

			try
			{
				DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
				// Both tables must come back for a definite answer.
				if(null != ds && ds.Tables.Count > 1)
				{
					//--- 등록된 계산서 번호의 계산서 양식번호
					if (ds.Tables[0].Rows.Count > 0 || ds.Tables[1].Rows.Count > 0)
					{
						// One live row in either table is enough to block the delete.
						return true;	//--- 등록된 계산서 번호의 계산서 양식번호를 사용하고 있다.
					}
					return false;
				}
			}
			catch (System.Exception ex)
			{
				BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", Utils.MessageBoxExButton.OK);
				BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.HINT, ex.Message);
			}
			// The check failed (an error, or not both tables came back): the series counts as used
			// so that it is not deleted.
			return true;
		}

		/// <summary>
		/// 반영된 계산서 관련 데이터를 로그로 부터 체크
		/// </summary>
		/// <returns></returns>
		private int getLogDataInputMax()
		{
			int iCount = 0;

			// Counts every logged call whose body contains the procedure name. It is used only as
			// a growing change counter.
			string strSql = "select count(INPUT_LOG_CD) as Count from log_data_input where BODY like '%setBillRelease_Info%'";
			// Runs on every Activated and Deactivate, so each switch between windows costs one
			// count query.
			DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(strSql, Net_DB.Net_DB_Company);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				iCount = StringEx.ToInt32(ds.Tables[0].Rows[0]["Count"].ToString());
			}
			return iCount;
		}
		#endregion
		
		#endregion

		#region LookUp 관련 처리 부분
		/// <summary>
		/// 계산서종류 lookUp을 설정하는 부분.
		/// </summary>
		/// <param name="lookupEdit"></param>
		/// <returns></returns>
		private void setBillKind(DevExpress.XtraEditors.LookUpEdit lookupEdit)
		{
			// The name column is chosen by the configured language suffix, so the lookup shows
			// names in the current language. Column 0 (value) and column 2 (symbol) are hidden
			// below.
			string strQuery = "SELECT BILLKIND_CD AS VALUE, BILLKIND_NM_" + BaseSingleton<Config>.Instance.configData.languages + " AS NAME, BILLKIND_SYMBOL FROM bill_kind WHERE (ISDEL IS NULL OR ISDEL != '1') ORDER BY BILLKIND_CD";
			// A null table leaves the lookup as it was.
			DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
			if(null == dt) return;

			// The selected position is kept across a reload, falling back to the first item when
			// nothing is selected.
			int index = lookupEdit.ItemIndex;
			// The index is read before the data source is replaced.
			if(index < 0) index = 0;

			// Clears any data bindings on the lookup before the new source is assigned.
			lookupEdit.DataBindings.Clear();
			lookupEdit.Properties.DataSource = dt.DefaultView;
			lookupEdit.Properties.ForceInitialize();
			// Columns are created in query order, VALUE, NAME, BILLKIND_SYMBOL, which gives the
			// indices hidden below.
			lookupEdit.Properties.PopulateColumns();
			lookupEdit.Properties.DisplayMember = "NAME";
			lookupEdit.Properties.ValueMember = "VALUE";
			lookupEdit.Properties.ShowHeader = false;
			lookupEdit.Properties.NullText = string.Empty;
			lookupEdit.Properties.Columns[0].Visible = false;
			lookupEdit.Properties.Columns[2].Visible = false;
			lookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			// Restoring the index reselects a kind by position, not by code.
			lookupEdit.ItemIndex = index;
		}

        private void cbxBillKind_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a kind fills the form symbol with that kind's symbol. checkData later
            // requires that the form symbol still contain this symbol.
            if (cbxBillKind != null && cbxBillKind.GetColumnValue("BILLKIND_SYMBOL") != null)
            {
                string bill_symbol = cbxBillKind.GetColumnValue("BILLKIND_SYMBOL").ToString();
                txtBillFormSymbol.Text = bill_symbol;
            }
        }
		#endregion

		#region 매수 동적으로 계산
		private void txtToNumber_LostFocus(object sender, EventArgs e)
		{
			// The count is recomputed only when the to-number box loses focus; changing only the
			// from number leaves the old count.
			int startNum = StringEx.ToInt32(this.txtFromNumber.Text);
			int endNum = StringEx.ToInt32(this.txtToNumber.Text);
			// The count covers both ends of the range, so one is added. For example, 100 to 199
			// gives 100 sheets. A zero or negative difference gives 0, so a one-number range (from
			// equal to to) also shows 0.
			int releaseCnt = endNum - startNum;

			//--- 개수 산출
			if (releaseCnt <= 0) releaseCnt = 0;
			else releaseCnt++;

			//--- 매수 정보
			this.txtBillReleaseCount.Text = releaseCnt.ToString();
		}
		#endregion
	}
}
