/*
 * Pairs an integer Key with its display Text; the constructor sets both, and either can be changed
 * later through its property.
 */
#pragma warning disable 1591


class BillLossType
{
	private int _Key;
	private string _Text;

	#region Propertys
	public int Key
	{
		get { return _Key; }
		set { _Key = value; }
	}

	public string Text
	{
		get { return _Text; }
		set { _Text = value; }
	}

	#endregion

	public BillLossType(int _key, string _Text)
	{
		this.Key = _key;
		this.Text = _Text;
	}

}
