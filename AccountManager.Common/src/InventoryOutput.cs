/*
 * Reads and writes outbound inventory records. Lists come from the getInventory_Output procedure.
 * Single records are written through setInventory_Output with process type "1", "2" or "3", or
 * packed into setInventory_Output objects for a caller to send. Insert, Update and Delete each
 * cast their argument into the shared invertoryOutput_Info field, validate it, compute the two
 * currency amounts, log the generated query and then execute it. The static helpers work on the
 * outputList rows of an InventoryData: InitInfo_COGS_Inventory_Output recomputes costs and marks
 * rows for insert, and InputDataProcess_Inventory_Output turns each row into insert, update or
 * delete data. Save_ProduceData writes produce products and materials as one batch of SQL text.
 */
using System;
using System.Collections.Generic;

using Utils;
using System.Data;
using Utils;
using static AccountManager.AM_Enums;


namespace AccountManager
{
  /// <summary>
  /// Every data method takes its record as object and casts it with "as", so an argument of any
  /// other type becomes null and fails validation instead of throwing a cast exception.
  /// </summary>
  public class InventoryOutput
  {
    /// <summary>
    /// Overwritten at the start of every Insert, Update, Delete and Get*Data call and read only
    /// within that call. Each call therefore works on the record it was just given, and nothing
    /// carries over between calls except the last reference.
    /// </summary>
    InventoryOutput_Info invertoryOutput_Info;

    public InventoryOutput()
    {

    }

