/*
 * A bordered label the user can drag around its parent and click to select. A press starts a drag
 * and captures the mouse. Each move then shifts Location by the pointer's offset from the press
 * point and raises ChangeLocation. A release ends the drag and, like a click, stores the control
 * in BillHelper.CurrentControl and BillHelper.SelectedControl before raising SelectField. The
 * bold, italic, visibility and Type values are only stored here; nothing in this class draws with
 * them.
 */
namespace AccountManager.BillsReport
{
    public class FieldControl : System.Windows.Forms.Label
    {
        public delegate void FieldHandler(FieldControl control);
        public event FieldHandler SelectField;
        public delegate void FieldChangeLocation(FieldControl control);
        public event FieldChangeLocation ChangeLocation;
        private bool _textbold = false;
        public bool TextBold
        {
            get { return _textbold; }
            set { _textbold = value; }
        }
        private bool _textitalic = false;
        public bool TextItalic
        {
            get { return _textitalic; }
            set { _textitalic = value; }
        }
        private bool _isvisible = false;
        public bool IsVisible
        {
            get { return _isvisible; }
            set { _isvisible = value; }
        }
        private bool Dragging = false;
        private System.Drawing.Point DragStart = System.Drawing.Point.Empty;
        /// <summary>
        /// Holds the cursor current when the field was created; MouseLeave restores it after
        /// MouseHover switched to SizeAll.
        /// </summary>
        private System.Windows.Forms.Cursor curentcursor = System.Windows.Forms.Cursor.Current;
        private System.ComponentModel.IContainer components = null;
        public FieldControl()
        {
            InitializeComponent();
            Init();
        }
        private void Init()
        {
            LoadReference();
            RegisEvents();
        }
        private void LoadReference()
        {
            // AutoSize is turned off so the fixed 40-pixel height is kept however long Text is.
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AutoSize = false;
            this.Height = 40;
            this.AllowDrop = true;
        }
        private void RegisEvents()
        {
            this.MouseHover += new System.EventHandler(FieldControl_MouseHover);
            this.MouseLeave += new System.EventHandler(FieldControl_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(FieldControl_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(FieldControl_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(FieldControl_MouseMove);
            this.DragOver += new System.Windows.Forms.DragEventHandler(FieldControl_DragOver);
            this.Click += new System.EventHandler(FieldControl_Click);
        }
        /// <summary>
        /// Defaults to "A4" and is only stored; no member of this class reads it.
        /// </summary>
        private string _type = "A4";
        public string Type { get { return _type; } set { _type = value; } }
        void FieldControl_Click(object sender, System.EventArgs e)
        {
            // The BillHelper fields are set only when a SelectField handler is attached, so a
            // field nobody listens to never becomes the current one.
            if (SelectField != null)
            {
                BillHelper.CurrentControl = this;
                BillHelper.SelectedControl = this;
                SelectField(this);
            }
        }
        void FieldControl_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        void FieldControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Dragging)
            {
                System.Drawing.Point temp = this.Location;
                // e.Location is relative to this control, which has already moved under the
                // pointer, so each step applies only the drift since the press point. Example:
                // pressed at (10, 5), pointer now at (14, 8), so Location shifts by (4, 3) and the
                // pointer sits at (10, 5) relative to the control again.
                temp.Offset(e.Location.X - DragStart.X, e.Location.Y - DragStart.Y);
                this.Location = temp;
                // Raised on every move step while dragging, not once at the drop.
                if (ChangeLocation != null)
                    ChangeLocation(this);
            }
        }

        void FieldControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A press and release without movement also raises Click afterwards, so SelectField
            // handlers can receive the same control twice for one click.
            if (SelectField != null)
            {
                BillHelper.CurrentControl = this;
                BillHelper.SelectedControl = this;
                SelectField(this);
            }
            // Clearing Dragging and Capture ends the drag started in MouseDown; otherwise later
            // moves would keep shifting the control.
            Dragging = false;
            this.Capture = false;
        }

        void FieldControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging = true;
            DragStart = new System.Drawing.Point(e.X, e.Y);
            // Capture keeps MouseMove events coming to this control even when a fast move leaves
            // the pointer outside its bounds.
            this.Capture = true;
            DragStart = e.Location;
        }
        void FieldControl_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = curentcursor;
        }
        void FieldControl_MouseHover(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.SizeAll;
        }
        public void UpdateControl(FieldControl newControl)
        {
            // A null argument is ignored. Otherwise only Location, Size and Font are copied; Text
            // and the style flags stay as they are.
            if (newControl == null) return;
            this.Location = newControl.Location;
            this.Size = newControl.Size;
            this.Font = newControl.Font;
            this.Invalidate();
        }
        /// <summary>
        /// 使用するリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components, created in InitializeComponent, is disposed only on an explicit Dispose
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
