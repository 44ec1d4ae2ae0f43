/*
 * Application-scoped settings supply the credentials and the endpoint address that Post and
 * Authorization use. They are read through one shared synchronized instance. Values come from the
 * application configuration file, or from each property's default attribute when the file does not
 * set them. The properties have no setters, so the code cannot change these values at run time.
 */
using System.Configuration;
using System.Runtime.CompilerServices;

namespace Term_Extractor.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance;

		public static Settings Default
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return defaultInstance;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Settings()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Settings()
		{
			// Synchronized wraps the single instance so access to its properties is synchronized
			// across threads, and Default returns that same wrapped instance every time.
			defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string SecretId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Indexer lookup by setting name; the cast assumes the stored value is a string.
				return (string)this["SecretId"];
			}
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string SecretKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["SecretKey"];
			}
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://nlp.tencentcloudapi.com/")]
		public string Endpoint
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)this["Endpoint"];
			}
		}
	}
}
