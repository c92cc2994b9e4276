/*
 * Reads and writes inventory input records in the company database. Reads call the
 * getInventory_Input procedure with escaped literals. Writes take one of two paths: Insert, Update
 * and Delete build a setInventory_Input query, log it and run it at once, while the Get*Data
 * methods only fill setInventory_Input packets for the caller to send later. Every write method
 * first casts its argument into the shared invertoryInput_Info field and then checks it, so each
 * call overwrites what the previous call left there. The process codes "1", "2" and "3" stand for
 * insert, update and delete in both paths and in the row codes read by
 * InputDataProcess_Inventory_Input.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Utils;
namespace AccountManager
{
    /// <summary>
    /// Instances keep no state across calls except the last record passed in, so one instance can
    /// be reused for many rows, as InputDataProcess_Inventory_Input does.
    /// </summary>
    public class InventoryInput
    {
        /// <summary>
        /// Set at the start of every write and packet method from the data argument. It is null
        /// whenever that argument is not an InventoryInput_Info.
        /// </summary>
        private InventoryInput_Info invertoryInput_Info;
       
        public InventoryInput()
        {

        }

        /// <summary>
        /// Unfiltered read: the first argument is fixed to '1', the language slot comes from the
        /// configuration, and every other filter is passed as an empty literal.
        /// </summary>
        public DataSet SelectDataSet()
        {
            // The configured language is escaped like any other value because it is spliced
            // straight into the CALL text.
            string query = "CALL getInventory_Input('1', '', '', '', '', '" + EscapeSql(BaseSingleton<Config>.Instance.configData.languages)  + "', '', '', '');";
            return BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
        }

        /// <summary>
        /// Reads with filters taken by position: year type, state code, input code, customer,
        /// store, product code, product name and product initial. An empty array throws on
        /// datas[0], because only the later slots are length-checked.
        /// </summary>
        public DataSet SelectDataSet(params object[] datas)
        {
            // A first element that is not a string gives null here. Null is not equal to
            // string.Empty, so the query still runs, with that slot concatenated as an empty
            // literal.
            string yearType = datas[0] as string;
            // Each later slot falls back to an empty string when it is missing or null. A non-null
            // value that is not a string becomes null through as, which the concatenation then
            // also renders as empty.
            string stateCD = (datas.Length > 1 && datas[1] != null) ? datas[1] as string : string.Empty;
            string inputCD = (datas.Length > 2 && datas[2] != null) ? datas[2] as string : string.Empty;
            string ctCD = (datas.Length > 3 && datas[3] != null) ? datas[3] as string : string.Empty;
            string stCD = (datas.Length > 4 && datas[4] != null) ? datas[4] as string : string.Empty;
            string ptCD = (datas.Length > 5 && datas[5] != null) ? datas[5] as string : string.Empty;
            string ptNM = (datas.Length > 6 && datas[6] != null) ? datas[6] as string : string.Empty;
            string ptInitial = (datas.Length > 7 && datas[7] != null) ? datas[7] as string : string.Empty;

            // The language sits in the sixth slot, between the store code and the product code, in
            // the same order as the unfiltered overload.
            string query = "CALL getInventory_Input('" + EscapeSql(yearType) + "', '" + EscapeSql(stateCD) + "', '" + EscapeSql(inputCD) + "', '" + EscapeSql(ctCD) + "', '" + EscapeSql(stCD) + "', '" + EscapeSql(BaseSingleton<Config>.Instance.configData.languages) + "', '" + EscapeSql(ptCD) + "', '" + EscapeSql(ptNM) + "', '" + EscapeSql(ptInitial) + "');";
            DataSet dataSet = null;
            // An empty year type skips the database call and returns null, so callers must handle
            // a null DataSet.
            if (string.Empty != yearType)
            {
                dataSet = BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
            }
            return dataSet;
        }

        /// <summary>
        /// Makes a value safe to put inside a single-quoted literal. Null is returned as null, and
        /// string concatenation then renders it as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null) return null;
            // Backslashes are doubled first, then single quotes. For example, O'Neil becomes
            // O''Neil and a\b becomes a\\b.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        //실시간 업데이트
        public bool Insert(object data)
        {
            // A non-InventoryInput_Info argument becomes null here and is then caught by IsNull,
            // which also shows an error box.
            this.invertoryInput_Info = data as InventoryInput_Info;
            // Insert requires a product code, a store code and a date. The input code is not
            // checked because a new one is generated below.
            if (IsNull(this.invertoryInput_Info) ||
                  StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.ProductCD) ||
                  StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.StoreCD) ||
                  StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.InventoryYMD.ToString()))
            {
                return false;
            }

            // Both amounts default to 0. The computed values, not any amounts already on the
            // record, are what the query receives.
            double amountCC = 0;
            double amountFC = 0;

            // The currency amount is zero unless quantity and the currency unit price are non-zero. For
            // example, 3 × 1500 gives 4500. The foreign amount likewise needs a non-zero foreign
            // price.
            if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceCC != 0)
                amountCC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceCC;

            // With quantity 2 and foreign unit price 12.5, amountFC is 25. A zero in either factor
            // leaves it at 0.
            if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceFC != 0)
                amountFC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceFC;

            try
            {
                // Process type "1" marks an insert. The new input code comes from
                // Common.GetMAXCode for CodeKind.재고입력번호, and the call sits inside the try, so a
                // failure there is caught like a query failure. The trailing argument order must
                // match what setInventory_Input expects; the same order is repeated in Update and
                // Delete.
                string sqlQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetInventory_Input, "1", BaseSingleton<Config>.Instance.configData.userID,
                                                                                      Common.GetMAXCode(CodeKind.재고입력번호.ToString()).ToString()
                                                                                 , this.invertoryInput_Info.ProductCD
                                                                                 , this.invertoryInput_Info.CustomerCD
                                                                                 , this.invertoryInput_Info.StoreCD
                                                                                 , this.invertoryInput_Info.DepartmentCD
                                                                                 , this.invertoryInput_Info.Quantity
                                                                                 , this.invertoryInput_Info.UnitPriceCC
                                                                                 , this.invertoryInput_Info.UnitPriceFC
                                                                                 , this.invertoryInput_Info.ExchangeRates
                                                                                 , amountCC
                                                                                 , amountFC
                                                                                 , this.invertoryInput_Info.Summary
                                                                                 , this.invertoryInput_Info.ImportDuty
                                                                                 , this.invertoryInput_Info.ImportAmount
                                                                                 , this.invertoryInput_Info.EtcAmount
                                                                                 , this.invertoryInput_Info.State
                                                                                 , this.invertoryInput_Info.StateCD
                                                                                 , this.invertoryInput_Info.InventoryYMD
                                                                                 , Common.VarSTOCKCALCNO.ToString()
                                                                                 , "0"
                                                                                 , this.invertoryInput_Info.AmountShare
                                                                                 , this.invertoryInput_Info.AmountTotal
                                                                                 , this.invertoryInput_Info.ShareType
                                                                                 , this.invertoryInput_Info.fc_type
                                                                                 , this.invertoryInput_Info.vat_etc
                                                                              );

                // The generated SQL text is logged under the current user's number before it runs.
                // If logging throws, the statement itself is never executed.
                BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, sqlQuery, StringEx.ToInt32(Common.VarUSERSN)); 
                // The return value of the write is ignored: success here only means no exception
                // was thrown.
                BaseSingleton<Net_Procedur>.Instance.execute(sqlQuery, Net_DB.Net_DB_Company);
            }
            catch (System.Exception ex)
            {
                // The error is shown to the user and traced, and then false is returned, so
                // callers cannot tell a validation failure from a database failure.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return false;
            }
            return true;
        }

        //실시간 업데이트
        public bool Update(Object data)
        {
            // Update only requires an existing input code. Product, store and date may be blank,
            // unlike in Insert.
            this.invertoryInput_Info = data as InventoryInput_Info;
            // A whitespace-only InputCD counts as missing, and the method returns false without
            // showing a message. Only a null record triggers the IsNull box.
            if (IsNull(this.invertoryInput_Info) ||
                 StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.InputCD)) { return false; }

            double amountCC = 0;
            double amountFC = 0;

            // The amounts are derived from quantity and unit price exactly as in Insert, so any
            // AmountCC or AmountFC already on the record is ignored.
            if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceCC != 0)
                amountCC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceCC;

            if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceFC != 0)
                amountFC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceFC;

            try
            {
                // Process type "2" with the record's own InputCD. Unlike Insert and Delete, the
                // fc_type slot is sent as an empty string rather than the record's value.
                string sqlQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetInventory_Input, "2", BaseSingleton<Config>.Instance.configData.userID,
                                                                                      this.invertoryInput_Info.InputCD
                                                                                 , this.invertoryInput_Info.ProductCD
                                                                                 , this.invertoryInput_Info.CustomerCD
                                                                                 , this.invertoryInput_Info.StoreCD
                                                                                 , this.invertoryInput_Info.DepartmentCD
                                                                                 , this.invertoryInput_Info.Quantity
                                                                                 , this.invertoryInput_Info.UnitPriceCC
                                                                                 , this.invertoryInput_Info.UnitPriceFC
                                                                                 , this.invertoryInput_Info.ExchangeRates
                                                                                 , amountCC
                                                                                 , amountFC
                                                                                 , this.invertoryInput_Info.Summary
                                                                                 , this.invertoryInput_Info.ImportDuty
                                                                                 , this.invertoryInput_Info.ImportAmount
                                                                                 , this.invertoryInput_Info.EtcAmount
                                                                                 , this.invertoryInput_Info.State
                                                                                 , this.invertoryInput_Info.StateCD
                                                                                 , this.invertoryInput_Info.InventoryYMD
                                                                                 , Common.VarSTOCKCALCNO.ToString()
                                                                                 , "0"
                                                                                 , this.invertoryInput_Info.AmountShare
                                                                                 , this.invertoryInput_Info.AmountTotal
                                                                                 , this.invertoryInput_Info.ShareType
                                                                                 , ""
                                                                                 , this.invertoryInput_Info.vat_etc

                                                                              );
                // Update follows the same sequence as Insert: log the SQL first, then run it.
                BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, sqlQuery, StringEx.ToInt32(Common.VarUSERSN)); 
                BaseSingleton<Net_Procedur>.Instance.execute(sqlQuery, Net_DB.Net_DB_Company);
            }
            catch (System.Exception ex)
            {
                // Any failure is shown to the user, traced, and reported as false.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return false;
            }
            return true;
        }

        //실시간 업데이트
        public bool Delete(object data)
        {
            // Delete validates only InputCD, yet it still builds and sends the full field list,
            // amounts included.
            this.invertoryInput_Info = data as InventoryInput_Info;
            if (IsNull(this.invertoryInput_Info) ||
                 StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.InputCD)) { return false; }

            double amountCC = 0;
            double amountFC = 0;

            if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceCC != 0)
                amountCC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceCC;

            if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceFC != 0)
                amountFC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceFC;

            try
            {
                // Process type "3" reuses the same procedure and argument order. What a delete
                // does with the extra fields is decided by the procedure, not here.
                string sqlQuery = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_SetInventory_Input, "3", BaseSingleton<Config>.Instance.configData.userID,
                                                                                      this.invertoryInput_Info.InputCD
                                                                                 , this.invertoryInput_Info.ProductCD
                                                                                 , this.invertoryInput_Info.CustomerCD
                                                                                 , this.invertoryInput_Info.StoreCD
                                                                                 , this.invertoryInput_Info.DepartmentCD
                                                                                 , this.invertoryInput_Info.Quantity
                                                                                 , this.invertoryInput_Info.UnitPriceCC
                                                                                 , this.invertoryInput_Info.UnitPriceFC
                                                                                 , this.invertoryInput_Info.ExchangeRates
                                                                                 , amountCC
                                                                                 , amountFC
                                                                                 , this.invertoryInput_Info.Summary
                                                                                 , this.invertoryInput_Info.ImportDuty
                                                                                 , this.invertoryInput_Info.ImportAmount
                                                                                 , this.invertoryInput_Info.EtcAmount
                                                                                 , this.invertoryInput_Info.State
                                                                                 , this.invertoryInput_Info.StateCD
                                                                                 , this.invertoryInput_Info.InventoryYMD
                                                                                 , Common.VarSTOCKCALCNO.ToString()
                                                                                 , "0"
                                                                                 , this.invertoryInput_Info.AmountShare
                                                                                 , this.invertoryInput_Info.AmountTotal
                                                                                 , this.invertoryInput_Info.ShareType
                                                                                 , this.invertoryInput_Info.fc_type
                                                                                 , this.invertoryInput_Info.vat_etc

                                                                              );

                BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, sqlQuery, StringEx.ToInt32(Common.VarUSERSN)); 
                BaseSingleton<Net_Procedur>.Instance.execute(sqlQuery, Net_DB.Net_DB_Company);
            }
            catch (System.Exception ex)
            {
                // As in Update, a caught exception ends with a false result.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                return false;
            }
            return true;
        }

        //데이터 패킷을 만든다
        public setInventory_Input GetInsertData(double amount, object data)
        {
            // Packet builders do not touch the database themselves. They return a
            // setInventory_Input for the caller to submit, and the amount parameter is not read.
            this.invertoryInput_Info = data as InventoryInput_Info;

            setInventory_Input temp = new setInventory_Input();
            // Insert packets use the same validation as Insert. On failure, a default-constructed
            // packet is returned instead of null.
            if (IsNull(this.invertoryInput_Info) ||
                  StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.ProductCD) ||
                  StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.StoreCD) ||
                  StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.InventoryYMD.ToString()))
            {
                // Callers get back an empty packet rather than null, so they need to check its
                // fields, such as pcsType, to spot a rejected row.
                return temp;
            }
           
            double amountFC = 0;

            // For company codes "2075" and "2100", the foreign amount is taken as stored on the
            // record. For every other company, it is quantity times foreign unit price, or 0 when
            // either factor is zero.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2075"
                || BaseSingleton<Config>.Instance.configData.companyCD == "2100" )
                amountFC = this.invertoryInput_Info.AmountFC;
            else if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceFC != 0)
                amountFC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceFC;

            try
            {
                temp.pcsType = "1";
                temp.spName = "setInventory_Input";
                // A fresh input code is drawn for every insert packet, including packets the
                // caller may never submit.
                temp.inputCD = Common.GetMAXCode(CodeKind.재고입력번호.ToString()).ToString();
                temp.ptCD = this.invertoryInput_Info.ProductCD;
                temp.ctCD = this.invertoryInput_Info.CustomerCD;
                temp.stCD = this.invertoryInput_Info.StoreCD;
                temp.deptCD = this.invertoryInput_Info.DepartmentCD;
                temp.quantity = this.invertoryInput_Info.Quantity;
                temp.unitPriceCC = this.invertoryInput_Info.UnitPriceCC;
                temp.unitPriceFC = this.invertoryInput_Info.UnitPriceFC;
                temp.exchangeRates = this.invertoryInput_Info.ExchangeRates;
                // Unlike Insert, the currency amount is copied from the record as is, not
                // recomputed from quantity and price.
                temp.amountCC = this.invertoryInput_Info.AmountCC;
                temp.amountFC = amountFC;
                temp.summary = this.invertoryInput_Info.Summary;
                temp.importDuty = this.invertoryInput_Info.ImportDuty;
                temp.importAmount = this.invertoryInput_Info.ImportAmount;
                temp.etcAmount = this.invertoryInput_Info.EtcAmount;
                temp.state = this.invertoryInput_Info.State;
                temp.stateCD = this.invertoryInput_Info.StateCD;
                temp.inventoryYMD = this.invertoryInput_Info.InventoryYMD;
                temp.stockcalcType = Common.VarSTOCKCALCNO.ToString();
                // Every packet is marked with isChit "1", whereas the direct query path passes "0"
                // in the matching position.
                temp.isChit = "1";
                temp.userID = BaseSingleton<Config>.Instance.configData.userID;
                temp.amountshare = this.invertoryInput_Info.AmountShare;
                temp.amounttotal = this.invertoryInput_Info.AmountTotal;
                temp.sharetype = this.invertoryInput_Info.ShareType;
                temp.fc_type = this.invertoryInput_Info.fc_type;
                temp.vat_etc = this.invertoryInput_Info.vat_etc;

                // The unit code and conversion fields exist only on packets. The direct Insert,
                // Update and Delete queries do not send them.
                temp.unit_cd = this.invertoryInput_Info.UnitCD;
                temp.unit_convert_rate = this.invertoryInput_Info.UnitConvertRate;
                temp.unit_convert_type = this.invertoryInput_Info.UnitConvertType;
            }
            catch (System.Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
                // On an exception, the partly filled packet is discarded and a fresh empty one is
                // returned.
                return new setInventory_Input();
            }
            return temp;
        }

        //데이터 패킷을 만든다
        public setInventory_Input GetUpdateData(double amount, object data)
        {
            // Update packets need only an InputCD. The other fields are copied whether or not they
            // are blank.
            this.invertoryInput_Info = data as InventoryInput_Info;
            setInventory_Input temp = new setInventory_Input();
            // A failed check returns the default packet without any message unless the record
            // itself is null.
            if (IsNull(this.invertoryInput_Info) ||
                     StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.InputCD)) { return temp; }

           
            double amountFC = 0;

            if (BaseSingleton<Config>.Instance.configData.companyCD == "2075"
                || BaseSingleton<Config>.Instance.configData.companyCD == "2100" )
                amountFC = this.invertoryInput_Info.AmountFC; // 원화 반올림된 금액, 아래 계산값과 차이있음. 
            else if (this.invertoryInput_Info.Quantity != 0 && this.invertoryInput_Info.UnitPriceFC != 0)
                amountFC = this.invertoryInput_Info.Quantity * this.invertoryInput_Info.UnitPriceFC;
            
            try
            { 
                // Process type "2" together with the record's own InputCD identifies the row to
                // change.
                temp.pcsType = "2";
                temp.spName = "setInventory_Input";
                temp.inputCD = this.invertoryInput_Info.InputCD;
                temp.ptCD = this.invertoryInput_Info.ProductCD;
                temp.ctCD = this.invertoryInput_Info.CustomerCD;
                temp.stCD = this.invertoryInput_Info.StoreCD;
                temp.deptCD = this.invertoryInput_Info.DepartmentCD;
                temp.quantity = this.invertoryInput_Info.Quantity;
                temp.unitPriceCC = this.invertoryInput_Info.UnitPriceCC;
                temp.unitPriceFC = this.invertoryInput_Info.UnitPriceFC;
                temp.exchangeRates = this.invertoryInput_Info.ExchangeRates;
                // As in GetInsertData, amountCC is passed through from the record and only
                // amountFC may be recomputed.
                temp.amountCC = this.invertoryInput_Info.AmountCC;
                temp.amountFC = amountFC;
                temp.summary = this.invertoryInput_Info.Summary;
                // As in GetInsertData, import duty and state code are copied.
                temp.importDuty = this.invertoryInput_Info.ImportDuty;
                temp.importAmount = this.invertoryInput_Info.ImportAmount;
                temp.etcAmount = this.invertoryInput_Info.EtcAmount;
                temp.state = this.invertoryInput_Info.State;
                temp.stateCD = this.invertoryInput_Info.StateCD;
                temp.inventoryYMD = this.invertoryInput_Info.InventoryYMD;
                temp.stockcalcType = Common.VarSTOCKCALCNO.ToString();
                temp.isChit = "1";
                temp.userID = BaseSingleton<Config>.Instance.configData.userID;
                temp.amountshare = this.invertoryInput_Info.AmountShare;
                temp.amounttotal = this.invertoryInput_Info.AmountTotal;
                temp.sharetype = this.invertoryInput_Info.ShareType;
                temp.fc_type = this.invertoryInput_Info.fc_type;
                temp.vat_etc = this.invertoryInput_Info.vat_etc;

                temp.unit_cd = this.invertoryInput_Info.UnitCD;
                temp.unit_convert_rate = this.invertoryInput_Info.UnitConvertRate;
                temp.unit_convert_type = this.invertoryInput_Info.UnitConvertType;

            }
            catch (System.Exception ex)
            {
                // Unlike GetInsertData, the catch here does not replace temp, so the packet as
                // filled up to the failing assignment is returned.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            return temp;
        }

        //데이터 패킷을 만든다
        public setInventory_Input GetDeleteData(double amount, object data)
        {
            // Delete packets carry only the key and bookkeeping fields. All other packet fields
            // keep their defaults.
            this.invertoryInput_Info = data as InventoryInput_Info;
            setInventory_Input temp = new setInventory_Input();
            if (IsNull(this.invertoryInput_Info) ||
                   StringUtil.IsNullOrWhiteSpace(this.invertoryInput_Info.InputCD)) { return temp; }

            try
            {
                // Process type "3", the input code, isChit and userID are all the procedure
                // receives for a delete.
                temp.pcsType = "3";
                temp.spName = "setInventory_Input";
                temp.inputCD = this.invertoryInput_Info.InputCD;
                temp.isChit = "1";
                temp.userID = BaseSingleton<Config>.Instance.configData.userID;
            }
            catch (System.Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            // As in GetUpdateData, a packet is returned even after a caught exception.
            return temp;
        }
        /*
        * 재고관련 Insert/Update/Delete를 위한 제품단위 Data Set
        */
        public static List<setInventory_Input> InputDataProcess_Inventory_Input(InventoryData _inventoryData, string chitDetailCD, DateTime _chitYMD)
        {
            // A null inventory data object gives null, not an empty list.
            if (_inventoryData == null) return null;
            
            List<setInventory_Input> listset = null;
            // Only the 입고 adjust type produces packets. Any other type also returns null, so
            // callers must treat null as "nothing to send".
            if (_inventoryData.adjustType == AM_Enums.AdjustType.입고)
            {
                listset = new List<setInventory_Input>();
                // A single instance is shared across all rows, which works because each Get* call
                // overwrites the stored record before reading it.
                InventoryInput input = new InventoryInput();
                foreach (DataRow row in _inventoryData.inputList.Rows)
                {
                    // Column 1 of each row must hold an InventoryInput_Info. Anything else throws
                    // InvalidCastException here, which is not caught in this method.
                    InventoryInput_Info invertoryInput_Info = (InventoryInput_Info)row[1];
                    
                    // This mutates the caller's record object itself, so the slip detail code
                    // stays on it after this method returns.
                    invertoryInput_Info.StateCD = chitDetailCD;     // 전표번호를 setting하면 1:1로 매칭하도록 변경함

                    // Column 0 holds the process code as text. "1", "2" and "3" map to insert,
                    // update and delete packets, and any other value is skipped without adding an
                    // entry.
                    switch (row[0].ToString())
                    {
                        case "1":
                            // A row that fails validation still adds a default packet to the list
                            // rather than being left out.
                            listset.Add(input.GetInsertData(_inventoryData.amount, invertoryInput_Info));
                            break;
                        case "2":
                            listset.Add(input.GetUpdateData(_inventoryData.amount, invertoryInput_Info));
                            break;
                        case "3":
                            listset.Add(input.GetDeleteData(_inventoryData.amount, invertoryInput_Info));
                            break;
                    }
                }
            }

            // The list keeps the row order of inputList, and its count equals the number of rows
            // coded "1", "2" or "3".
            return listset;
        }

        /// <summary>
        /// Reports null input to the user before returning true, so every caller that gets true has
        /// already shown the message.
        /// </summary>
        protected bool IsNull(object target)
        {
            if (target == null)
            {
                // Only the null case gets a message. Callers that reject blank fields return
                // without any user feedback.
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show("Data is null!", "error", MessageBoxExButton.OK);
                return true;
            }

            return false;
        }
    }
}
