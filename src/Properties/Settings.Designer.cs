using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
namespace ReadInv.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("FF0000")]
		public string SetColor
		{
			get
			{
				return (string)this[StringLookup.cc(-1623446010)];
			}
			set
			{
				this[StringLookup.cc(-1623446010)] = value;
			}
		}
		[DefaultSettingValue("3366cc")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string LegendaryColor
		{
			get
			{
				return (string)this[StringLookup.cc(-1623445961)];
			}
			set
			{
				this[StringLookup.cc(-1623445961)] = value;
			}
		}
		[UserScopedSetting]
		[DefaultSettingValue("008000")]
		[DebuggerNonUserCode]
		public string RatingColor
		{
			get
			{
				return (string)this[StringLookup.cc(-1623446054)];
			}
			set
			{
				this[StringLookup.cc(-1623446054)] = value;
			}
		}
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		[UserScopedSetting]
		public bool HeaderSetting
		{
			get
			{
				return (bool)this[StringLookup.cc(-1623446072)];
			}
			set
			{
				this[StringLookup.cc(-1623446072)] = value;
			}
		}
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Gui
		{
			get
			{
				return (bool)this["Gui"];
			}
			set
			{
				this["Gui"] = value;
			}
		}
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int LocX
		{
			get
			{
				return (int)this["LocX"];
			}
			set
			{
				this["LocX"] = value;
			}
		}
		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public int LocY
		{
			get
			{
				return (int)this["LocY"];
			}
			set
			{
				this["LocY"] = value;
			}
		}
	}
}
