/*
 * Exposes one shared, synchronized instance of the application settings through Instance. The
 * class defines no setting properties of its own, so it carries only the behaviour of
 * ApplicationSettingsBase.
 */
namespace AfasSync.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        public static AppSettings Instance {
            get {
                return defaultInstance;
            }
        }
        
        public AppSettings() {
        }
        
        /// <summary>
        /// SettingsBase.Synchronized wraps the instance for thread-safe access, and the static
        /// initializer creates it once.
        /// </summary>
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.SettingsBase.Synchronized(new AppSettings())));
    }
}
