namespace ScrollBoxControl.My
{

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {

        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings() : base()
        {
        }
    }
}

namespace ScrollBoxControl.My
{

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class MySettingsProperty
    {

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::ScrollBoxControl.My.MySettings Settings
        {
            get
            {
                return global::ScrollBoxControl.My.MySettings.Default;
            }
        }
    }
}
