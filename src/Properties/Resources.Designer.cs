namespace WelteRa.Properties {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WelteRa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap icon_contact {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_contact")));
            }
        }
        
        internal static System.Drawing.Bitmap icon_set {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_set")));
            }
        }
        
        internal static System.Drawing.Bitmap icon_update {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_update")));
            }
        }
    }
}
