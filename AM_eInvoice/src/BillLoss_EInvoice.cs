using System;

/// <summary>
/// 訂正伝票のEntityクラス
/// </summary>
class BillLoss_EInvoice //訂正伝票情報用クラス
{
    /// <summary>
    /// 訂正伝票コード
    /// </summary>
    public string BillLossCD { get; set; }
    /// <summary>
    /// 伝票発行コード
    /// </summary>
    public string Bill_Release_CD { get; set; }
    /// <summary>
    /// 品番台帳StartNo      
    /// </summary>
    public string From_Num { get; set; }
    /// <summary>
    /// 品番台帳EndNo    
    /// </summary>
    public string To_Num { get; set; }
    /// <summary>
    /// 品番台帳No
    /// </summary>
    public string BillNum { get; set; }
    /// <summary>
    /// 訂正タイプ   
    /// </summary>
    public string BillLoss_Type { get; set; }
    /// <summary>
    /// 訂正理由
    /// </summary>
    public string Reason { get; set; }
    /// <summary>
    /// 作成日 
    /// </summary>
    public string Loss_YMD { get; set; }
    /// <summary>
    /// 削除フラグ      
    /// </summary>
    public string Isdel { get; set; }
    /// <summary>
    /// 帳票記号
    /// </summary>
    public string Bill_Symbol { get; set; }
    /// <summary>
    /// 品番記号
    /// </summary>
    public string Form_Symbol { get; set; }
    
    /// <summary>
    /// 消費税区分
    /// </summary>
    public string VatChitType { get; set; }
    /// <summary>
    /// Parameterless constructor leaves every property null; callers fill them through the setters.
    /// </summary>
    public BillLoss_EInvoice()
    {
    }

    /// <summary>
    /// 引数ありコンストラクタ
    /// </summary>
    /// <param name="BillLosscd"></param>
    /// <param name="billreleasecd"></param>
    /// <param name="fromnum"></param>
    /// <param name="tonum"></param>
    /// <param name="billnum"></param>
    /// <param name="billtype"></param>
    /// <param name="Reason"></param>
    /// <param name="closedate"></param>
    /// <param name="isdel"></param>
    public BillLoss_EInvoice(string _BillLosscd, string _billreleasecd, string _fromnum, string _tonum, string _billnum,
                      string _billtype, string _Reason, string _closedate, string _isdel)
    {
        // Loss_YMD is stored exactly as passed, with no format check, and VatChitType stays null
        // in this overload.
        this.BillLossCD = _BillLosscd; //訂正伝票コード   
        this.Bill_Release_CD = _billreleasecd;//伝票発行コード
        this.From_Num = _fromnum; //品番台帳StartNo   
        this.To_Num = _tonum;//品番台帳EndNo 
        this.BillNum = _billnum; //品番台帳No  
        this.BillLoss_Type = _billtype; //訂正タイプ  
        this.Reason = _Reason;//訂正理由    
        this.Loss_YMD = _closedate; //作成日     
        this.Isdel = _isdel;//削除フラグ    
    }

    /// <summary>
    /// 引数ありコンストラクタ
    /// </summary>
    /// <param name="_BillLosscd"></param>
    /// <param name="_billreleasecd"></param>
    /// <param name="_fromnum"></param>
    /// <param name="_tonum"></param>
    /// <param name="_billnum"></param>
    /// <param name="_billtype"></param>
    /// <param name="_Reason"></param>
    /// <param name="_lossdate"></param>
    /// <param name="_isdel"></param>
    public BillLoss_EInvoice(string _BillLosscd, string _billreleasecd, string _fromnum, string _tonum, string _billnum,
                      string _billtype, string _Reason, DateTime _lossdate, string _isdel, string _vatChitType = "")
    {
        // This overload takes the date as a DateTime and normalises it, unlike the string overload
        // above.
        this.BillLossCD = _BillLosscd; //訂正伝票コード   
        this.Bill_Release_CD = _billreleasecd;//伝票発行コード
        this.From_Num = _fromnum; //品番台帳StartNo   
        this.To_Num = _tonum;//品番台帳EndNo 
        this.BillNum = _billnum; //品番台帳No  
        this.BillLoss_Type = _billtype; //訂正タイプ    
        this.Reason = _Reason;//訂正理由    
        this.Isdel = _isdel;//削除フラグ  
        // Only the date part is kept, as an eight-digit yyyyMMdd string, so any two times on the
        // same day give the same value.
        this.Loss_YMD = _lossdate.Date.ToString("yyyyMMdd"); //作成日
        // Defaults to "" rather than null when the caller omits the tax category.
        this.VatChitType = _vatChitType;
    }
}//The end of class
