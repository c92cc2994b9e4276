/*
 * Three methods each find a column of grdView by field name and, if it exists, attach a newly
 * built RepositoryItemSearchLookUpEdit as that column's in-cell editor, so a cell stores a code
 * but shows a readable name. Each editor uses Common.currentFont at 9 points, takes its rows from
 * a CommonFunc list, and gets captions or member names from the LanguageManager singleton. Call
 * them only after grdView has its columns, because a missing column makes a method do nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts;


namespace AccountManager
{
    public partial class FormCHIT_INPUT : DevExpress.XtraEditors.XtraForm
    {

        // 사용자 콤보박스 호출
        private void fillCustomer_Own_LookUpEdit()
        {

            // ColumnByFieldName returns null when the view has no column bound to CUSTOMER_OWN_CD.
            // The null check then skips the whole setup, leaving the column with its default
            // editor.
            DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns.ColumnByFieldName("CUSTOMER_OWN_CD");

            if (null != col)
            {
                RepositoryItemSearchLookUpEdit searchLookUpEdit = new RepositoryItemSearchLookUpEdit();

                // The handler is attached to the repository item, so a value change in any cell of
                // this column raises it. Each call of this method builds a new item with its own
                // subscription.
                searchLookUpEdit.EditValueChanged += customert_own_CD_EditValueChanged;
                searchLookUpEdit.ShowPopupShadow = true;
                // SingleClick opens the search popup on the first click in the cell instead of
                // needing a second click.
                searchLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
                searchLookUpEdit.AutoHeight = true;
                // The same font is set for the normal, drop-down, focused and read-only states.
                // Each UseFont flag must be true, or that state keeps the default font.
                searchLookUpEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.Appearance.Options.UseFont = true;
                searchLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                searchLookUpEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceFocused.Options.UseFont = true;
                searchLookUpEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                searchLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                // An empty NullText leaves cells with no value blank rather than showing
                // placeholder text.
                searchLookUpEdit.NullText = string.Empty;
                searchLookUpEdit.DataSource = CommonFunc.getCustomer;
                // PopulateViewColumns builds the popup grid's columns from the data source fields.
                // The caption lines below index those columns by name, so a field missing from
                // CommonFunc.getCustomer gives a null column and the Caption assignment throws.
                searchLookUpEdit.PopulateViewColumns();
                searchLookUpEdit.View.Columns["CUSTOMER_CD"].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true);
                searchLookUpEdit.View.Columns["CUSTOMER_NM"].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true);
                searchLookUpEdit.View.Columns["CUSTOMER_USER_CD"].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD", true);
                // With these two members a cell holding code C001 shows the CUSTOMER_NM of the row
                // whose CUSTOMER_CD is C001.
                searchLookUpEdit.DisplayMember = "CUSTOMER_NM";
                searchLookUpEdit.ValueMember = "CUSTOMER_CD";
                // Assigning ColumnEdit makes this item the in-place editor for every cell in the
                // column.
                col.ColumnEdit = searchLookUpEdit;

            }

        }

        private void fillManagementInfo_LookUpEdit()
        {



            DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns.ColumnByFieldName("MG_CD");
            if (null != col)
            {
                RepositoryItemSearchLookUpEdit searchLookUpEdit = new RepositoryItemSearchLookUpEdit();

                searchLookUpEdit.ShowPopupShadow = true;
                searchLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
                searchLookUpEdit.AutoHeight = true;
                searchLookUpEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.Appearance.Options.UseFont = true;
                searchLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                searchLookUpEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceFocused.Options.UseFont = true;
                searchLookUpEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                searchLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                searchLookUpEdit.NullText = string.Empty;
                searchLookUpEdit.DataSource = CommonFunc.getManagement_Info;
                // Both member names are whatever the language manager returns for these keys. They
                // must match field names in CommonFunc.getManagement_Info, or the cell cannot map
                // its stored value to a row.
                searchLookUpEdit.DisplayMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MG_NM", true);
                searchLookUpEdit.ValueMember = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MG_CD", true);
                col.ColumnEdit = searchLookUpEdit;

            }

        }
        private void fillDepartmentInfo_LookUpEdit()
        {



            DevExpress.XtraGrid.Columns.GridColumn col = grdView.Columns.ColumnByFieldName("DEPARTMENT_CD");

            if (null != col)
            {
                RepositoryItemSearchLookUpEdit searchLookUpEdit = new RepositoryItemSearchLookUpEdit();

                searchLookUpEdit.HideSelection = true;
                searchLookUpEdit.ShowPopupShadow = true;
                searchLookUpEdit.ShowDropDown = ShowDropDown.SingleClick;
                // Pressing Space while the popup is open closes it.
                searchLookUpEdit.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                searchLookUpEdit.AutoHeight = true;
                searchLookUpEdit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.Appearance.Options.UseFont = true;
                searchLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceDropDown.Options.UseFont = true;
                searchLookUpEdit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceFocused.Options.UseFont = true;
                searchLookUpEdit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9.00F);
                searchLookUpEdit.AppearanceReadOnly.Options.UseFont = true;
                searchLookUpEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                searchLookUpEdit.NullText = string.Empty;
                // Pressing Enter validates the typed or selected value instead of waiting until
                // focus leaves the cell.
                searchLookUpEdit.ValidateOnEnterKey = true;
                searchLookUpEdit.DataSource = CommonFunc.원가대상정보;
                // The columns are generated here because both the caption line and the hiding loop
                // below depend on them. Without this step the loop has nothing to hide and the
                // NAME lookup returns null.
                searchLookUpEdit.PopulateViewColumns();
                searchLookUpEdit.View.Columns["NAME"].Caption = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_CD", true);
                // Cells store VALUE and show the matching NAME.
                searchLookUpEdit.DisplayMember = "NAME";
                searchLookUpEdit.ValueMember = "VALUE";


                // Every popup column other than NAME is hidden, so users search and pick by name
                // only. VALUE still works as the value member while hidden; for a source with NAME
                // and VALUE, only NAME is shown.
                for (int i = 0; i < searchLookUpEdit.View.Columns.Count; i++)
                {
                    DevExpress.XtraGrid.Columns.GridColumn view = searchLookUpEdit.View.Columns[i];
                    string strFieldName = view.FieldName;

                    if (strFieldName != "NAME")
                    {
                        view.Visible = false;
                    }
                }

                col.ColumnEdit = searchLookUpEdit;
            }

        }



    }
}
