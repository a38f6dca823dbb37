/*
 * Typed access to stored settings: four user-scoped ints that forms can change and save per user,
 * and three application-scoped server values exposed read-only.
 */
using System.Configuration;

namespace Emu_Farm.Properties
{
    //the user's preferences and the database server, kept between runs
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance, wrapped by Synchronized so calls from several threads are
        /// serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The default text is converted to the property type when nothing is stored, so
        /// incubationPeriod reads 50 until a user saves another value.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("50")]
        public int incubationPeriod
        {
            get { return (int)this["incubationPeriod"]; }
            set { this["incubationPeriod"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("7")]
        public int tempLogWarning
        {
            get { return (int)this["tempLogWarning"]; }
            set { this["tempLogWarning"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DefaultFarm
        {
            get { return (int)this["DefaultFarm"]; }
            set { this["DefaultFarm"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DefaultReport
        {
            get { return (int)this["DefaultReport"]; }
            set { this["DefaultReport"] = value; }
        }

        /// <summary>
        /// Application-scoped values have only getters and are not saved per user; they come from
        /// the application's configuration or this default.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("localhost")]
        public string DatabaseServer
        {
            get { return (string)this["DatabaseServer"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("smtp.gmail.com")]
        public string SmtpServer
        {
            get { return (string)this["SmtpServer"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("587")]
        public int SmtpPort
        {
            get { return (int)this["SmtpPort"]; }
        }
    }
}
