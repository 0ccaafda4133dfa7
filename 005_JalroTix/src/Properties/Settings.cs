/*
 * Provides one shared application settings object. Synchronized wraps it so that access from
 * several threads is serialized, and Default always returns that same instance.
 */
using System.Configuration;
using System.Windows.Forms;

namespace JalroTix.Properties {
	[
		global::System.Runtime.CompilerServices.CompilerGeneratedAttribute(),
		global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")
	]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default {
			get {
				return defaultInstance;
			}
		}
	}
}
