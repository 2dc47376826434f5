namespace ObdaTix.ManageSystem.ClientLibrary.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObdaTix.ManageSystem.ClientLibrary.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap s39_Menu_1
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_1_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_10
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_10_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_10_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_2_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_3
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_3_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_4
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_4_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_4_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_5
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_5_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_6
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_6_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_6_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_7
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_7_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_7_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_8
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_8_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_8_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_9
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_Menu_9_2
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_Menu_9_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srlabel_Cent
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srlabel_Cent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srlabel_Left
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srlabel_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srlabel_right
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srlabel_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_buttom_left
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_buttom_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_buttom_middle
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_buttom_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_buttom_right
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_buttom_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_middle_left
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_middle_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_middle_right
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_middle_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_top_left
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_top_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_top_middle
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_top_middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap s39_srpanel_top_right
        {
            get
            {
                object obj = ResourceManager.GetObject("s39_srpanel_top_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SRTreeview_Main
        {
            get
            {
                object obj = ResourceManager.GetObject("SRTreeview_Main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SRTreeview_Main_2
        {
            get
            {
                object obj = ResourceManager.GetObject("SRTreeview_Main_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SRTreeview_Sub
        {
            get
            {
                object obj = ResourceManager.GetObject("SRTreeview_Sub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SRTreeview_Sub_2
        {
            get
            {
                object obj = ResourceManager.GetObject("SRTreeview_Sub_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
