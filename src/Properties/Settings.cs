/*
 * Stores the application's user settings as XML in the per-user configuration file that
 * ConfigurationManager names. Reading loads that file if it exists and hands each property the
 * text under its setting element, leaving properties without one at their defaults. Writing
 * rebuilds the whole document from a fixed template holding only the values passed in and
 * overwrites the file, so anything else the file held is dropped.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Kiwoom_auto.Properties {
    
    
    // 설정은 ConfigurationManager 가 알려 주는 사용자 설정 파일(PerUserRoamingAndLocal)에 저장한다.
    // 시스템 설정의 "설정파일 저장/불러오기"(Form2.Handlers.cs)가 이 파일을 복사하기 때문이다.
    // (Mono 의 기본 설정 공급자는 다른 경로에 쓰고, 이번에 대입하지 않은 항목을 빈 값으로 쓴다.)
    [SettingsProvider(typeof(UserConfigSettingsProvider))]
    internal sealed partial class Settings {
    }

    internal sealed class UserConfigSettingsProvider : SettingsProvider {
        
        /// <summary>
        /// Must match the section element built in SetPropertyValues, or reads will find nothing
        /// that writes produced.
        /// </summary>
        private const string SectionPath = "configuration/userSettings/Kiwoom_auto.Properties.Settings";
        
        public override string ApplicationName { get; set; }
        
        public override void Initialize(string name, NameValueCollection config) {
            // The passed name is ignored; a fixed non-empty name is given to the base, which
            // rejects a null or empty one.
            base.Initialize("UserConfigSettingsProvider", config);
        }
        
        private static string FilePath {
            // Asked afresh on every use, so reading and writing go to the same file.
            get { return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath; }
        }
        
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection) {
            XmlDocument document = new XmlDocument();
            if (File.Exists(FilePath)) {
                document.Load(FilePath);
            }
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection) {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                // For a property named Foo this selects
                // configuration/userSettings/Kiwoom_auto.Properties.Settings/setting[@name='Foo']/value.
                XmlNode node = document.SelectSingleNode(SectionPath + "/setting[@name='" + property.Name + "']/value");
                if (node != null) {
                    value.SerializedValue = node.InnerText;
                    // Marked clean so a value just loaded is not counted as a change.
                    value.IsDirty = false;
                }
                values.Add(value);
            }
            return values;
        }
        
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection) {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<configuration><configSections>"
                + "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\">"
                + "<section name=\"Kiwoom_auto.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" allowExeDefinition=\"MachineToLocalUser\" requirePermission=\"false\" />"
                + "</sectionGroup></configSections><userSettings><Kiwoom_auto.Properties.Settings /></userSettings></configuration>");
            XmlNode section = document.SelectSingleNode(SectionPath);
            foreach (SettingsPropertyValue value in collection) {
                XmlElement setting = document.CreateElement("setting");
                setting.SetAttribute("name", value.Name);
                setting.SetAttribute("serializeAs", "String");
                // Invariant culture keeps numbers and dates free of the ko-KR culture set in Main;
                // a null value becomes an empty string.
                setting.AppendChild(document.CreateElement("value")).InnerText = Convert.ToString(value.PropertyValue, CultureInfo.InvariantCulture);
                section.AppendChild(setting);
            }
            // The per-user folder may not exist before the first save; this does nothing if it
            // does.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            XmlWriterSettings format = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(FilePath, format)) {
                document.Save(writer);
            }
        }
    }
}
