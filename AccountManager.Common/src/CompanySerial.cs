/*
 * Keeps a per-company serial-number list in memory, backed by an XML file in the application's
 * base directory. init loads the file, getCompanySerial and setCompanySerial read and update
 * entries by company code, and remove writes the list back before clearing it. The list is shared
 * state of the singleton, so lookups see only what was loaded or set since then. getSN does not
 * touch the list at all: it calls a stored procedure and returns a value from the first result
 * row.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Utils;

namespace AccountManager
{
    [Serializable]
    public class CompanySerialInfo
    {
        private String companyCD;
        private String sn;

        public String CompanyCD { get { return companyCD; } set { companyCD = value; } }
        public String SN { get { return sn; } set { sn = value; } }
        
        public CompanySerialInfo()
        {
        }

        public CompanySerialInfo(String companyCD, String sn)
        {
            CompanyCD = companyCD;
            SN   = sn;
        }
        
    }

    public class CompanySerial : BaseSingleton<CompanySerial>
    {
        /// <summary>
        /// Replaced in full by load when the file exists; otherwise it stays as the empty list
        /// built in the constructor, and the missing file is only logged as a warning.
        /// </summary>
        private List<CompanySerialInfo> companySerialInfoList;
        private string fileName = "CompanySerial.xml";
        public CompanySerial() 
        {
            companySerialInfoList = new List<CompanySerialInfo>();
        }

        public void init()
        {
            String filePath = AppDomain.CurrentDomain.BaseDirectory + fileName;
            load(filePath);
        }
        
        /// <summary>
        /// save must run before Clear, because save writes only when the list has entries, so
        /// clearing first would skip the write.
        /// </summary>
        public override void remove() {
            save();

            companySerialInfoList.Clear();
        }

        public void load(String filePath) 
        {
            if (File.Exists(filePath))
            {
                XmlControler xmlController = new XmlControler();

                companySerialInfoList = (List<CompanySerialInfo>)xmlController.DeSerializer(filePath, typeof(List<CompanySerialInfo>));
            }
            else
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.WARNING, "CompanySerial file load Failed!!!");
            }
        }

        private void save()
        {
            try
            {
                // An empty list writes nothing, so any file already on disk is left as it was.
                if (companySerialInfoList.Count > 0)
                {
                    XmlControler xmlController = new XmlControler();
                    xmlController.Serializer(AppDomain.CurrentDomain.BaseDirectory + fileName, companySerialInfoList);
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }
        }

        public String getCompanySerial(String companyCD)
        {
            // Linear scan using string equality on the code; the first matching entry wins, and
            // String.Empty is returned when no entry has that code.
            foreach (CompanySerialInfo companySerialInfo in companySerialInfoList) 
            {
                if( companyCD == companySerialInfo.CompanyCD )
                    return companySerialInfo.SN;
            }
            
            return String.Empty;
        }

        public void setCompanySerial(String companyCD, String sn)
        {
            foreach (CompanySerialInfo companySerialInfo in companySerialInfoList)
            {
                if (companyCD == companySerialInfo.CompanyCD)
                {
                    companySerialInfo.SN = sn;
                    return;
                }
            }

            // No entry matched, so a new one is appended; the trace logs only the company code and
            // masks the serial.
            CompanySerialInfo csInfo = new CompanySerialInfo();
            csInfo.CompanyCD = companyCD;
            csInfo.SN = sn;
            companySerialInfoList.Add(csInfo);

            Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.WARNING, "Add CompanySerialInfo!!! [CompanyCD=" + companyCD + ", SN=***]");
        }

        public String getSN(String companyCD)
        {
            String ret = String.Empty;
         
            try
            {
                // Backslashes and single quotes are doubled before the code goes inside the quoted
                // procedure argument; a null code concatenates as an empty string, giving CALL
                // getCompanySerial ('');
                String safeCompanyCD = companyCD == null ? null : companyCD.Replace("\\", "\\\\").Replace("'", "''");
                String sqlCall = "CALL getCompanySerial ('" + safeCompanyCD + "');";

                System.Data.DataSet ds = Utils.BaseSingleton<Net_Procedur>.Instance.execute(sqlCall, Net_DB.Net_DB_Manager);

                // A null dataset, no tables, no rows or a caught exception all leave the result as
                // String.Empty.
                if (ds != null)
                {
                    if (ds.Tables.Count > 0) 
                    {
                        if (ds.Tables[0].Rows.Count > 0) 
                        {
                            ret = ds.Tables[0].Rows[0]["xSN"].ToString();
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_TraceOutput>.Instance.NE_TRACE(Utils.TRACE_TYPE.ERROR, ex.Message);
            }

            return ret;
        }
    }
}
