/*
 * Holds one fixed-asset record as a mutable set of values. Each value sits behind a get/set
 * property that stores and returns it unchanged, with no validation, conversion or update of other
 * fields. Callers fill it in one of three ways: through the long constructor, which sets every
 * property except STATENAME and TYPE_NM; through the short constructor, which sets a subset; or
 * field by field after the parameterless constructor. Dates, month counts and the quantity are
 * kept as strings, while money amounts and the rate are doubles.
 */
namespace AccountManager.Class
{
	public class FixedAssetManagement
	{
		private string faCd;

		private string faAccCd;

		private string faDepAccCd;

		private string faExAccCd;

		private string departmentCd;

		private string faNm;

		private string faNmEn;

		/// <summary>
		/// The three money fields are independent. Nothing here computes ACQ_MONEY from FC_ACQMONEY
		/// and EX_RATE, so changing one leaves the others as they were.
		/// </summary>
		private double fcAcqMoney;

		private double exRate;

		private double acqMoney;

		/// <summary>
		/// The date fields are plain strings. Nothing here checks their format or their order
		/// relative to each other, including the stop date further down.
		/// </summary>
		private string acqYmd;

		private string useYmd;

		private string depMonth;

		private string peMonth;

		/// <summary>
		/// Quantity is a string, so any arithmetic on it needs a parse by the caller, and a
		/// non-numeric value is accepted as is.
		/// </summary>
		private string quantity;

		private string ccType;

		private string fcType;

		private string storeCd;

		private string cultureCd;

		/// <summary>
		/// STATE and stateName are stored separately. Setting STATE does not change STATENAME, and
		/// only the short constructor sets STATENAME.
		/// </summary>
		private int state;

		private string stateName;

		private double hangMoney;

		private string stopYmd;

		private string reasonSell;

		private string faProductCd;

		/// <summary>
		/// Both enum-typed fields start at the enum's zero value until a constructor or setter
		/// assigns them. The short constructor never assigns chitTypeValue.
		/// </summary>
		private AM_Enums.전표종류 chitTypeValue;

		private string chitCdInfo;

		private string chitDetailCd;

		private AM_Enums.입력상태 inputType;

		private string typeNm;

		private string totDepMonth;

		private string vatChitNo;

		private string vatYmd;

		private string vatChitNoBuy;

		private string vatYmdBuy;

		private string unitNm;

		private string managementCd;

		public string FA_CD
		{
			get
			{
				return faCd;
			}
			set
			{
				faCd = value;
			}
		}

		public string FA_ACC_CD
		{
			get
			{
				return faAccCd;
			}
			set
			{
				faAccCd = value;
			}
		}

		public string FADEP_ACC_CD
		{
			get
			{
				return faDepAccCd;
			}
			set
			{
				faDepAccCd = value;
			}
		}

		public string FAEX_ACC_CD
		{
			get
			{
				return faExAccCd;
			}
			set
			{
				faExAccCd = value;
			}
		}

		public string DEPARTMENT_CD
		{
			get
			{
				return departmentCd;
			}
			set
			{
				departmentCd = value;
			}
		}

		public string FA_NM
		{
			get
			{
				return faNm;
			}
			set
			{
				faNm = value;
			}
		}

		public string FA_NM_EN
		{
			get
			{
				return faNmEn;
			}
			set
			{
				faNmEn = value;
			}
		}

		public double FC_ACQMONEY
		{
			get
			{
				return fcAcqMoney;
			}
			set
			{
				fcAcqMoney = value;
			}
		}

		public double EX_RATE
		{
			get
			{
				return exRate;
			}
			set
			{
				exRate = value;
			}
		}

		public double ACQ_MONEY
		{
			get
			{
				return acqMoney;
			}
			set
			{
				acqMoney = value;
			}
		}

		public string ACQ_YMD
		{
			get
			{
				return acqYmd;
			}
			set
			{
				acqYmd = value;
			}
		}

		public string USE_YMD
		{
			get
			{
				return useYmd;
			}
			set
			{
				useYmd = value;
			}
		}

		public string DEP_MONTH
		{
			get
			{
				return depMonth;
			}
			set
			{
				depMonth = value;
			}
		}

