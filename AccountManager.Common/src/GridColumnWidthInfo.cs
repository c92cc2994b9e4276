/*
 * Keeps column widths for each grid in memory, keyed by menu code and grid view name, and stores
 * them in an XML file in the application's base directory. init loads the file into the hashtable.
 * setGridColumnWidthInfo and getGridColumnWidthInfo update and read single entries, and
 * saveInfoFile writes every entry back as one list. After remove the controller is null, so load
 * and save then do nothing and return false.
 */
using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.EditForm;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections;
using DevExpress.XtraGrid.FilterEditor;
using DevExpress.Utils;

using Utils;

namespace AccountManager
{
    #region UserGridColumnWidthInfo
    public class UserGridColumnWidthInfo : BaseSingleton<UserGridColumnWidthInfo>
    {
        public XmlControler xmlControler = new XmlControler();
        /// <summary>
        /// Maps keys of the form menu code, underscore, view name (menu 12 with view gvMain gives
        /// 12_gvMain) to GridColumnWidthInfo entries. Load, set and get all build the key the same
        /// way, so their keys match.
        /// </summary>
        private Hashtable gridColumnWidthInfoList = new Hashtable();
        private string infoFileName = "GridColumnWidthInfo.xml";

        public UserGridColumnWidthInfo()
        {
        }
        public void init()
        {
            if (loadInfoFile())
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.NORMAL, "gridColumnWidthInfoList Count = " + gridColumnWidthInfoList.Count.ToString());
                
            }
            else
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.WARNING, "Load failed!!! " + infoFileName);
            }
        }

        public override void remove()
        {
            gridColumnWidthInfoList.Clear();
            xmlControler = null;
        }

        /// <summary>
        /// Returns true only when the file exists and every entry was added. A missing file or a
        /// null controller returns false and leaves the table untouched.
        /// </summary>
        public bool loadInfoFile()
        {
            try
            {
                if (null != xmlControler)
                {
                    string Info_FilePath = AppDomain.CurrentDomain.BaseDirectory + infoFileName;

                    if (System.IO.File.Exists(Info_FilePath))
                    {
                        List<GridColumnWidthInfo> colList = (List<GridColumnWidthInfo>)xmlControler.DeSerializer(Info_FilePath, typeof(List<GridColumnWidthInfo>));

                        // The table is cleared only after deserialization has succeeded, so a
                        // failed read keeps the entries already in memory.
                        gridColumnWidthInfoList.Clear();
                        foreach (GridColumnWidthInfo item in colList)
                        {
                            string strKey = item.accessMenuCode.ToString() + "_" + item.gridViewName;

                            // Hashtable.Add throws on a repeated key. That goes to the general
                            // catch below, which shows a message box and returns false, keeping
                            // the entries added so far.
                            gridColumnWidthInfoList.Add(strKey, item);
                        }
                        return true;
                    }
                }
            }
            catch (System.InvalidOperationException ex)
            {
                // An InvalidOperationException overwrites the file with the current in-memory
                // entries and then logs the message. The method still returns false.
                saveInfoFile();
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.WARNING, ex.Message);
            }
            catch (System.Exception err)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(err.Message, "error", MessageBoxExButton.OK);
            }
            finally
            { }
            return false;
        }

        public bool saveInfoFile()
        {
            if (null != xmlControler)
            {
                string filePath = AppDomain.CurrentDomain.BaseDirectory + infoFileName;

                List<GridColumnWidthInfo> colList = new List<GridColumnWidthInfo>();
                foreach (DictionaryEntry list in gridColumnWidthInfoList)
                {
                    GridColumnWidthInfo col = (GridColumnWidthInfo)list.Value;

                    colList.Add(col);
                }

                // Hashtable enumeration order is not defined, so sorting by menu code gives the
                // file a fixed menu order. Entries that share a code are not ordered further.
                colList.Sort((g1, g2) =>
                {
                    return g1.accessMenuCode.CompareTo(g2.accessMenuCode);
                });

                xmlControler.Serializer(filePath, colList);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Updates the entry in place if the key exists, otherwise adds a new one. The array is
        /// stored by reference, so later changes to the caller's array show in the table and in the
        /// next save.
        /// </summary>
        public void setGridColumnWidthInfo(AccessMenuCode menu, string gridViewName, int[] gridWidthInfo)
        {
            string strKey = ((int)menu).ToString() + "_" + gridViewName;
            GridColumnWidthInfo widthInfo;

            if (gridColumnWidthInfoList.ContainsKey(strKey))
            {// set Old Data
                widthInfo = (GridColumnWidthInfo)gridColumnWidthInfoList[strKey];

                widthInfo.gridViewName = gridViewName;
                widthInfo.gridWidthInfo = gridWidthInfo;
            }
            else
            {// set New Data
                widthInfo = new GridColumnWidthInfo();

                widthInfo.accessMenuCode = (int)menu;
                widthInfo.gridViewName = gridViewName;
                widthInfo.gridWidthInfo = gridWidthInfo;

                gridColumnWidthInfoList.Add(strKey, widthInfo);
            }
        }

        /// <summary>
        /// Returns the stored array itself, or null when nothing has been set or loaded for this
        /// menu and view.
        /// </summary>
        public int[] getGridColumnWidthInfo(AccessMenuCode menu, string gridViewName)
        {
            int[] fitColWidth = null;
            string strKey = ((int)menu).ToString() + "_" + gridViewName;

            if (gridColumnWidthInfoList.ContainsKey(strKey))
            {
                GridColumnWidthInfo widthInfo;
                widthInfo = (GridColumnWidthInfo)gridColumnWidthInfoList[strKey];

                fitColWidth = widthInfo.gridWidthInfo;
            }

            return fitColWidth;
        }
    }

    public class GridColumnWidthInfo
    {
        public int accessMenuCode = 0;
        public string gridViewName = string.Empty;

        /// <summary>
        /// Null until set or loaded from the file.
        /// </summary>
        public int[] gridWidthInfo = null;

        public GridColumnWidthInfo()
        { }
    }
    #endregion
}
