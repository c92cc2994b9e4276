/*
 * Field-only structs for foreign-currency movements. Currency_Input and Currency_Output hold the
 * same amounts, rates and state, each with its own code and date fields; CurrencyData replaces
 * those with an adjustment type, and Currency_Ledger holds monthly figures for one currency and
 * account.
 */
using System;

namespace AccountManager
{
    /// <summary>
    /// 마스터 외화 현황
    /// </summary>
    public struct Currency_Input
    {
        public string pcsType;
        public string inputCD;
        public string currencyCD;
        public string accCD;
        public double quantity;
        public double exchangeRate;
        public double amountCC;
        public double bankExchangeRate;
        public DateTime fcDateTime;
        public double avExchangeRate;
        public string summary;
        public string state;
        public string stateCD;

        public DateTime inputYMD;
        public string userID;
    }
    /// <summary>
    /// 마스터 외화 현황
    /// </summary>
    public struct Currency_Output
    {
        public string pcsType;
        public string outputCD;
        public string currencyCD;
        public string accCD;
        public double quantity;
        public double exchangeRate;
        public double amountCC;
        public double bankExchangeRate;
        public DateTime fcDateTime;
        public double avExchangeRate;
        public string summary;
        public string state;
        public string stateCD;

        public DateTime outputYMD;
        public string userID;
    }
    public struct CurrencyData
    {
        public string pcsType;
        /// <summary>
        /// AM_Enums.AdjustType takes the place of the input/output code and date that the two
        /// structs above carry.
        /// </summary>
        public AM_Enums.AdjustType adjustType;
        public string currencyCD;
        public string accCD;
        public double quantity;
        public double exchangeRate;
        public double amountCC;
        public double bankExchangeRate;
        public DateTime fcDateTime;
        public double avExchangeRate;
        public string summary;
        public string state;
        public string stateCD;
    }

    /// <summary>
    /// dArray holds figures in pairs: for the month n back, index 2n-2 is FC and 2n-1 is LC, so
    /// dArray[2] and dArray[3] are two months back. The array stays null until assigned.
    /// </summary>
    public struct Currency_Ledger
    {
        public string currencyCD;
        public string accCD;
        /// <summary>
        /// {1개월전FC, 1개월전LC, 2개월FC, 2개월LC, ...}
        /// </summary>
        public double[] dArray;
    }
}
