/*
 * Extension methods for WinForms and DevExpress controls: one counts the rows behind a LookUpEdit,
 * and the rest run a delegate on the thread that owns a control. Each InvokeIfNeeded variant
 * checks InvokeRequired. It then either calls Control.Invoke, which blocks the caller until the UI
 * thread has run the delegate and returns its result, or calls the delegate directly when already
 * on that thread.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AM_Net_Manager;
using DevExpress.XtraEditors.Repository;

namespace AccountManager
{
    public static class LookUpEditEx
    {
        /// <summary>
        /// Counts only when the data source is a DataTable; a null source, a DataView or a list
        /// gives 0. Rows.Count includes rows marked deleted but not yet accepted, and ignores any
        /// editor filter.
        /// </summary>
        public static int GetCount(this LookUpEdit lue)
        {
            DataTable dt = lue.Properties.DataSource as DataTable;
            if (dt != null)
                return dt.Rows.Count;
            return 0;
        }
    }

    public static class ControlExtentions
    {
        /// <summary>
        /// Control.Invoke is synchronous, so if the UI thread is itself waiting on this calling
        /// thread, neither proceeds. An exception thrown by action reaches the caller on either
        /// path.
        /// </summary>
        public static void InvokeIfNeeded(this System.Windows.Forms.Control ctrl, System.Action action)
        {
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(action);
            }
            else
                action();
        }

        public static void InvokeIfNeeded<T>(this System.Windows.Forms.Control ctrl, System.Action<T> action, T arg)
        {
            // The argument goes in an explicit object array so Invoke passes it as one parameter,
            // even when T is itself an array type.
            if (ctrl.InvokeRequired)
                ctrl.Invoke(action, new object[] { arg });
            else
                action(arg);
        }

        public static string InvokeIfNeededString(this System.Windows.Forms.Control ctrl, DeleStringNoParam action)
        {
            // Invoke returns the delegate's result as object, which is cast back to string here;
            // InvokeIfNeededBool unboxes to bool the same way.
            if (ctrl.InvokeRequired)
                return (string)ctrl.Invoke(action);
            else
                return action();
        }


        public static void InvokeIfNeededString1(this System.Windows.Forms.Control ctrl, DeleString1 action, string arg1)
        {
            if (ctrl.InvokeRequired)
                ctrl.Invoke(action, new object[] { arg1 });
            else
                action(arg1);
        }

        public static void InvokeIfNeededString2(this System.Windows.Forms.Control ctrl, DeleString2 action, string arg1, string arg2)
        {
            if (ctrl.InvokeRequired)
                ctrl.Invoke(action, new object[] { arg1, arg2 });
            else
                action(arg1, arg2);
        }

        public static bool InvokeIfNeededBool(this System.Windows.Forms.Control ctrl, DeleActionBool action)
        {
            if (ctrl.InvokeRequired)
                return (bool)ctrl.Invoke(action);
            else
                return action();
        }

        public static void InvokeIfNeeded(this System.Windows.Forms.Control ctrl, DeleActionValidate1 action, DataGridViewRow row, string columnName, bool codeChecked)
        {
            if (ctrl.InvokeRequired)
                ctrl.Invoke(action, new object[] { row, columnName, codeChecked });
            else
                action(row, columnName, codeChecked);
        }

        public static void InvokeIfNeeded(this System.Windows.Forms.Control ctrl, DeleActionValidate2 action, DataGridViewRow row, bool isDelete)
        {
            if (ctrl.InvokeRequired)
                ctrl.Invoke(action, new object[] { row, isDelete });
            else
                action(row, isDelete);
        }

        public static void InvokeIfNeeded(this System.Windows.Forms.Control ctrl, DeleObject action, object data)
        {
            if (ctrl.InvokeRequired)
                ctrl.Invoke(action, new object[] { data });
            else
                action(data);
        }
    }
}
