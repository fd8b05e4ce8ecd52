/*
 * Exposes named document header fields as typed properties by forwarding each get and set to
 * _QWApp.DocFunctions, keyed by a literal field name. No value is cached here: every read asks the
 * store again, and every write goes straight back with false as the third argument. String fields
 * pass through as they are, short fields are parsed and formatted as integers, date fields read
 * through GetQWDate and write their ToString text, and CommissionAmount round-trips through the
 * invariant culture. Because the keys are string literals, renaming a property leaves its stored
 * field name unchanged, while editing a literal points the property at a different field.
 */
using System;
using System.Globalization;

namespace SelleTo
{
    public partial class DocumentHeader
    {
        /// <summary>
        /// short.Parse uses the current thread culture and accepts only whole numbers from -32768
        /// to 32767. Stored text such as "40000" throws OverflowException, and empty text or "2.0"
        /// throws FormatException. The setter writes value.ToString(), so 3 is stored as "3".
        /// </summary>
        public short ApprovedMethod2 { get { return short.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ApprovedMethod2")); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovedMethod2", value.ToString(), false); } }
        /// <summary>
        /// The setter calls ToString on the Nullable&lt;DateTime&gt;, so a null value is passed on
        /// as an empty string. A set value is written in the current culture's general date and
        /// time format, which differs between cultures. Reading goes through GetQWDate rather than
        /// DateTime.Parse.
        /// </summary>
        public Nullable<DateTime> ApprovedOn1 { get { return GetQWDate("ApprovedOn1"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovedOn1", value.ToString(), false); } }
        public Nullable<DateTime> ApprovedOn2 { get { return GetQWDate("ApprovedOn2"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovedOn2", value.ToString(), false); } }
        /// <summary>
        /// Plain string fields return whatever text the store holds and pass the assigned value on
        /// unchanged, with no trimming or null check in this class.
        /// </summary>
        public string Attachments { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("Attachments"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("Attachments", value, false); } }
        public string BaseCurrency { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BaseCurrency"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BaseCurrency", value, false); } }
        /// <summary>
        /// Each BillTo field maps one-to-one to a header key of the same name. Assigning several of
        /// them makes one store call per property, in the order written.
        /// </summary>
        public string BillToAddress1 { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToAddress1"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToAddress1", value, false); } }
        public string BillToAddress2 { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToAddress2"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToAddress2", value, false); } }
        public string BillToAddress3 { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToAddress3"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToAddress3", value, false); } }
        public string BillToCity { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToCity"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToCity", value, false); } }
        public string BillToCMAccountNo { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToCMAccountNo"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToCMAccountNo", value, false); } }
        public string BillToCompany { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToCompany"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToCompany", value, false); } }
        public string BillToContact { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToContact"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToContact", value, false); } }
        public string BillToCountry { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToCountry"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToCountry", value, false); } }
        public string BillToDepartment { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToDepartment"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToDepartment", value, false); } }
        public string BillToEmail { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToEmail"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToEmail", value, false); } }
        public string BillToFax { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToFax"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToFax", value, false); } }
        public string BillToFaxExt { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToFaxExt"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToFaxExt", value, false); } }
        public string BillToMobile { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToMobile"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToMobile", value, false); } }
        public string BillToPhone { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToPhone"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToPhone", value, false); } }
        public string BillToPhoneExt { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToPhoneExt"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToPhoneExt", value, false); } }
        public string BillToPostalCode { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToPostalCode"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToPostalCode", value, false); } }
        public string BillToState { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToState"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToState", value, false); } }
        public string BillToTitle { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("BillToTitle"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("BillToTitle", value, false); } }
        public string ClosingNotes { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("ClosingNotes"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ClosingNotes", value, false); } }
        /// <summary>
        /// CMID follows the same parse rules as ApprovedMethod2, so a header whose CMID text is
        /// empty cannot be read through this property without catching FormatException.
        /// </summary>
        public short CMID { get { return short.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("CMID")); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CMID", value.ToString(), false); } }
        /// <summary>
        /// double.Parse and value.ToString both use the invariant culture, so 12.5 is written as
        /// "12.5" and reads back the same under any thread culture.
        /// Empty stored text throws FormatException instead of giving zero.
        /// </summary>
        public double CommissionAmount { get { return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("CommissionAmount"), CultureInfo.InvariantCulture); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CommissionAmount", value.ToString(CultureInfo.InvariantCulture), false); } }
        public string CommissionStructure { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("CommissionStructure"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CommissionStructure", value, false); } }
        /// <summary>
        /// CompletionDate and the two contract dates share the date pattern above. Assigning null
        /// to any of them passes an empty string to SetDocumentHeaderValue.
        /// </summary>
        public Nullable<DateTime> CompletionDate { get { return GetQWDate("CompletionDate"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CompletionDate", value.ToString(), false); } }
        public Nullable<DateTime> ContractEndDate { get { return GetQWDate("ContractEndDate"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ContractEndDate", value.ToString(), false); } }
        public Nullable<DateTime> ContractStartDate { get { return GetQWDate("ContractStartDate"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ContractStartDate", value.ToString(), false); } }
        /// <summary>
        /// ConvertedBy, ConvertedOn and ConvertedRef are three separate keys. Setting one does not
        /// touch the others, so a caller recording a conversion must set each of them.
        /// </summary>
        public string ConvertedBy { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("ConvertedBy"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ConvertedBy", value, false); } }
        public Nullable<DateTime> ConvertedOn { get { return GetQWDate("ConvertedOn"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ConvertedOn", value.ToString(), false); } }
        public string ConvertedRef { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("ConvertedRef"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("ConvertedRef", value, false); } }
        public string CoverPageMessage { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("CoverPageMessage"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CoverPageMessage", value, false); } }
        /// <summary>
        /// Created has a public setter like every other field here, and nothing in this class stops
        /// a caller from overwriting it.
        /// </summary>
        public Nullable<DateTime> Created { get { return GetQWDate("Created"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("Created", value.ToString(), false); } }
        public string CreatedBy { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("CreatedBy"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CreatedBy", value, false); } }
        /// <summary>
        /// The five CustomDate fields differ only in their key suffix, 01 to 05. A sixth would need
        /// its own property and key literal.
        /// </summary>
        public Nullable<DateTime> CustomDate01 { get { return GetQWDate("CustomDate01"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CustomDate01", value.ToString(), false); } }
        public Nullable<DateTime> CustomDate02 { get { return GetQWDate("CustomDate02"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CustomDate02", value.ToString(), false); } }
        public Nullable<DateTime> CustomDate03 { get { return GetQWDate("CustomDate03"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CustomDate03", value.ToString(), false); } }
        public Nullable<DateTime> CustomDate04 { get { return GetQWDate("CustomDate04"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CustomDate04", value.ToString(), false); } }
        public Nullable<DateTime> CustomDate05 { get { return GetQWDate("CustomDate05"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CustomDate05", value.ToString(), false); } }
        /// <summary>
        /// CustomMemo01 is a plain string field like Attachments, and the memo text is returned
        /// with no length check in this class.
        /// </summary>
        public string CustomMemo01 { get { return _QWApp.DocFunctions.GetDocumentHeaderValue("CustomMemo01"); } set { _QWApp.DocFunctions.SetDocumentHeaderValue("CustomMemo01", value, false); } }
    }
}
