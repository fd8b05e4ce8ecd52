using QuoteWerks;

namespace SelleTo
{
    /// <summary>
    /// One system setting of the application: read when made, written back by Save.
    /// </summary>
    public class Settings
    {
        private readonly QuoteWerks.Application _QWApp;
        private readonly string _Section;
        private readonly string _Key;

        public Settings(QuoteWerks.Application QWApp, string Section, string Key)
        {
            _QWApp = QWApp;
            _Section = Section;
            _Key = Key;
            KeyValue = _QWApp.SystemSettingRead(_Section, _Key);
        }

        public string KeyValue { get; set; }

        public void Save()
        {
            _QWApp.SystemSettingWrite(_Section, _Key, KeyValue);
        }
    }
}