    #region select
    //출고 리스트 반환
    public DataSet SelectDataSet()
    {
      // Uses the procedure's nine-argument form with type '1', only the configured language filled
      // and every other filter left empty.
      string query = string.Format("CALL getInventory_Output('1', '', '', '', '', '{0}', '', '', '');", EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.languages));
      return Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);
    }

    //조건별 출고 리스트 반환
    public DataSet SelectDataSet(params object[] datas)
    {
      //'a0119', 'pt1', '', 'ouput', '' 'pt3', 'ctcd', 'cycd', 'yymmdd'; 
      string type = datas[0] as string;
      // Each optional filter is read by position. A missing, null or non-string element becomes
      // empty, so callers can pass a short array, for example ("2", "OUT01") to set only the type
      // and output code.
      string outputCD = (datas.Length > 1 && datas[1] != null) ? datas[1] as string : string.Empty;
      string productCD = (datas.Length > 2 && datas[2] != null) ? datas[2] as string : string.Empty;
      string storeCD = (datas.Length > 3 && datas[3] != null) ? datas[3] as string : string.Empty;
      string stateCD = (datas.Length > 4 && datas[4] != null) ? datas[4] as string : string.Empty;
      string bpCD = (datas.Length > 5 && datas[5] != null) ? datas[5] as string : string.Empty;
      string orderno = (datas.Length > 6 && datas[6] != null) ? datas[6] as string : string.Empty;
      string ymd = (datas.Length > 7 && datas[7] != null) ? datas[7] as string : string.Empty;

      // The language is inserted as the sixth procedure argument, between stateCD and bpCD, so the
      // order here differs from the order of the datas array. For example, ("2", "OUT01") yields
      // CALL getInventory_Output('2', 'OUT01', '', '', '', '<language>', '', '', '').
      string query = string.Format("CALL getInventory_Output('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}');", EscapeSql(type), EscapeSql(outputCD), EscapeSql(productCD),
                                                            EscapeSql(storeCD), EscapeSql(stateCD), EscapeSql(Utils.BaseSingleton<Config>.Instance.configData.languages), EscapeSql(bpCD), EscapeSql(orderno), EscapeSql(ymd));

      

      // Stays null when the type is an empty string, so callers must handle a null result. A null
      // or non-string first element gives a null type, which passes this check and is sent as ''.
      // An empty datas array throws at the datas[0] read above.
      DataSet inoutput_DataSet = null;

      if(string.Empty != type)
        inoutput_DataSet = Utils.BaseSingleton<Net_Procedur>.Instance.execute(query, Net_DB.Net_DB_Company);

      return inoutput_DataSet;
    }
    #endregion select

    #region Insert
    /// <summary>
    /// A failure of the procedure is shown, traced and returned as false.
    /// </summary>
    public bool Insert(object data)
    {
      // Validation requires a non-null record with a product code, a store code and an inventory
      // date whose string form is not blank. Only the null case shows a message box, through
      // IsNull. Every failure returns false without touching the database.
      invertoryOutput_Info = data as InventoryOutput_Info;

      #region null체크
      if (IsNull(invertoryOutput_Info) ||
          StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.ProductCD) ||
          StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.StoreCD) ||
          StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.InventoryYMD.ToString()))
      {
        return false;
      }
      #endregion

      #region 금액계산
      //출고금액(원화) = 수량 * 단가(원화)
      double amountCC = 0;

      //단가(원화)가 0보다 큰 경우
      if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceCC != 0)
        amountCC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceCC;

      //출고금액(외화) = 수량 * 단가(외화)
      double amountFC = 0;

      //단가(외화)가 0보다 큰 경우
      if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceFC != 0)
        amountFC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceFC;
      #endregion

      // The argument order below is the only mapping to the procedure's parameters. Insert, Update
      // and Delete keep the same order and differ only in the process type and the code argument.
      try
      {

        //DB반영
        string query = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetInventory_Output,
                                                            "1",
                                                            Utils.BaseSingleton<Config>.Instance.configData.userID,

                                                            Common.GetMAXCode("173").ToString(),
                                                            invertoryOutput_Info.ProductCD, invertoryOutput_Info.CustomerCD,
                                                            invertoryOutput_Info.StoreCD, invertoryOutput_Info.DepartmentCD,
                                                            invertoryOutput_Info.Quantity,
                                                            invertoryOutput_Info.UnitPriceCC,
                                                            invertoryOutput_Info.UnitPriceFC,
                                                            invertoryOutput_Info.ExchangeRates,
                                                            invertoryOutput_Info.AveAmount,
                                                            amountCC,
                                                            amountFC,
                                                            invertoryOutput_Info.Summary,
                                                            invertoryOutput_Info.State, invertoryOutput_Info.StateCD,
                                                            invertoryOutput_Info.InventoryYMD,
                                                            Common.VarSTOCKCALCNO.ToString(),
                                                            "0",
                                                            invertoryOutput_Info.AmountShare,
                                                            invertoryOutput_Info.AmountTotal,
                                                            invertoryOutput_Info.ShareType
                                                          );
        // The query text is written to the log procedure, with the user serial, before it runs. If
        // the log call throws, the catch below returns false and the insert is never executed.
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company,query, StringEx.ToInt32(Common.VarUSERSN));



        // The data procedure's result is discarded. Success is signalled only by the absence of an
        // exception.
        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
      }
      catch (Exception e)
      {
        // An exception is shown to the user and traced with the same message, and the method
        // returns false.
        Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        return false;
      }

      return true;
    }
    #endregion
    #region Udpate
    /// <summary>
    /// Same flow as Insert with process type "2". The record is identified by its existing OutputCD
    /// instead of a newly generated code, so OutputCD is the only field validated.
    /// </summary>
    public bool Update(object data)
    {
      invertoryOutput_Info = data as InventoryOutput_Info;

      #region null체크
      // A record with a blank OutputCD is rejected here, so Update cannot create a new row.
      if (IsNull(invertoryOutput_Info) ||
         StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.OutputCD))
        return false;
      #endregion

      #region 금액계산
      //출고금액(원화) = 수량 * 단가(원화)
      double amountCC = 0;

      //단가(원화)가 0보다 큰 경우
      if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceCC != 0)
        amountCC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceCC;

      //출고금액(외화) = 수량 * 단가(외화)
      double amountFC = 0;

      //단가(외화)가 0보다 큰 경우
      if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceFC != 0)
        amountFC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceFC;
      #endregion

      // The amounts are computed the same way as in Insert. For example, a quantity of 3 and a
      // unit price of 1500 send amountCC as 4500. A zero quantity or price sends 0.
      try
      {

        //DB반영
        string query = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetInventory_Output,
                                                            "2",
                                                            Utils.BaseSingleton<Config>.Instance.configData.userID,

                                                            invertoryOutput_Info.OutputCD,
                                                            invertoryOutput_Info.ProductCD, invertoryOutput_Info.CustomerCD,
                                                            invertoryOutput_Info.StoreCD, invertoryOutput_Info.DepartmentCD,
                                                            invertoryOutput_Info.Quantity, 
                                                            invertoryOutput_Info.UnitPriceCC,
                                                            invertoryOutput_Info.UnitPriceFC,
                                                            invertoryOutput_Info.ExchangeRates,
                                                            invertoryOutput_Info.AveAmount,
                                                            amountCC,
                                                            amountFC,
                                                            invertoryOutput_Info.Summary,
                                                            invertoryOutput_Info.State, invertoryOutput_Info.StateCD,
                                                            invertoryOutput_Info.InventoryYMD,
                                                            Common.VarSTOCKCALCNO.ToString(),
                                                            "0",
                                                            invertoryOutput_Info.AmountShare,
                                                            invertoryOutput_Info.AmountTotal,
                                                            invertoryOutput_Info.ShareType
                                                          );

        // As in Insert, the log entry is written first and the update runs only if logging
        // succeeds.
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, query, StringEx.ToInt32(Common.VarUSERSN));

        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

      }
      catch (Exception e)
      {
        Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        return false;
      }

      return true;
    }
    #endregion
    #region Delete
    /// <summary>
    /// Sends process type "3" for an existing OutputCD. The full field list and the computed
    /// amounts still go to the procedure, so the argument count matches Insert and Update.
    /// </summary>
    public bool Delete(object data)
    {
      invertoryOutput_Info = data as InventoryOutput_Info;

      #region null체크
      if (IsNull(invertoryOutput_Info) ||
         StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.OutputCD))
        return false;
      #endregion

      #region 금액계산
      //출고금액(원화) = 수량 * 단가(원화)
      double amountCC = 0;

      //단가(원화)가 0보다 큰 경우
      if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceCC != 0)
        amountCC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceCC;

      //출고금액(외화) = 수량 * 단가(외화)
      double amountFC = 0;

      //단가(외화)가 0보다 큰 경우
      if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceFC != 0)
        amountFC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceFC;
      #endregion

      try
      {

        //DB반영
        string query = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_SetInventory_Output,
                                                            "3",
                                                            Utils.BaseSingleton<Config>.Instance.configData.userID,

                                                            invertoryOutput_Info.OutputCD,
                                                            invertoryOutput_Info.ProductCD, invertoryOutput_Info.CustomerCD,
                                                            invertoryOutput_Info.StoreCD, invertoryOutput_Info.DepartmentCD,
                                                            invertoryOutput_Info.Quantity, 
                                                            invertoryOutput_Info.UnitPriceCC,
                                                            invertoryOutput_Info.UnitPriceFC,
                                                            invertoryOutput_Info.ExchangeRates,
                                                            invertoryOutput_Info.AveAmount,
                                                            amountCC,
                                                            amountFC,
                                                            invertoryOutput_Info.Summary,
                                                            invertoryOutput_Info.State, invertoryOutput_Info.StateCD,
                                                            invertoryOutput_Info.InventoryYMD,
                                                            Common.VarSTOCKCALCNO.ToString(),
                                                            "0",
                                                            invertoryOutput_Info.AmountShare,
                                                            invertoryOutput_Info.AmountTotal,
                                                            invertoryOutput_Info.ShareType
                                                          );

        // The same log-then-execute order as Insert and Update.
        Net_Procedur.Instance.execute(Net_Define.Net_SetLogDataInput, Net_DB.Net_DB_Company, query, StringEx.ToInt32(Common.VarUSERSN));

        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);

      }
      catch (Exception e)
      {
        Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        return false;
      }

      return true;
    }
    #endregion

    #region 프로시저 정보
    /// <summary>
    /// Builds the insert record for a caller to execute instead of running it here. Invalid input
    /// returns a default setInventory_Output rather than null, so callers always receive an object.
    /// </summary>
    public setInventory_Output GetInsertData(double amount, object data)
    {
      invertoryOutput_Info = data as InventoryOutput_Info;

      #region null체크
      setInventory_Output setInventory_Output = new setInventory_Output();

      // The same validation as Insert. On failure the empty object is returned before any code is
      // generated.
      if (IsNull(invertoryOutput_Info) ||
         StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.ProductCD) ||
         StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.StoreCD) ||
         StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.InventoryYMD.ToString()))
      {
        return setInventory_Output;
      }
      #endregion

      #region 금액계산
      //출고금액(외화) = 수량 * 단가(외화)
      double amountFC = 0;

      // A foreign-currency amount already on the record takes priority. Only when it is zero is it
      // computed as quantity times foreign unit price, for example 10 × 1.5 = 15.
      if (invertoryOutput_Info.AmountFC != 0)
        amountFC = invertoryOutput_Info.AmountFC;
      //단가(외화)가 0보다 큰 경우
      else if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceFC != 0)
        amountFC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceFC;
      #endregion

      try
      {
        setInventory_Output.pcsType = "1";
        setInventory_Output.spName = "setInventory_Output";

        // A new output code is generated here, so each call for the same record produces a
        // different code.
        setInventory_Output.ouputCD = Common.GetMAXCode("173").ToString();
        setInventory_Output.ptCD = invertoryOutput_Info.ProductCD;
        setInventory_Output.ctCD = invertoryOutput_Info.CustomerCD;
        setInventory_Output.stCD = invertoryOutput_Info.StoreCD;
        setInventory_Output.quantity = invertoryOutput_Info.Quantity;
        setInventory_Output.unitPriceCC = invertoryOutput_Info.UnitPriceCC;
        setInventory_Output.unitPriceFC = invertoryOutput_Info.UnitPriceFC;
        setInventory_Output.exchangeRates = invertoryOutput_Info.ExchangeRates;
        setInventory_Output.aveAmount = invertoryOutput_Info.AveAmount;
        // amountCC is copied from the record as is, not computed, so it must already be set, for
        // example by InitInfo_COGS_Inventory_Output.
        setInventory_Output.amountCC = invertoryOutput_Info.AmountCC;
        setInventory_Output.amountFC = amountFC;
        setInventory_Output.summary = invertoryOutput_Info.Summary;
        setInventory_Output.state = invertoryOutput_Info.State;
        setInventory_Output.stateCD = invertoryOutput_Info.StateCD;
        setInventory_Output.inventoryYMD = invertoryOutput_Info.InventoryYMD;
        setInventory_Output.stockcalcType = Common.VarSTOCKCALCNO.ToString();
        // Every record built by these helpers is marked with isChit "1", whereas Insert, Update
        // and Delete pass "0" in the matching argument.
        setInventory_Output.isChit = "1";
        setInventory_Output.userID = Utils.BaseSingleton<Config>.Instance.configData.userID;
        setInventory_Output.amountshare = invertoryOutput_Info.AmountShare;
        setInventory_Output.amounttotal = invertoryOutput_Info.AmountTotal;
        setInventory_Output.sharetype = invertoryOutput_Info.ShareType;
        setInventory_Output.fc_type = invertoryOutput_Info.fc_type;
        setInventory_Output.finishedCD = invertoryOutput_Info.finishedCD;

        setInventory_Output.unit_cd = invertoryOutput_Info.UnitCD;
        setInventory_Output.unit_convert_rate = invertoryOutput_Info.UnitConvertRate;
        setInventory_Output.unit_convert_type = invertoryOutput_Info.UnitConvertType;
      }
      catch (Exception e)
      {
        // On failure a fresh default object is returned, discarding any fields already set.
        Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
        return new setInventory_Output();
      }

      return setInventory_Output;
    }
    /// <summary>
    /// The update counterpart of GetInsertData. It keeps the record's existing OutputCD and uses
    /// process type "2". It returns a default object when the record is null or OutputCD is blank.
    /// </summary>
    public setInventory_Output GetUpdateData(double amount, object data)
    {
      invertoryOutput_Info = data as InventoryOutput_Info;
      setInventory_Output setInventory_Output = new setInventory_Output();

      #region null체크
      if (IsNull(invertoryOutput_Info) ||
         StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.OutputCD))
        return setInventory_Output;
      #endregion

      #region 금액계산
      //출고금액(외화) = 수량 * 단가(외화)
      double amountFC = 0;

      // The same foreign-amount rule as GetInsertData: a stored nonzero AmountFC wins, otherwise
      // quantity × UnitPriceFC.
      if (invertoryOutput_Info.AmountFC != 0)
        amountFC = invertoryOutput_Info.AmountFC;

        //단가(외화)가 0보다 큰 경우
      else if (invertoryOutput_Info.Quantity != 0 && invertoryOutput_Info.UnitPriceFC != 0)
        amountFC = invertoryOutput_Info.Quantity * invertoryOutput_Info.UnitPriceFC;
      #endregion

      try
      {
        setInventory_Output.pcsType = "2";
        setInventory_Output.spName = "setInventory_Output";

        // The existing code is reused, so no new code is generated for updates.
        setInventory_Output.ouputCD = invertoryOutput_Info.OutputCD;
        setInventory_Output.ptCD = invertoryOutput_Info.ProductCD;
        setInventory_Output.ctCD = invertoryOutput_Info.CustomerCD;
        setInventory_Output.stCD = invertoryOutput_Info.StoreCD;
        setInventory_Output.quantity = invertoryOutput_Info.Quantity;
        setInventory_Output.unitPriceCC = invertoryOutput_Info.UnitPriceCC;
        setInventory_Output.unitPriceFC = invertoryOutput_Info.UnitPriceFC;
        setInventory_Output.exchangeRates = invertoryOutput_Info.ExchangeRates;
        setInventory_Output.aveAmount = invertoryOutput_Info.AveAmount;
        setInventory_Output.amountCC = invertoryOutput_Info.AmountCC;
        setInventory_Output.amountFC = amountFC;
        setInventory_Output.summary = invertoryOutput_Info.Summary;
        setInventory_Output.state = invertoryOutput_Info.State;
        setInventory_Output.stateCD = invertoryOutput_Info.StateCD;
        setInventory_Output.inventoryYMD = invertoryOutput_Info.InventoryYMD;
        setInventory_Output.stockcalcType = Common.VarSTOCKCALCNO.ToString();
        setInventory_Output.isChit = "1";
        setInventory_Output.amountshare = invertoryOutput_Info.AmountShare;
        setInventory_Output.amounttotal = invertoryOutput_Info.AmountTotal;
        setInventory_Output.sharetype = invertoryOutput_Info.ShareType;
        setInventory_Output.userID = Utils.BaseSingleton<Config>.Instance.configData.userID;
        setInventory_Output.fc_type = invertoryOutput_Info.fc_type;
        setInventory_Output.finishedCD = invertoryOutput_Info.finishedCD;

        setInventory_Output.unit_cd = invertoryOutput_Info.UnitCD;
        setInventory_Output.unit_convert_rate = invertoryOutput_Info.UnitConvertRate;
        setInventory_Output.unit_convert_type = invertoryOutput_Info.UnitConvertType;
      }
      catch (Exception e)
      {
        // Unlike GetInsertData, the object built so far is returned after an exception is
        // reported.
        Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
      }

      return setInventory_Output;
    }
    /// <summary>
    /// Fills only the process type, procedure name, output code and user ID, since a delete needs
    /// only the key.
    /// </summary>
    public setInventory_Output GetDeleteData(double amount, object data)
    {
      invertoryOutput_Info = data as InventoryOutput_Info;
      setInventory_Output setInventory_Output = new setInventory_Output();

      #region null체크
      if (IsNull(invertoryOutput_Info) ||
         StringUtil.IsNullOrWhiteSpace(invertoryOutput_Info.OutputCD))
        return setInventory_Output;
      #endregion

      try
      {
        setInventory_Output.pcsType = "3";
        setInventory_Output.spName = "setInventory_Output";

        setInventory_Output.ouputCD = invertoryOutput_Info.OutputCD;
        setInventory_Output.userID = Utils.BaseSingleton<Config>.Instance.configData.userID;
      }
      catch (Exception e)
      {
        Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
      }

      return setInventory_Output;
    }

    /// <summary>
    /// Returns null when the data is null or its adjustType is not 出庫-equivalent AdjustType.출고.
    /// Otherwise it returns a list, possibly empty, with one entry per outputList row whose first
    /// column is "1", "2" or "3". Rows with any other value are skipped.
    /// </summary>
    public static List<setInventory_Output> InputDataProcess_Inventory_Output(InventoryData _inventoryData, string chitDetailCD, DateTime _chitYMD)
    {
      if (_inventoryData == null)
        return null;

      List<setInventory_Output> setInventory_List = null;

      //재고출고
      if (_inventoryData.adjustType == AdjustType.출고)
      {
        // The list is created only for AdjustType.출고, so other adjust types return null rather
        // than an empty list.
        setInventory_List = new List<setInventory_Output>();

        //DB
        InventoryOutput inventoryOutput = new InventoryOutput();

        foreach (DataRow input in _inventoryData.outputList.Rows)
        {
          // Each row gets its own instance, so the shared invertoryOutput_Info field of one row's
          // call never affects another row's.
          InventoryOutput inventoryOutputChit = new InventoryOutput();
          // Column 0 holds the process type and column 1 an InventoryOutput_Info object. ItemArray
          // copies the array but not the object, so the StateCD assignment below changes the
          // record stored in the row.
          InventoryOutput_Info inventoryOutput_Info = (InventoryOutput_Info)input.ItemArray[1];
          inventoryOutput_Info.StateCD = chitDetailCD;
          
          //출고입력
          if (input.ItemArray[0].ToString() == "1")//input("pcsType")
          {
            // GetInsertData generates a new output code on each call, so converting the same rows
            // twice produces different codes.
            setInventory_List.Add(inventoryOutputChit.GetInsertData( _inventoryData.amount, inventoryOutput_Info));
          }
          //출고수정
          else
          {
            // "1" and "2" are mutually exclusive through this else, and "3" is checked separately
            // below. Each row still adds at most one entry, because its type has only one value.
            if (input.ItemArray[0].ToString() == "2")
              setInventory_List.Add(inventoryOutputChit.GetUpdateData( _inventoryData.amount, inventoryOutput_Info));
          }
          //출고삭제
          if (input.ItemArray[0].ToString() == "3")
          {
            // Delete entries carry only the key and user ID, taken from the row's OutputCD.
            setInventory_List.Add(inventoryOutputChit.GetDeleteData(_inventoryData.amount, inventoryOutput_Info));
          }
          
        }
      }

      return setInventory_List;
    }

    #region 출고 원가계산
    /// <summary>
    /// Recomputes cost figures on every non-delete row and rebuilds the totals on _inventoryData.
    /// After it runs, every remaining row has type "1", so a later
    /// InputDataProcess_Inventory_Output call turns each one into insert data with a new code.
    /// </summary>
    public static void InitInfo_COGS_Inventory_Output(InventoryData _inventoryData, string chitDetailCD)
    {
      if (_inventoryData == null)
        return;

      //재고출고
      if (_inventoryData.adjustType == AdjustType.출고)
      {
        InventoryOutput inventoryOutputChit = new InventoryOutput();

        // Totals are reset first because the loop adds every kept row's amounts. Without the
        // reset, a second call would double-count.
        _inventoryData.amount = 0;
        _inventoryData.fc_amount = 0;

        List<DataRow> removeDatas = new List<DataRow>();
        foreach (DataRow row in _inventoryData.outputList.Rows)
        {
          // The static Equals compares the stored value with the string "3". A value stored as a
          // non-string, for example the number 3, does not match and is treated as a kept row.
          if (Equals(row[0], "3"))//DELETE
          {
            // Rows are collected here and removed after the loop, because removing from Rows while
            // enumerating it throws InvalidOperationException.
            removeDatas.Add(row);
          }
          else
          {
            // Kept rows, including former updates, are reset to insert.
            row[0] = "1";//INSERT

            InventoryOutput_Info inventoryOutput_Info = (InventoryOutput_Info)row.ItemArray[1];
            inventoryOutput_Info.StateCD = chitDetailCD;

            // The average cost becomes the local unit price. For example, quantity 10 and
            // AveAmount 1200 give AmountCC 12000.
            inventoryOutput_Info.UnitPriceCC = inventoryOutput_Info.AveAmount;
            inventoryOutput_Info.AmountCC = inventoryOutput_Info.Quantity * inventoryOutput_Info.UnitPriceCC;
            //환산단가 계산
            if (inventoryOutput_Info.ExchangeRates > 0)
              inventoryOutput_Info.UnitPriceFC = inventoryOutput_Info.UnitPriceCC / inventoryOutput_Info.ExchangeRates;

            inventoryOutput_Info.AmountFC = inventoryOutput_Info.Quantity * inventoryOutput_Info.UnitPriceFC;
            // AmountTotal adds the shared amount to the local amount. With AmountShare 500, the
            // example totals 12500.
            inventoryOutput_Info.AmountTotal = inventoryOutput_Info.AmountCC + inventoryOutput_Info.AmountShare;

            _inventoryData.amount += inventoryOutput_Info.AmountCC;
            _inventoryData.fc_amount += inventoryOutput_Info.AmountFC;
          }
        }

        // Removal happens after the loop, so the deleted rows never reach
        // InputDataProcess_Inventory_Output. Their amounts are also excluded from the totals
        // above.
        removeDatas.ForEach(x => _inventoryData.outputList.Rows.Remove(x));
      }
    }
    #endregion 출고 원가계산
    #endregion 프로시저 정보

    //생산 제품/원재료 저장
    public bool Save_ProduceData(InventoryData _inventoryData, string chitDetailCD)
    {
      // The product and material lists are turned into one SQL text and sent in a single
      // executeTable call. Statements are appended with trailing semicolons, so their order
      // follows the list order.
      try
      {
        string query = "";

        //생산제품 리스트
        foreach (Produce_Product info in _inventoryData.produce_products)
        {
          // Process type "1" inserts under a newly generated code, "2" updates by the existing
          // code, and "3" marks the row with ISDEL = '1' rather than removing it. Any other type
          // adds nothing.
          switch (info.pcsType)
          {
            // The new product code is generated here, so each inserted product gets its own code
            // and the STATE_CD of the given chit detail.
            case "1"://입력
              string cD = Common.GetMAXCode("87-PP");
    query = query + string.Format("INSERT INTO produce_products (PRODUCE_PRODUCT_CD, STATE_CD, FINISHED_CD, QUANTITY) VALUES ('{0}', '{1}', '{2}', '{3}'); ",
                                                EscapeSql(cD), EscapeSql(chitDetailCD), EscapeSql(info.finishCD), EscapeSql(info.quantity));
              break;
            case "2"://수정
              query = query + string.Format("UPDATE produce_products SET FINISHED_CD = '{0}', QUANTITY = '{1}' WHERE PRODUCE_PRODUCT_CD = '{2}';  ",
                                                   EscapeSql(info.finishCD), EscapeSql(info.quantity), EscapeSql(info.produce_productCD));
              break;
            case "3"://삭제
              // A delete is skipped when the product has no code, so an entry without a stored
              // code adds no statement.
              if (info.produce_productCD != "")
                query = query + string.Format("UPDATE produce_products SET ISDEL = '1' WHERE PRODUCE_PRODUCT_CD = '{0}' ; ", EscapeSql(info.produce_productCD));

              break;
          }
        }

        //생산원재료 리스트
        foreach (Produce_Material info in _inventoryData.produce_materials)
        {
          switch (info.pcsType)
          {
            // Materials follow the same pattern with their own code prefix. They also store the
            // material code and the quantity formula.
            case "1"://입력
              string cD = Common.GetMAXCode("87-PM");
              query = query + string.Format("INSERT INTO produce_materials (PRODUCE_MATERIAL_CD, STATE_CD, FINISHED_CD, MATERIALS_CD, QUANTITY_FORMULA, QUANTITY) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}'); ",
                                                                          EscapeSql(cD), EscapeSql(chitDetailCD), EscapeSql(info.finishCD), EscapeSql(info.materialCD), EscapeSql(info.quantity_formula), EscapeSql(info.quantity));
              break;
            case "2"://수정
              query = query + string.Format("UPDATE produce_materials SET FINISHED_CD = '{0}', MATERIALS_CD = '{1}', QUANTITY_FORMULA = '{2}', QUANTITY = '{3}' WHERE PRODUCE_MATERIAL_CD = '{4}';  ",
                                                                          EscapeSql(info.finishCD), EscapeSql(info.materialCD), EscapeSql(info.quantity_formula), EscapeSql(info.quantity), EscapeSql(info.procduce_materialCD));
              break;
            case "3"://삭제
              // The same rule as for products: a material without a code adds no delete statement.
              if (info.procduce_materialCD != "")
                query = query + string.Format("UPDATE produce_materials SET ISDEL = '1' WHERE PRODUCE_MATERIAL_CD = '{0}' ; ", EscapeSql(info.procduce_materialCD));

              break;
          }
        }

        //쿼리 검사
        if (query.Trim() != "")
        {
          // Runs only when at least one statement was built. An empty text returns false and sends
          // nothing.
          Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Company);
        }
        else
          return false;
      }
      catch (Exception e)
      {
        // Failures, including exceptions from GetMAXCode, are reported and traced.
        Ne_MessageBox.Instance.show(e.Message, "error", MessageBoxExButton.OK);
        Ne_TraceOutput.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);
      }

      return true;
    }

    /// <summary>
    /// null object return true
    /// </summary>
    /// <param name="target"></param>
    /// <returns></returns>
    protected bool IsNull(object target)
    {
      // Shows a message box as a side effect, so callers that use it for validation also alert the
      // user on a null record. Blank-field failures in the same checks show nothing.
      if (target == null)
      {
        Ne_MessageBox.Instance.show("Data is null!", "error", MessageBoxExButton.OK);

        return true;
      }
      else
        return false;
    }

    /// <summary>
    /// Makes any value fit inside a single-quoted SQL literal. Null becomes an empty string.
    /// Backslashes are doubled first and single quotes second, so O'Neil becomes O''Neil and a\b
    /// becomes a\\b, and the quotes added in the second step are not touched by the first.
    /// </summary>
    private static string EscapeSql(object value)
    {
      string text = value == null ? string.Empty : value.ToString();
      return text.Replace("\\", "\\\\").Replace("'", "''");
    }
  }
}
