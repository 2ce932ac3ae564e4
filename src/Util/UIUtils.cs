using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace dravoro.Util
{
    /// <summary>
    /// The program's settings, kept in config.json beside the program: the config type (1 shows
    /// the administrator menu) and the config-card key as hex text.
    /// </summary>
    public class UIUtils
    {
        private static readonly string mConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");

        private static JObject ReadConfig()
        {
            return JObject.Parse(File.ReadAllText(mConfigPath));
        }

        public static int GetCfgType()
        {
            return (int)ReadConfig()["CfgType"];
        }

        public static string GetKey()
        {
            return (string)ReadConfig()["Key"];
        }

        /// <summary>
        /// Saves a new config-card key; throws FormatException, and saves nothing, when the text
        /// is not 12 hex digits, the 6 bytes that the reader takes.
        /// </summary>
        public static void WriteKey(string key)
        {
            if (Utils.HexStringToByteArray(key).Length != 6)
            {
                throw new FormatException("the key is not 6 bytes");
            }
            JObject config = ReadConfig();
            config["Key"] = key;
            File.WriteAllText(mConfigPath, config.ToString());
        }
    }
}
