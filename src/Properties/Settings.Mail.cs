/*
 * Keeps the SMTP connection settings per user, each one read and written through the settings
 * indexer under its own name and cast to its type. Until a value is set and saved, the defaults
 * apply: empty host, user and sender, port 25 and SSL off.
 */
namespace JalsaDex.Properties
{
    // The SMTP settings Mail_Configuration keeps (user scope, saved per user).
    internal sealed partial class Settings
    {
        /// <summary>
        /// The indexer key must match the property name exactly, or the setting cannot be found,
        /// and renaming it loses values already saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Mail_Host
        {
            get
            {
                return ((string)(this["Mail_Host"]));
            }
            set
            {
                this["Mail_Host"] = value;
            }
        }

        /// <summary>
        /// When no saved value exists, the default text "25" is converted to int, which the
        /// getter's cast relies on.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("25")]
        public int Mail_Port
        {
            get
            {
                return ((int)(this["Mail_Port"]));
            }
            set
            {
                this["Mail_Port"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Mail_User
        {
            get
            {
                return ((string)(this["Mail_User"]));
            }
            set
            {
                this["Mail_User"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Mail_Sender
        {
            get
            {
                return ((string)(this["Mail_Sender"]));
            }
            set
            {
                this["Mail_Sender"] = value;
            }
        }

        /// <summary>
        /// The default text "False" parses to false, so SSL stays off until the user turns it on.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Mail_SSL
        {
            get
            {
                return ((bool)(this["Mail_SSL"]));
            }
            set
            {
                this["Mail_SSL"] = value;
            }
        }
    }
}
