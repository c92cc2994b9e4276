/*
 * Holds one bill loss record as plain strings: release and loss codes, a From/To number range, a
 * bill number, a loss type, a reason, a loss date, a deletion flag and symbol fields. The
 * constructor that takes a DateTime turns the date into text and also sets VatChitType. The
 * constructor that takes the date as a string stores it unchanged. Bill_Symbol and Form_Symbol are
 * set by no constructor, only through their properties.
 */
#pragma warning disable 1591

using System;

class BillLoss
{
	private string _BillLossCD;
	private string _Bill_Release_CD;
	private string _From_Num;
	private string _To_Num;
	private string _BillNum;
	private string _BillLoss_Type;
	private string _Reason;
	/// <summary>
	/// Stored as text; the DateTime constructor writes it as eight digits, year then two-digit
	/// month then two-digit day.
	/// </summary>
	private string _Loss_YMD;
	private string _Isdel;
	private string _Bill_Symbol;
	private string _Form_Symbol;
	private string _VatChitType;

	#region Properties
	public string BillLossCD
	{
		get { return _BillLossCD; }
		set { _BillLossCD = value; }
	}

	public string Bill_Release_CD
	{
		get { return _Bill_Release_CD; }
		set { _Bill_Release_CD = value; }
	}

	public string From_Num
	{
		get { return _From_Num; }
		set { _From_Num = value; }
	}

	public string To_Num
	{
		get { return _To_Num; }
		set { _To_Num = value; }
	}

	public string BillNum
	{
		get { return _BillNum; }
		set { _BillNum = value; }
	}

	public string BillLoss_Type
	{
		get { return _BillLoss_Type; }
		set { _BillLoss_Type = value; }
	}

	public string Reason
	{
		get { return _Reason; }
		set { _Reason = value; }
	}

	public string Loss_YMD
	{
		get { return _Loss_YMD; }
		set { _Loss_YMD = value; }
	}


	public string Isdel
	{
		get { return _Isdel; }
		set { _Isdel = value; }
	}

	public string Bill_Symbol
	{
		get { return _Bill_Symbol; }
		set { _Bill_Symbol = value; }
	}

	public string Form_Symbol
	{
		get { return _Form_Symbol; }
		set { _Form_Symbol = value; }
	}

	public string VatChitType
	{
		get { return _VatChitType; }
		set { _VatChitType = value; }
	}

	#endregion

	public BillLoss()
	{

	}

	/// <summary>
	/// The date string goes into Loss_YMD unchanged, with no format check; VatChitType, Bill_Symbol
	/// and Form_Symbol stay null.
	/// </summary>
	public BillLoss(string _BillLosscd, string _billreleasecd, string _fromnum, string _tonum, string _billnum, string _billtype, string _Reason, string _closedate, string _isdel)
	{
		this.BillLossCD = _BillLosscd;
		this.Bill_Release_CD = _billreleasecd;
		this.From_Num = _fromnum;
		this.To_Num = _tonum;
		this.BillNum = _billnum;
		this.BillLoss_Type = _billtype;
		this.Reason = _Reason;
		this.Loss_YMD = _closedate;
		this.Isdel = _isdel;
	}


	/// <summary>
	/// When _vatChitType is omitted, VatChitType becomes an empty string, not null as with the
	/// string-date constructor.
	/// </summary>
	public BillLoss(string _BillLosscd, string _billreleasecd, string _fromnum, string _tonum, string _billnum, string _billtype, string _Reason, DateTime _lossdate, string _isdel, string _vatChitType="" )
	{
		this.BillLossCD = _BillLosscd;
		this.Bill_Release_CD = _billreleasecd;
		this.From_Num = _fromnum;
		this.To_Num = _tonum;
		this.BillNum = _billnum;
		this.BillLoss_Type = _billtype;
		this.Reason = _Reason;
		this.Isdel = _isdel;
		// .Date drops the time of day, so any two times on the same day give the same eight-digit
		// string.
		this.Loss_YMD = _lossdate.Date.ToString("yyyyMMdd");
		this.VatChitType = _vatChitType;
	}
}
