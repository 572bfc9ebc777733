namespace LicenceManager {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie anschließend ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class LicenseRes {
        
        /// <summary>
        /// Loaded only when first requested through ResourceManager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// When null, lookups use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get;
            set;
        }
        
        /// <summary>
        /// Each text is looked up through ResourceManager using Culture, so a missing resource
        /// entry returns null.
        /// </summary>
        internal static string InvalidLicenseMessage {
            get;
        }
        
        internal static string InvalidKeyTitle {
            get;
        }
        
        internal static string LicenseRequiredText {
            get;
        }
        
        internal static string ActivationFailedText {
            get;
        }
        
        internal static string TrialExpiredText {
            get;
        }
        
        internal static string ProductNameText {
            get;
        }
        
        internal static string ContactSupportText {
            get;
        }
        
        internal static string ConfirmPromptText {
            get;
        }
    }
}
