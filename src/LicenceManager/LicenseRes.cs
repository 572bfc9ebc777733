/*
 * Looks up localized strings from the resource set "LicenceManager.LicenseRes" embedded in this
 * assembly, through one ResourceManager created on first use. Each string property asks that
 * manager for a fixed resource name in the culture held by Culture. Culture is shared static
 * state, so setting it changes the language of every later lookup. When it is left null, the
 * ResourceManager uses the calling thread's current UI culture.
 */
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
        /// Created on the first read of ResourceManager and then reused for every later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, which makes every lookup follow the current UI culture of the calling
        /// thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the namespace and file name of the embedded .resx
                    // resource; with a mismatch, lookups throw MissingManifestResourceException.
                    resourceMan = new global::System.Resources.ResourceManager("LicenceManager.LicenseRes", typeof(LicenseRes).Assembly);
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
        /// The user-facing text given to every LicenseException that LicenseKey.Parse throws;
        /// GetString returns null if the name is missing from the resource set and its fallbacks.
        /// </summary>
        internal static string InvalidLicenseMessage {
            get {
                return ResourceManager.GetString("InvalidLicenseMessage", resourceCulture);
            }
        }
        
        internal static string InvalidKeyTitle {
            get {
                return ResourceManager.GetString("InvalidKeyTitle", resourceCulture);
            }
        }
        
        internal static string LicenseRequiredText {
            get {
                return ResourceManager.GetString("LicenseRequiredText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shown to the user as the error text when LicenseClient.Connect cannot reach the licence
        /// server.
        /// </summary>
        internal static string ActivationFailedText {
            get {
                return ResourceManager.GetString("ActivationFailedText", resourceCulture);
            }
        }
        
        internal static string TrialExpiredText {
            get {
                return ResourceManager.GetString("TrialExpiredText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Used as the caption of the licence prompt in LicenseDialogs.
        /// </summary>
        internal static string ProductNameText {
            get {
                return ResourceManager.GetString("ProductNameText", resourceCulture);
            }
        }
        
        internal static string ContactSupportText {
            get {
                return ResourceManager.GetString("ContactSupportText", resourceCulture);
            }
        }
        
        internal static string ConfirmPromptText {
            get {
                return ResourceManager.GetString("ConfirmPromptText", resourceCulture);
            }
        }
    }
}
