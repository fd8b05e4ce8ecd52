using System;
using System.IO;
using QuoteWerks;

namespace SelleTo
{
    public class AppDebug
    {
        private static string _LogFile;

        /// <summary>
        /// On when the product's "DebugMode" system setting is "True" in any case; while on, Write
        /// appends to the product's log file in the temp folder.
        /// </summary>
        public static bool DebugMode(QuoteWerks.Application QWApp, string ProductName)
        {
            if (string.Equals(QWApp.SystemSettingRead(ProductName, "DebugMode"), "True", StringComparison.OrdinalIgnoreCase))
            {
                _LogFile = Path.Combine(Path.GetTempPath(), ProductName + ".log");
                return true;
            }
            _LogFile = null;
            return false;
        }

        public static void Write(string Text)
        {
            if (_LogFile != null)
            {
                File.AppendAllText(_LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Text + Environment.NewLine);
            }
        }
    }
}
