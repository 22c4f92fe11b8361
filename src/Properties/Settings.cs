/*
 * Keeps per-user values between runs through ApplicationSettingsBase. Each property reads and
 * writes the base indexer under its own name, and the DefaultSettingValue attribute supplies the
 * value until one is saved.
 */
using System.Configuration;
using System.Drawing;

namespace SOLVOTEC.Properties
{
    /// <summary>User settings kept between runs: language, serial port and window position.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One instance is shared by all callers, and Synchronized wraps it so that access from
        /// several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Auto")]
        public string nextLanguage
        {
            get { return (string)this["nextLanguage"]; }
            set { this["nextLanguage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("COM1")]
        public string nextPortName
        {
            get { return (string)this["nextPortName"]; }
            set { this["nextPortName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("9600")]
        public int nextBaudRate
        {
            // The default string "9600" is converted to an int. The cast throws if the stored
            // value is not an int.
            get { return (int)this["nextBaudRate"]; }
            set { this["nextBaudRate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("50, 50")]
        public Point frmMainLocation
        {
            get { return (Point)this["frmMainLocation"]; }
            set { this["frmMainLocation"] = value; }
        }
    }
}
