/*
 * Adds a public parameterless constructor and two settings event handler methods, all with empty
 * bodies, to the partial settings class.
 */
namespace DownLoader.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
        }
    }
}
