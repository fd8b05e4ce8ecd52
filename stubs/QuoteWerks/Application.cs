// Stand-in for the quoting application: the host program that loads this library is not
// available here, so this plays its automation object on in-memory state (see README).
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace QuoteWerks
{
    public class Application
    {
        private readonly Dictionary<(string, string), string> _settings = new Dictionary<(string, string), string>();
        private readonly string _serialNumber;
        private readonly int _totalUsers;

        public Application(string serialNumber, int totalUsers)
        {
            _serialNumber = serialNumber;
            _totalUsers = totalUsers;
            DocFunctions = new DocFunctions(Environment.UserName);
        }

        public DocFunctions DocFunctions { get; }

        /// <summary>
        /// Expands &amp;DH_name to the active document's header field (a leading &amp; on the name
        /// is ignored), &amp;QW_SerialNumber and &amp;QW_TotalUsers; other text stays as it is.
        /// </summary>
        public string GetMacro(string text)
        {
            return Regex.Replace(text, @"&(?:DH_&?(\w+)|QW_SerialNumber|QW_TotalUsers)", m =>
                m.Groups[1].Success ? DocFunctions.GetDocumentHeaderValue(m.Groups[1].Value)
                : m.Value == "&QW_SerialNumber" ? _serialNumber : _totalUsers.ToString());
        }

        public string SystemSettingRead(string section, string key)
        {
            return _settings.TryGetValue((section, key), out var value) ? value : "";
        }

        public void SystemSettingWrite(string section, string key, string value)
        {
            _settings[(section, key)] = value;
        }

        public void SystemSettingDelete(string section, string key)
        {
            _settings.Remove((section, key));
        }
    }
}
