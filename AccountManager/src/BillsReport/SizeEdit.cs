/*
 * Side panel that shows and edits the position, size and text style of the control chosen on a
 * bill layout. Size and location edits act on BillHelper.SelectedControl, while style edits and
 * the FieldControl refresh go through _currentcontrol, which Update or the CurrentControl setter
 * must supply first. Update copies the control's values into the editors through
 * LoadInfoOfControl; pressing Enter in a size box or clicking an arrow button writes them back. A
 * FieldControl is then refreshed through its UpdateControl, while any other selected control is
 * handled as a MyGridControl and this panel is invalidated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AccountManager.BillsReport;
using Utils;

namespace AccountManager.BillsReport
{
    public partial class SizeEdit : UserControl
    {
        /// <summary>
        /// The field whose font style and refresh the handlers use; it stays null until Update or
        /// the CurrentControl setter supplies one, and the style handlers do nothing while it is
        /// null.
        /// </summary>
        private FieldControl _currentcontrol = null;
        public SizeEdit()
        {
            // Must run before Init, which fills and subscribes to the controls the designer code
            // creates.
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
            // Larger than the 165 by 408 size set in the designer, so the panel cannot be resized
            // below 181 by 430.
            this.MinimumSize = new Size(181, 430);
            upStep.Items.Clear();
            // Step choices run from 200 down to 1 as boxed ints; the preselected 10 is the default
            // number of pixels each arrow click moves by.
            for (int i = 200; i >= 1; i--)
                upStep.Items.Add(i);
            upStep.SelectedItem = 10;
        }
        private void RegisEvents()
        {

            // Only these handlers are attached here; the Enter and TextChanged handlers further
            // down are not subscribed in this method.
            this.Resize += new EventHandler(SizeEdit_Resize);
            
            btnDown.Click += new EventHandler(btnSize_Click);
            btnLeft.Click += new EventHandler(btnSize_Click);
            btnRight.Click += new EventHandler(btnSize_Click);
            btnUp.Click += new EventHandler(btnSize_Click);
            
            // Size changes are driven by key release, so each handler filters for Enter before
            // touching the control.
            txtWidth.KeyUp += new KeyEventHandler(txtWidth_KeyUp); 
            txtHeight.KeyUp += new KeyEventHandler(txtHeight_KeyUp);
            isBold.CheckedChanged += new EventHandler(isBold_CheckedChanged);
            isItalic.CheckedChanged += new EventHandler(isItalic_CheckedChanged);

        }

        #region Multilanguage
        private void setLanguageforControls()
        {
            // Only the Location group caption and the two size labels are translated; each key is
            // looked up through the shared LanguageManager instance.
            grLocation.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG12", true);
            labelControl1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG13", true);
            labelControl2.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG14", true);

        }
        public void changeLanguage()
        {
            setLanguageforControls();
        }
        #endregion

        #region Event
        private void txtHeight_KeyUp(object sender, KeyEventArgs e)
        {
            // Other keys are ignored, so typing alone does not resize anything.
            if (e.KeyCode == Keys.Enter)
            {
                Control mycontrol = BillHelper.SelectedControl;
                if (mycontrol == null) return;
                // The designer mask accepts only digits, up to four, so typed input ranges from 0
                // to 9999; an empty box leaves the control unchanged.
                if (txtHeight.Text == "") return;
                // Size is a struct, so tmpsize is a copy whose width stays as it is; only its
                // height is replaced below.
                Size tmpsize = mycontrol.Size;
                int oldheight = mycontrol.Height;
                try
                {
                    tmpsize.Height = int.Parse(txtHeight.Text.Trim());
                }
                catch
                {
                    // After a failed parse tmpsize still holds the old height, so the code below
                    // reapplies the current size rather than returning.
                    txtHeight.Text = oldheight.ToString();
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Invalid height", MessageBoxExButton.OK);
                }

                if (mycontrol == null) return;
                string conname = mycontrol.GetType().Name;
                // Compares the exact runtime type name, so this branch is taken only for
                // FieldControl itself; every other control is cast to MyGridControl.
                if (conname == "FieldControl")
                {
                    FieldControl fc = (FieldControl)mycontrol;
                    fc.Size = tmpsize;
                    // The new size is set on the selected control, while the refresh call goes to
                    // _currentcontrol, passing itself.
                    _currentcontrol.UpdateControl(_currentcontrol);
                }
                else
                {
                    HideableGroupRowFooters.MyGridControl grid=(HideableGroupRowFooters.MyGridControl)mycontrol;
                    grid.Size = tmpsize;
                    // Grids get no UpdateControl call; only this panel is repainted.
                    this.Invalidate();
                }


            }
           
        }

        /// <summary>
        /// Width counterpart of txtHeight_KeyUp: same Enter trigger, empty check, parse fallback
        /// and type dispatch, with only the width replaced.
        /// </summary>
        private void txtWidth_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                Control mycontrol = BillHelper.SelectedControl;
                if (mycontrol == null) return;
                if (txtWidth.Text == "") return;
                Size tmpsize = mycontrol.Size;
                int oldwidth = mycontrol.Width;
                try
                {
                    tmpsize.Width = int.Parse(txtWidth.Text.Trim());
                }
                catch
                {
                    txtWidth.Text = oldwidth.ToString();
                    Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Invalid width", MessageBoxExButton.OK);
                }

                if (mycontrol == null) return;
                string conname = mycontrol.GetType().Name;
                if (conname == "FieldControl")
                {
                    FieldControl fc = (FieldControl)mycontrol;
                    fc.Size = tmpsize;
                    _currentcontrol.UpdateControl(_currentcontrol);
                }
                else
                {
                    HideableGroupRowFooters.MyGridControl grid = (HideableGroupRowFooters.MyGridControl)mycontrol;
                    grid.Size = tmpsize;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Same steps as txtHeight_KeyUp without the key check: a non-empty height box is parsed
        /// and applied to the selected control.
        /// </summary>
        private void txtHeight_Enter(object sender, EventArgs e)
        {
            Control mycontrol = BillHelper.SelectedControl;
            if (mycontrol == null) return;
            if (txtHeight.Text == "") return;
            Size tmpsize = mycontrol.Size;
            int oldheight = mycontrol.Height;
            try
            {
                tmpsize.Height = int.Parse(txtHeight.Text.Trim());
            }
            catch
            {
                txtHeight.Text = oldheight.ToString();
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Invalid height", MessageBoxExButton.OK);
            }

            if (mycontrol == null) return;
            string conname = mycontrol.GetType().Name;
            if (conname == "FieldControl")
            {
                FieldControl fc = (FieldControl)mycontrol;
                fc.Size = tmpsize;
                _currentcontrol.UpdateControl(_currentcontrol);
            }
            else
            {
                HideableGroupRowFooters.MyGridControl grid = (HideableGroupRowFooters.MyGridControl)mycontrol;
                grid.Size = tmpsize;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Width version of txtHeight_Enter, applying the box's value without waiting for a key.
        /// </summary>
        private void txtWidth_Enter(object sender, EventArgs e)
        {
            Control mycontrol = BillHelper.SelectedControl;
            if (mycontrol == null) return;
            if (txtWidth.Text == "") return;
            Size tmpsize = mycontrol.Size;
            int oldwidth = mycontrol.Width;
            try
            {
                tmpsize.Width = int.Parse(txtWidth.Text.Trim());
            }
            catch
            {
                txtWidth.Text = oldwidth.ToString();
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Invalid width", MessageBoxExButton.OK);
            }

            if (mycontrol == null) return;
            string conname = mycontrol.GetType().Name;
            if (conname == "FieldControl")
            {
                FieldControl fc = (FieldControl)mycontrol;
                fc.Size = tmpsize;
                _currentcontrol.UpdateControl(_currentcontrol);
            }
            else
            {
                HideableGroupRowFooters.MyGridControl grid = (HideableGroupRowFooters.MyGridControl)mycontrol;
                grid.Size = tmpsize;
                this.Invalidate();
            }
        }
     
        /// <summary>
        /// TextItalic always follows the box, and the Italic style is added to or removed from the
        /// Font to match, keeping any other style such as Bold.
        /// </summary>
        private void isItalic_CheckedChanged(object sender, EventArgs e)
        {
            // With no field set the box toggles with no effect, which also covers checkbox changes
            // made before any Update.
            if (_currentcontrol == null) return;
            _currentcontrol.TextItalic = isItalic.Checked;
            if (isItalic.Checked)
            {
                // new Font(prototype, style) keeps family and size; OR-ing adds Italic without
                // dropping other styles, e.g. Bold becomes Bold|Italic.
                _currentcontrol.Font = new Font(_currentcontrol.Font, _currentcontrol.Font.Style | FontStyle.Italic);
            }
            else
            {
                // AND with the complement clears only Italic, e.g. Bold|Italic becomes Bold.
                _currentcontrol.Font = new Font(_currentcontrol.Font, _currentcontrol.Font.Style & ~FontStyle.Italic);
            }
            _currentcontrol.UpdateControl(_currentcontrol);
        }

        /// <summary>
        /// TextBold always follows the box, and the Bold style is added to or removed from the
        /// Font to match, keeping any other style such as Italic.
        /// </summary>
        private void isBold_CheckedChanged(object sender, EventArgs e)
        {
            if (_currentcontrol == null) return;
            _currentcontrol.TextBold = isBold.Checked;
            if (isBold.Checked)
            {
                // e.g. an Italic font becomes Italic|Bold; Underline or Strikeout, if set, are
                // kept as well.
                _currentcontrol.Font = new Font(_currentcontrol.Font, _currentcontrol.Font.Style | FontStyle.Bold);
            }
            else
            {
                _currentcontrol.Font = new Font(_currentcontrol.Font, _currentcontrol.Font.Style & ~FontStyle.Bold);
            }
            _currentcontrol.UpdateControl(_currentcontrol);
        }

        /// <summary>
        /// Applies the height on each text change instead of on Enter; the steps otherwise match
        /// txtHeight_KeyUp.
        /// </summary>
        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            Control mycontrol = BillHelper.SelectedControl;
            if (mycontrol == null) return;
            if (txtHeight.Text == "") return;
            Size tmpsize = mycontrol.Size;
            int oldheight = mycontrol.Height;
            try
            {
                tmpsize.Height = int.Parse(txtHeight.Text.Trim());
            }
            catch
            {
                txtHeight.Text = oldheight.ToString();
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Invalid height", MessageBoxExButton.OK);
            }

            if (mycontrol == null) return;
            string conname = mycontrol.GetType().Name;
            if (conname == "FieldControl")
            {
                FieldControl fc = (FieldControl)mycontrol;
                fc.Size = tmpsize;
                _currentcontrol.UpdateControl(_currentcontrol);
            }
            else
            {
                HideableGroupRowFooters.MyGridControl grid = (HideableGroupRowFooters.MyGridControl)mycontrol;
                grid.Size = tmpsize;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Width version of txtHeight_TextChanged, replacing only the width.
        /// </summary>
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            Control mycontrol = BillHelper.SelectedControl;
            if (mycontrol == null) return;
            if (txtWidth.Text == "") return;
            Size tmpsize = mycontrol.Size;
            int oldwidth = mycontrol.Width;
            try
            {
                tmpsize.Width = int.Parse(txtWidth.Text.Trim());
            }
            catch
            {
                txtWidth.Text = oldwidth.ToString();
                Utils.BaseSingleton<Ne_MessageBox>.Instance.show("Invalid width", MessageBoxExButton.OK);
            }

            if (mycontrol == null) return;
            string conname = mycontrol.GetType().Name;
            if (conname == "FieldControl")
            {
                FieldControl fc = (FieldControl)mycontrol;
                fc.Size = tmpsize;
                _currentcontrol.UpdateControl(_currentcontrol);
            }
            else
            {
                HideableGroupRowFooters.MyGridControl grid = (HideableGroupRowFooters.MyGridControl)mycontrol;
                grid.Size = tmpsize;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Moves the selected control by the upStep amount, choosing the direction from the clicked
        /// button's Name; a name outside the four cases leaves tmppoint unchanged and the same
        /// location is written back.
        /// </summary>
        private void btnSize_Click(object sender, EventArgs e)
        {
            Control mycontrol = BillHelper.SelectedControl;
            if (mycontrol== null) return;
            Point tmppoint = mycontrol.Location;
            SimpleButton btn = (SimpleButton)sender;
            switch (btn.Name)
            {
                case "btnUp":
                    // Y grows downward on screen, so btnUp (labelled "+") subtracts the step;
                    // upStep.Text is parsed afresh on each click.
                    tmppoint.Y-=int.Parse(upStep.Text.ToString());
                    break;
                case "btnDown":
                    tmppoint.Y += int.Parse(upStep.Text.ToString());
                    break;
                case "btnLeft":
                    tmppoint.X -= int.Parse(upStep.Text.ToString());
                    break;
                case "btnRight":
                    tmppoint.X += int.Parse(upStep.Text.ToString());
                    break;
            }
            // A move that would make either coordinate negative is dropped entirely, e.g. Location
            // (30, 5) with step 10 and btnUp gives Y = -5 and the control stays put; there is no
            // clamp to 0 and no upper bound.
            if (tmppoint.Y < 0 || tmppoint.X < 0)
            {
                return;
            }
            else
            {
                if (mycontrol == null) return;
                string conname = mycontrol.GetType().Name;
                if (conname == "FieldControl")
                {
                    FieldControl fc = (FieldControl)mycontrol;
                    fc.Location = tmppoint;
                    _currentcontrol.UpdateControl(_currentcontrol);
                }
                else
                {
                    HideableGroupRowFooters.MyGridControl grid = (HideableGroupRowFooters.MyGridControl)mycontrol;
                    grid.Location = tmppoint;
                    this.Invalidate();
                }
            }
            
         
            
        }
        #endregion

        /// <summary>
        /// Setting this alone does not refresh the editors; Update sets the field and reloads them.
        /// </summary>
        public FieldControl CurrentControl
        {
            set { _currentcontrol = value; }
            get { return _currentcontrol; }
        }

        private void SizeEdit_Resize(object sender, EventArgs e)
        {
            // Only the Location and Size groups are stretched to the panel width here; the Style
            // group is left as it is.
            grLocation.Width = this.Size.Width;
            grSize.Width = this.Size.Width;
        }

        public void Update(FieldControl mycontrol)
        {
            // A null argument keeps the previous field and the displayed values unchanged.
            if (mycontrol == null) return;
            _currentcontrol = mycontrol;
            // _currentcontrol is set before the load, so when loading flips isBold or isItalic
            // their CheckedChanged handlers run against the new field, writing back the same flag
            // and rebuilding its font from it.
            LoadInfoOfControl(mycontrol);
            this.Invalidate();
        }

        public void LoadInfoOfControl(Control mycontrol)
        {
            if (mycontrol == null) return;
            // Accepts any control: only a FieldControl fills the style boxes and supplies its own
            // Text as the title; other controls get a translated title and the style boxes keep
            // what they last showed.
            string conname = mycontrol.GetType().Name;
            if (conname == "FieldControl")
            {
                FieldControl fc = (FieldControl)mycontrol;
                isBold.Checked = fc.TextBold;
                isItalic.Checked = fc.TextItalic;
                isVisible.Checked = fc.IsVisible;
                title.Text = fc.Text;
            }
            else
            {
                title.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("IMENU_MSG9", true);
            }
            txtWidth.Text = mycontrol.Width.ToString();
            txtHeight.Text = mycontrol.Height.ToString();
            // lbTop and lbLeft show the position as of this load; btnSize_Click does not rewrite
            // them.
            lbTop.Text = mycontrol.Top.ToString();
            lbLeft.Text = mycontrol.Left.ToString();
        }

    }
}
