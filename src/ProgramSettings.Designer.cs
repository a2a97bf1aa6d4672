namespace TortaVex {
    using System.Reflection;
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class ProgramSettings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProgramSettings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TortaVex.ProgramSettings", typeof(ProgramSettings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string FunctionTemplates {
            get {
                return ResourceManager.GetString("FunctionTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string HelpFile {
            get {
                return ResourceManager.GetString("HelpFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string TemplateFileCSharp {
            get {
                return ResourceManager.GetString("TemplateFileCSharp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string TemplateFileVB {
            get {
                return ResourceManager.GetString("TemplateFileVB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string VisualStudioOutputCSharp {
            get {
                return ResourceManager.GetString("VisualStudioOutputCSharp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string VisualStudioOutputVB {
            get {
                return ResourceManager.GetString("VisualStudioOutputVB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string VisualStudioProjectFileCSharp {
            get {
                return ResourceManager.GetString("VisualStudioProjectFileCSharp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string VisualStudioProjectFileVB {
            get {
                return ResourceManager.GetString("VisualStudioProjectFileVB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string XMLCommandFileCSharp {
            get {
                return ResourceManager.GetString("XMLCommandFileCSharp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string XMLCommandFileVB {
            get {
                return ResourceManager.GetString("XMLCommandFileVB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Kontext eines Blocks: die Seite, deren Ziel er anspricht (Werte wie EnumEditorTabs).
        /// </summary>
        internal enum xmlContext {
            CONTEXT_ZUCKER = 2,
            CONTEXT_OBST = 3,
            CONTEXT_MARKIERUNG_GETROFFEN = 6,
            CONTEXT_FREUNDIN = 7,
            CONTEXT_FEIND = 8,
            CONTEXT_RIECHT_FREUND = 9,
            CONTEXT_STINKT_FEIND = 10,
            CONTEXT_RIECHT_FREUND_WESENTLICH = 11,
        }
    }
}
