/*
 * Gives DocumentHeader a nested enum numbering quote, order and invoice as 0, 1 and 2.
 */
namespace SelleTo
{
    public partial class DocumentHeader
    {
        #region qwDocType enum

        public enum qwDocType
        {
            Quote = 0,
            Order = 1,
            Invoice = 2
        }

        #endregion
    }
}
