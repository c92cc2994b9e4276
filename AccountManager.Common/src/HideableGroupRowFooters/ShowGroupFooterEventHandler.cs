/*
 * Declares the delegate type for handlers taking a sender and ShowGroupFooterEventArgs; it
 * declares no event and raises nothing itself.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.Data;


namespace HideableGroupRowFooters
{
    public delegate void ShowGroupFooterEventHandler(Object sender, ShowGroupFooterEventArgs e);
}
