namespace ObdaTix.ManageSystem.ClientApplication.Properties
{
    /// <summary>
    /// 客户端图片资源（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ObdaTix.ManageSystem.ClientApplication.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap login
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap login_btn
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_btn", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap login_close
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_close", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap login_min
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_min", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap login_more
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("login_more", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap p1_1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p1_1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap p1_2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p1_2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap p1_3
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p1_3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap p1_4
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p1_4", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap p1_5
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p1_5", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap p1_6
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("p1_6", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_Add
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_Add", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_Clear
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_Clear", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_Input
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_Input", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_Query
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_Query", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_Query_bg
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_Query_bg", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_Save
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_Save", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_xVline
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_xVline", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_去重
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_去重", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap s39_p1_Add_过滤
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s39_p1_Add_过滤", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_1_1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_1_1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_2_1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_2_1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_3
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_4
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_4", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_5
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_5", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_6
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_6", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_7
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_7", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap GXH_8
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GXH_8", resourceCulture))); }
        }
    }
}
