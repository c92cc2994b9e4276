/*
 * Shows a text editor whose dropdown holds a checkable grid, so the user can pick one, several or
 * all rows of a code/name table. init adds a boolean CHECK column, ticks every row, binds the
 * table's default view to the grid and sets up its columns. The CellValueChanging handler keeps
 * the ticks and the editor caption in step, treating a first row whose CD is "-1" as an "all" row.
 * getResult reads the ticks back as comma-joined CD values or "ALL". The changeLanguage overloads
 * refresh the label, the column captions and the "all" row's name. init must run before the other
 * public methods, since they read the grid's DataView and its CD, NM and CHECK columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Utils;
using AccountManager;

namespace AccountManager.Forms.Controls
{
   public class ucSearchLookUpEditControl : DevExpress.XtraEditors.XtraUserControl
    {
       int check = 0;
       /// <summary>
       /// Grid row count taken at init, including any "all" row; the handler compares counts of
       /// ticked and unticked item rows against it minus one.
       /// </summary>
       private int originalCount;
       /// <summary>
       /// Key passed to init. It is used as the language key for the label, and the value
       /// "PRODUCT_CD" switches captions and prompts from customer to product wording.
       /// </summary>
       private string label1Text = string.Empty;

       private System.ComponentModel.IContainer components = null;
       private DevExpress.XtraEditors.PanelControl panelControl2;
       private System.Windows.Forms.Label label2;
       private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
       private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
       private DevExpress.XtraGrid.GridControl gridControl1;
       private DevExpress.XtraGrid.Views.Grid.GridView gridView1;


       public ucSearchLookUpEditControl()
        {
            InitializeComponent();
        }

       /// <summary>
       /// Returns without changes when dt is null. The CHECK column is added to the caller's own
       /// table, so calling init twice with the same table throws a DuplicateNameException. The
       /// table needs CD and NM columns.
       /// </summary>
       public void init(DataTable dt, code showCode, string text)
        {
            if (null == dt) return;

            //check 컬럼 표시
            DataColumn cCheck = new DataColumn("CHECK", typeof(bool));
            cCheck.Caption = "";
            dt.Columns.Add(cCheck);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                row["CHECK"] = true;
            }
            // Moves CHECK to position 0 so that PopulateColumns creates it as the first grid
            // column.
            dt.Columns["CHECK"].SetOrdinal(0);

            DataView dv = dt.DefaultView;

            gridControl1.DataSource = dv;

            

            // Columns must exist before setGridControlAttribute, which looks them up by field
            // name; a missing CD column throws there.
            gridView1.PopulateColumns();
            gridView1.OptionsFind.AlwaysVisible = true;

            setGridControlAttribute(gridControl1);

            popupContainerControl1.Controls.Add(gridControl1);

            popupContainerEdit1.Properties.PopupControl = popupContainerControl1;
            popupContainerEdit1.Properties.ShowPopupCloseButton = false;
            // The handler is attached again on each call to init.
            gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdView_CellValueChanging);

            // Every row was just ticked, so the caption starts as the "all selected" text.
            originalCount = gridView1.RowCount;
            popupContainerEdit1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
            label1Text = text;
        }

        /// <summary>
        /// Ticks only the rows whose CD equals value and unticks all others, including the "all"
        /// row. The caption becomes the NM of the last match, or empty when nothing matches. It
        /// walks the view's rows, so rows hidden by the find panel are left unchanged.
        /// </summary>
        public void setSelectValue(string value)
        {
            string result = string.Empty;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (gridView1.GetRowCellValue(i, "CD").ToString() == value)
                {
                    result = gridView1.GetRowCellValue(i, "NM").ToString();
                    gridView1.SetRowCellValue(i, "CHECK", true);
                }
                else
                {
                    gridView1.SetRowCellValue(i, "CHECK", false);
                }
            }

            popupContainerEdit1.Text = result;
        }

        /// <summary>
        /// Runs while the cell is still changing. The new value in e.Value is therefore written to
        /// the row explicitly before any counting.
        /// </summary>
        void grdView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           

            string searchvalue = (label1Text == "PRODUCT_CD") ? "Select_Finished_Product" : "CustomerSelect";

            string captionKey = (bool)e.Value ? "MsgSelectedAll" : searchvalue;

            // Reads row 0, so the grid must hold at least one row.
            string cdItemAll = gridView1.GetRowCellValue(0, "CD").ToString();
            //검색 전체 일때
            if ((gridView1.FocusedRowHandle == 0 && cdItemAll == "-1"))
            {
                // The "all" row is focused, so its new state is copied to every row.
                gridView1.SetRowCellValue(e.RowHandle, "CHECK", (bool)e.Value);

                for (int i = 1; i < gridView1.RowCount; i++)
                {
                    gridView1.SetRowCellValue(i, "CHECK", (bool)e.Value);

                }

                
                popupContainerEdit1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(captionKey, true);
            }
            else //아닌경우
            {
                // Skips the "all" row when one exists, so only item rows are counted.
                int init =(cdItemAll == "-1")?1:0;
                string menuName = string.Empty;
                gridView1.SetRowCellValue(e.RowHandle, "CHECK", (bool)e.Value);
                int checkedValue = 0;
                int checkedValue1 = 0;
                for (int i = init; i < gridView1.RowCount; i++)
                {
                    bool isChecked = (bool)gridView1.GetRowCellValue(i, "CHECK");

                    if (isChecked)
                    {
                        // The first ticked item row supplies the caption. Ticking any item also
                        // clears the "all" row.
                        if (checkedValue == 0)
                        {
                            menuName = gridView1.GetRowCellValue(i, "NM").ToString();
                            if (cdItemAll == "-1")
                                gridView1.SetRowCellValue(0, "CHECK", false);
                        }
                        checkedValue++;

                        
                    }
                    else
                        checkedValue1++;
                    
                }

                // Example: with an "all" row and 3 items, originalCount is 4. If all 3 items end
                // up ticked, checkedValue is 3, so the "all" row is ticked and the caption reads
                // "all selected". If all 3 are unticked, checkedValue1 is 3, so the "all" row is
                // cleared and the caption falls back to the prompt.
                if (cdItemAll == "-1" && (checkedValue == originalCount - 1 || checkedValue1 == originalCount - 1))
                {
                    gridView1.SetRowCellValue(0, "CHECK", (bool)e.Value);
                    menuName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(captionKey, true);
                }

                // No item is ticked, so the caption shows the select prompt.
                if (menuName == "")
                    menuName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(searchvalue, true);

                popupContainerEdit1.Text = menuName;
            }

            gridView1.UpdateCurrentRow();
        }

       /// <summary>
       /// setLanguageforControls runs first and derives the caption from getResult. If the first
       /// row is the "all" row, the caption is then overwritten with its translated name while it
       /// is ticked.
       /// </summary>
       public void changeLanguage()
       {
          
           setLanguageforControls();
           setLanguageforGridControl(gridControl1);

           DataView dv = gridControl1.DataSource as DataView;

           if (dv != null)
           {
               DataTable dt =  dv.Table;
               if (dt.Rows.Count > 0)
               {
                   if (dt.Rows[0]["CD"].ToString() == "-1")
                   {
                       dt.Rows[0]["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
                       if (dt.Rows[0]["CHECK"].ToString() == "True")
                           popupContainerEdit1.Text = dt.Rows[0]["NM"].ToString();
                   }
               }
           }
      }

        /// <summary>
        /// Takes translated names from dt, matched by CD. Rows whose CD is not found in dt keep
        /// their old name, because the lookup's exception is swallowed.
        /// </summary>
        public void changeLanguage(DataTable dt, code showCode, string text)
        {
            
            setLanguageforControls();
            setLanguageforGridControl(gridControl1);

            DataView dv = gridControl1.DataSource as DataView;

            if (dv != null)
            {
                foreach (DataRow v in dv.Table.Rows)
                {
                    if (v["CD"].ToString() == "-1")
                    {
                        v["NM"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
                        if (v["CHECK"].ToString() == "True")
                            popupContainerEdit1.Text = v["NM"].ToString();
                    }
                    else
                    {
                        // query parsing 후 correct data binding.
                        try
                        {
                            // Doubling single quotes keeps a CD containing a quote from breaking
                            // the Select filter literal.
                            v["NM"] = dt.Select("CD = '" + v["CD"].ToString().Replace("'", "''") + "'").ToList()[0]["NM"].ToString();
                        }
                        catch { }
                        
                    }
                }
            }
        }
   


        /// <summary>
        /// Besides captions, this sets layout options. Any column whose field name contains "NM" as
        /// a substring is renamed.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            GridView gridView = (GridView)grid.DefaultView;

            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView.OptionsView.ShowFooter = true;

            

            foreach (GridColumn column in gridView.Columns)
            {
             

                if (column.FieldName.IndexOf("NM") > -1)
                {
                    if (label1Text.ToUpper() == "PRODUCT_CD")
                        column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("PRODUCT_NM", true);
                    else
                        column.Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);

                }
                if (column.Visible)
                {
                    // Each visible column is passed with the grid's font to Common.SetWithForGird.
                    Common.SetWithForGird(grid.Font, column);
                }
                
            }
        }

        /// <summary>
        /// Builds the caption from getResult. "ALL" gives the all-selected text and an empty result
        /// gives the prompt. Otherwise the NM of the first selected CD is used, so "A01,B02"
        /// filters on CD = 'A01'.
        /// </summary>
        private void setLanguageforControls()
        {
            label2.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(label1Text, true);

            string searchvalue = (label1Text == "PRODUCT_CD") ? "Select_Finished_Product" : "CustomerSelect";

            string res = getResult().ToString();

            if (res == "ALL")
                popupContainerEdit1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll", true);
            else if (res == "")
                popupContainerEdit1.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage(searchvalue, true);
            else
            {
                var dataView = gridControl1.DataSource as DataView;
                // The filter is applied to the grid's bound view only to find the name. It is
                // reset to empty right after, which also drops any filter set earlier.
                dataView.RowFilter = "CD = '" + res.Split(',')[0].ToString().Replace("'", "''") + "'";
                if (dataView.Count > 0)
                    popupContainerEdit1.Text = dataView[0]["NM"].ToString();
                dataView.RowFilter = "";
            }

            
        }


        /// <summary>
        /// Shows the find panel, sizes the columns to their content and hides CD. CHECK gets an
        /// editable check box, while NM is read-only text. Sorting is disabled on both.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (null == grid || null == grid.DefaultView)
                return;

            GridView gridView = (GridView)grid.DefaultView;

            gridView.ShowFindPanel();
            gridView.OptionsView.ColumnAutoWidth = false;

            gridView.BestFitColumns();

            gridView.Columns["CD"].Visible = false;
            

            GridColumn column = null;
            column = gridView.Columns.ColumnByFieldName("CHECK");

            if (null != column)
            {
                RepositoryItemCheckEdit cbCheck = new RepositoryItemCheckEdit();
                cbCheck.AutoHeight = true;
                column.AbsoluteIndex = 0;

                cbCheck.Appearance.Options.UseFont = true;

                cbCheck.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                cbCheck.AppearanceFocused.Options.UseFont = true;

                cbCheck.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                cbCheck.AppearanceReadOnly.Options.UseFont = true;

                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                column.OptionsColumn.AllowEdit = true;
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                
                column.ColumnEdit = cbCheck;
            }
            column = gridView.Columns.ColumnByFieldName("NM");
            if (null != column)
            {
                RepositoryItemTextEdit cb = new RepositoryItemTextEdit();
                cb.AutoHeight = true;
                column.AbsoluteIndex = 0;

                cb.Appearance.Options.UseFont = true;

                cb.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                cb.AppearanceFocused.Options.UseFont = true;

                cb.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                cb.AppearanceReadOnly.Options.UseFont = true;

                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column.OptionsColumn.AllowEdit = false;
                column.ColumnEdit = cb;
            }

        }

        /// <summary>
        /// Reads the DataView rather than the grid view, so find-panel filtering does not change
        /// the result. Example: rows -1 (unticked), A and B (ticked) and C (unticked) give "A,B".
        /// When every row is ticked the result is "ALL", and an empty view also yields "ALL"
        /// because 0 equals 0.
        /// </summary>
        public object getResult()
        {
            DataView dv = gridControl1.DataSource as DataView;
            int checkedValue = 0;
            string result = string.Empty;

            for (int i = 0; i < dv.Count; i++)
            {
                string cdValue = dv[i]["CHECK"].ToString();
                string cd = dv[i]["CD"].ToString();
                // CHECK is compared through its string form, so a DBNull value counts as unticked.
                if (cdValue == "True")
                {
                    checkedValue++;
                    if (cd != "-1")
                        result = result + cd + ",";
                }
            }

            if (result != string.Empty)
            {
                // Drops the trailing comma added after the last code.
                result = result.Substring(0, result.Length - 1);
            }
            if(dv.Count == checkedValue)
                result = "ALL";
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The popup container is added to this control and holds the grid. init later adds the
        /// grid to the container again and assigns the container as the editor's popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.popupContainerEdit1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(274, 30);
            this.panelControl2.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 9F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "원가대상";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Location = new System.Drawing.Point(110, 5);
            this.popupContainerEdit1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.popupContainerEdit1.Properties.Appearance.Options.UseFont = true;
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit1.Size = new System.Drawing.Size(160, 20);
            this.popupContainerEdit1.TabIndex = 0;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.popupContainerControl1.Controls.Add(this.gridControl1);
            this.popupContainerControl1.Location = new System.Drawing.Point(152, 41);
            this.popupContainerControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(495, 360);
            this.popupContainerControl1.TabIndex = 4;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(491, 356);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ucSearchLookUpEditControl
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.popupContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucSearchLookUpEditControl";
            this.Size = new System.Drawing.Size(274, 30);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
