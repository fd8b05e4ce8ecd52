using QuoteWerks;

namespace SelleTo
{
    public class QWHelpers
    {
        /// <summary>
        /// The installation's serial number, as the application's macro expansion gives it.
        /// </summary>
        public static string GetQWSerial(QuoteWerks.Application QWApp)
        {
            return QWApp.GetMacro("&QW_SerialNumber");
        }

        /// <summary>
        /// The number of users the installation is licensed for; text that is not a number throws.
        /// </summary>
        public static int GetTotalUsers(QuoteWerks.Application QWApp)
        {
            return int.Parse(QWApp.GetMacro("&QW_TotalUsers"));
        }
    }
}
