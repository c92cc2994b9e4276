/// <summary>
/// 訂正タイプのEntityクラス
/// </summary>
class BillLossType_EInvoice //訂正伝票情報用クラス
{
    /// <summary>
    /// Key
    /// </summary>
    public int Key { get; set; }
    /// <summary>
    /// Text
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// 引数有コンストラクタ
    /// </summary>
    /// <param name="_key"></param>
    /// <param name="_Text"></param>
    public BillLossType_EInvoice(int _key, string _Text)
    {
        // Key/Text pair for a correction type. Key is the stored value and Text is the label shown
        // to the user.
        this.Key = _key;
        this.Text = _Text;
    }
}//The end of class
