namespace AccountManager.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("AccountManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap login1
        {
            get
            {
                object obj = ResourceManager.GetObject("login1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string API_SMS_ID
        {
            get
            {
                return ResourceManager.GetString("API_SMS_ID", resourceCulture);
            }
        }

        internal static string API_SMS_PASS
        {
            get
            {
                return ResourceManager.GetString("API_SMS_PASS", resourceCulture);
            }
        }

        internal static string API_SMS_BRANCH_NM
        {
            get
            {
                return ResourceManager.GetString("API_SMS_BRANCH_NM", resourceCulture);
            }
        }

        internal static string API_SMS_SHAREKEY
        {
            get
            {
                return ResourceManager.GetString("API_SMS_SHAREKEY", resourceCulture);
            }
        }
    }
}
