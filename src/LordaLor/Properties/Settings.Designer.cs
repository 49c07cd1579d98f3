using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace LordaLor.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings) SettingsBase.Synchronized(new Settings());

        public Settings()
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("C:\\ProgramData\\CymeRa\\CymeRaExe")]
        public string CymeRaExe
        {
            get
            {
                return (string)this[nameof(CymeRaExe)];
            }

            set
            {
                this[nameof(CymeRaExe)] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("C:\\ServoConfig")]
        public string ServoConfig
        {
            get
            {
                return (string)this[nameof(ServoConfig)];
            }

            set
            {
                this[nameof(ServoConfig)] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("D:\\CloudStation\\+A11 ExampleVendor\\Installers\\FORCE ONE\\BrushlessServoConfigProject1.5b\\BrushlessServoConfig\\obj\\Debug")]
        public string BLConfig
        {
            get
            {
                return (string)this[nameof(BLConfig)];
            }

            set
            {
                this[nameof(BLConfig)] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("C:\\Users\\laptop\\Desktop")]
        public string BackupTo
        {
            get
            {
                return (string)this[nameof(BackupTo)];
            }

            set
            {
                this[nameof(BackupTo)] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("T")]
        public string SubFix
        {
            get
            {
                return (string)this[nameof(SubFix)];
            }

            set
            {
                this[nameof(SubFix)] = value;
            }
        }
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ftpuser")]
        public string ftpuser
        {
            get
            {
                return (string)this[nameof(ftpuser)];
            }
        }
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FTP_PASSWORD_PLACEHOLDER")]
        public string ftppass
        {
            get
            {
                return (string)this[nameof(ftppass)];
            }
        }
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ftp://backup-server.example:21/FTPUpload")]
        public string ftppath
        {
            get
            {
                return (string)this[nameof(ftppath)];
            }
        }

        [ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("USER_PASSWORD_PLACEHOLDER")]
        public string userpass
        {
            get
            {
                return ((string)(this["userpass"]));
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LogedIn
        {
            get
            {
                return (bool)this[nameof(LogedIn)];
            }

            set
            {
                this[nameof(LogedIn)] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoLogin
        {
            get
            {
                return (bool)this[nameof(AutoLogin)];
            }

            set
            {
                this[nameof(AutoLogin)] = value;
            }
        }
    }
}
