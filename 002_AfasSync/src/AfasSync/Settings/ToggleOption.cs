/*
 * Holds an on/off flag together with its label text. Both are set at construction and can be
 * changed later through setters that store values without validation.
 */
namespace AfasSync.Settings {
    public class ToggleOption {
        
        private bool enabled;
        
        private string text;
        
        public bool GetEnabled() {
            return enabled;
        }
        
        public void SetEnabled(bool value) {
            enabled = value;
        }
        
        public string GetText() {
            return text;
        }
        
        public void SetText(string value) {
            text = value;
        }
        
        public ToggleOption(bool enabled, string text) {
            SetEnabled(enabled);
            SetText(text);
        }
    }
}
