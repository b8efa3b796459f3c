namespace Kiwoom_auto.Properties {
    
    
    // 이 클래스를 사용하여 설정 클래스에 대한 특정 이벤트를 처리할 수 있습니다.
    //  SettingsSaving 이벤트는 설정 값을 저장하기 전에 발생합니다.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            // Mono 의 설정 저장은 이번에 값을 대입하지 않은 항목(TS_DATA, DANGER)을 빈 값으로 쓴다.
            // 모든 항목을 자기 값으로 다시 대입해 그대로 저장되게 한다.
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
