namespace AccountManager.Properties
{
	using System.Diagnostics;
	using System.Drawing;
	using System.Globalization;
	using System.ComponentModel;
	using System.Resources;
	using System.Reflection;
	using System.CodeDom.Compiler;

	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Resources()
		{
        }
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new ResourceManager("AccountManager.Properties.Resources", typeof(Resources).Assembly);
				return Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static Icon China
		{
			get
			{
				object obj = ResourceManager.GetObject("China", resourceCulture);
				return (Icon)obj;
            }
        }
        internal static Icon eur
        {
            get
            {
                object obj = ResourceManager.GetObject("eur", resourceCulture);
                return (Icon)obj;
            }
        }
        internal static Icon hk
        {
            get
            {
                object obj = ResourceManager.GetObject("hk", resourceCulture);
                return (Icon)obj;
            }
        }
        internal static Icon Japan
        {
            get
            {
                object obj = ResourceManager.GetObject("Japan", resourceCulture);
                return (Icon)obj;
            }
        }
        internal static Bitmap JPN_JAPAN
        {
            get
            {
                object obj = ResourceManager.GetObject("JPN-JAPAN", resourceCulture);
                return (Bitmap)obj;
            }
        }
        internal static Bitmap kor
        {
            get
            {
                object obj = ResourceManager.GetObject("kor", resourceCulture);
                return (Bitmap)obj;
            }
        }
        internal static Bitmap KOR_KOREA
        {
            get
            {
                object obj = ResourceManager.GetObject("KOR-KOREA", resourceCulture);
                return (Bitmap)obj;
            }
        }
        internal static Bitmap login1
        {
            get
            {
                object obj = ResourceManager.GetObject("login1", resourceCulture);
                return (Bitmap)obj;
            }
        }
        internal static Bitmap search
        {
            get
            {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return (Bitmap)obj;
            }
        }
        internal static Icon sgp
        {
            get
            {
                object obj = ResourceManager.GetObject("sgp", resourceCulture);
                return (Icon)obj;
            }
        }
        internal static Icon us
        {
            get
            {
                object obj = ResourceManager.GetObject("us", resourceCulture);
                return (Icon)obj;
            }
        }
        internal static Bitmap USA_UNITED_STATES
        {
            get
            {
                object obj = ResourceManager.GetObject("USA-UNITED STATES", resourceCulture);
                return (Bitmap)obj;
            }
        }
	}
}