		public string PE_MONTH
		{
			get
			{
				return peMonth;
			}
			set
			{
				peMonth = value;
			}
		}

		public string QUANTITY
		{
			get
			{
				return quantity;
			}
			set
			{
				quantity = value;
			}
		}

		public string CC_TYPE
		{
			get
			{
				return ccType;
			}
			set
			{
				ccType = value;
			}
		}

		public string FC_TYPE
		{
			get
			{
				return fcType;
			}
			set
			{
				fcType = value;
			}
		}

		public string STORE_CD
		{
			get
			{
				return storeCd;
			}
			set
			{
				storeCd = value;
			}
		}

		public string CULTURE_CD
		{
			get
			{
				return cultureCd;
			}
			set
			{
				cultureCd = value;
			}
		}

		public int STATE
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
			}
		}

		public string STATENAME
		{
			get
			{
				return stateName;
			}
			set
			{
				stateName = value;
			}
		}

		public double HANG_MONEY
		{
			get
			{
				return hangMoney;
			}
			set
			{
				hangMoney = value;
			}
		}

		public string STOP_YMD
		{
			get
			{
				return stopYmd;
			}
			set
			{
				stopYmd = value;
			}
		}

		public string REASONSELL
		{
			get
			{
				return reasonSell;
			}
			set
			{
				reasonSell = value;
			}
		}

		public string FA_PRODUCT_CD
		{
			get
			{
				return faProductCd;
			}
			set
			{
				faProductCd = value;
			}
		}

		public AM_Enums.전표종류 chitType
		{
			get
			{
				return chitTypeValue;
			}
			set
			{
				chitTypeValue = value;
			}
		}

		public string CHITCDINFO
		{
			get
			{
				return chitCdInfo;
			}
			set
			{
				chitCdInfo = value;
			}
		}

		public string CHITDETAIL_CD
		{
			get
			{
				return chitDetailCd;
			}
			set
			{
				chitDetailCd = value;
			}
		}

		public AM_Enums.입력상태 Type
		{
			get
			{
				return inputType;
			}
			set
			{
				inputType = value;
			}
		}

		public string TYPE_NM
		{
			get
			{
				return typeNm;
			}
			set
			{
				typeNm = value;
			}
		}

		public string TOT_DEP_MONTH
		{
			get
			{
				return totDepMonth;
			}
			set
			{
				totDepMonth = value;
			}
		}

		public string VAT_CHIT_NO
		{
			get
			{
				return vatChitNo;
			}
			set
			{
				vatChitNo = value;
			}
		}

		public string VAT_YMD
		{
			get
			{
				return vatYmd;
			}
			set
			{
				vatYmd = value;
			}
		}

		public string VAT_CHIT_NO_BUY
		{
			get
			{
				return vatChitNoBuy;
			}
			set
			{
				vatChitNoBuy = value;
			}
		}

		public string VAT_YMD_BUY
		{
			get
			{
				return vatYmdBuy;
			}
			set
			{
				vatYmdBuy = value;
			}
		}

		public string UNIT_NM
		{
			get
			{
				return unitNm;
			}
			set
			{
				unitNm = value;
			}
		}

		public string MANAGEMENT_CD
		{
			get
			{
				return managementCd;
			}
			set
			{
				managementCd = value;
			}
		}

		/// <summary>
		/// Leaves every string field null, every double at 0 and the int and enum fields at their
		/// zero values. Callers then set what they need through the properties.
		/// </summary>
		public FixedAssetManagement()
		{
		}

		/// <summary>
		/// Assigns through the properties rather than the fields, so any logic later added to a
		/// setter also runs here. The six trailing parameters default to empty strings, so omitting
		/// them gives "" where the other constructors leave null.
		/// </summary>
		public FixedAssetManagement(string _FA_CD, string _FA_ACC_CD, string _FADEP_ACC_CD, string _FAEX_ACC_CD, string _DEPARTMENT_CD, string _FA_NM, string _FA_NM_EN, double _FC_ACQMONEY, double _EX_RATE, double _ACQ_MONEY, string _ACQ_YMD, string _USE_YMD, string _DEP_MONTH, string _PE_MONTH, string _QUANTITY, string _CC_TYPE, string _FC_TYPE, string _STORE_CD, string _CULTURE_CD, int _STATE, double _HANG_MONEY, string _STOP_YMD, string _REASONSELL, string _FA_PRODUCT_CD, AM_Enums.전표종류 _chitType, string _CHITCDINFO, AM_Enums.입력상태 _Type, string _CHITDETAIL_CD, string _TOT_DEP_MONTH, string _VAT_CHIT_NO_FA = "", string _VAT_YMD_FA = "", string _VAT_CHIT_NO_BUY = "", string _VAT_YMD_BUY = "", string _UNIT_NM = "", string _MANAGEMENT_CD = "")
		{
			FA_CD = _FA_CD;
			FA_ACC_CD = _FA_ACC_CD;
			FADEP_ACC_CD = _FADEP_ACC_CD;
			FAEX_ACC_CD = _FAEX_ACC_CD;
			DEPARTMENT_CD = _DEPARTMENT_CD;
			FA_NM = _FA_NM;
			FA_NM_EN = _FA_NM_EN;
			FC_ACQMONEY = _FC_ACQMONEY;
			EX_RATE = _EX_RATE;
			ACQ_MONEY = _ACQ_MONEY;
			ACQ_YMD = _ACQ_YMD;
			USE_YMD = _USE_YMD;
			DEP_MONTH = _DEP_MONTH;
			PE_MONTH = _PE_MONTH;
			QUANTITY = _QUANTITY;
			CC_TYPE = _CC_TYPE;
			FC_TYPE = _FC_TYPE;
			STORE_CD = _STORE_CD;
			CULTURE_CD = _CULTURE_CD;
			STATE = _STATE;
			HANG_MONEY = _HANG_MONEY;
			STOP_YMD = _STOP_YMD;
			REASONSELL = _REASONSELL;
			FA_PRODUCT_CD = _FA_PRODUCT_CD;
			chitType = _chitType;
			CHITCDINFO = _CHITCDINFO;
			Type = _Type;
			CHITDETAIL_CD = _CHITDETAIL_CD;
			TOT_DEP_MONTH = _TOT_DEP_MONTH;
			// The parameters with the _FA suffix land in VAT_CHIT_NO and VAT_YMD, while the _BUY
			// pair keeps its suffix in the property names.
			VAT_CHIT_NO = _VAT_CHIT_NO_FA;
			VAT_YMD = _VAT_YMD_FA;
			VAT_CHIT_NO_BUY = _VAT_CHIT_NO_BUY;
			VAT_YMD_BUY = _VAT_YMD_BUY;
			UNIT_NM = _UNIT_NM;
			MANAGEMENT_CD = _MANAGEMENT_CD;
		}

		/// <summary>
		/// Sets fourteen values and leaves the rest at their defaults. For example, FA_CD,
		/// DEPARTMENT_CD and the VAT fields stay null, FC_ACQMONEY and EX_RATE stay 0.0, and
		/// chitType keeps the enum's zero value. Code reading an object built this way sees those
		/// nulls and zeros.
		/// </summary>
		public FixedAssetManagement(string _FA_ACC_CD, string _FADEP_ACC_CD, string _FAEX_ACC_CD, string _FA_NM, string _FA_NM_EN, double _ACQ_MONEY, string _ACQ_YMD, string _USE_YMD, string _DEP_MONTH, string _QUANTITY, int _STATE, string _STATENAME, double _HANG_MONEY, AM_Enums.입력상태 _Type)
		{
			FA_ACC_CD = _FA_ACC_CD;
			FADEP_ACC_CD = _FADEP_ACC_CD;
			FAEX_ACC_CD = _FAEX_ACC_CD;
			FA_NM = _FA_NM;
			FA_NM_EN = _FA_NM_EN;
			ACQ_MONEY = _ACQ_MONEY;
			ACQ_YMD = _ACQ_YMD;
			USE_YMD = _USE_YMD;
			DEP_MONTH = _DEP_MONTH;
			QUANTITY = _QUANTITY;
			STATE = _STATE;
			// This is the only constructor that fills STATENAME. It takes the value from the
			// caller rather than deriving it from STATE.
			STATENAME = _STATENAME;
			HANG_MONEY = _HANG_MONEY;
			Type = _Type;
		}
	}
}
