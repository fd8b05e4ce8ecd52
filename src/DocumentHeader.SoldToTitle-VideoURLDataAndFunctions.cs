/*
 * Exposes document header fields as typed properties that read and write text by field name
 * through _QWApp.DocFunctions, parsing on get and formatting on set. The other members wrap
 * document-level calls such as close, save, open, print and refresh, turning a zero status code
 * into true. The linked ids come from SoldToCMAccountNo, read as "org/person" text, and are cached
 * in _org_id and _person_id, which ValidCMAccountNo also writes while it checks the account
 * number.
 */
using System;
using System.Globalization;

namespace SelleTo
{
    public partial class DocumentHeader
    {
        #region "Document Header Properties"
        public string SoldToTitle
        {
            get { return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToTitle"); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToTitle", value, false); }
        }
        public double SubTotal
        {
            // Parsing uses the invariant culture, so the stored text must match its number
            // format. Empty or non-numeric text throws.
            get { return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("SubTotal"), CultureInfo.InvariantCulture); }
            // Written with the invariant culture's ToString, so it reads back through double.Parse
            // under any thread culture.
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("SubTotal", value.ToString(CultureInfo.InvariantCulture), false); }
        }
        /// <summary>
        /// bool.Parse accepts "True" or "False" in any letter case, which is what value.ToString()
        /// writes. Any other stored text throws.
        /// </summary>
        public bool Superceeded
        {
            get { return bool.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("Superceeded")); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("Superceeded", value.ToString(), false); }
        }
        public string TaxData
        {
            get { return _QWApp.DocFunctions.GetDocumentHeaderValue("TaxData"); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("TaxData", value, false); }
        }
        /// <summary>
        /// short.Parse and ToString here both use the current thread culture, unlike the
        /// invariant-culture double properties.
        /// </summary>
        public short TaxSystem
        {
            get { return short.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("TaxSystem")); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("TaxSystem", value.ToString(), false); }
        }
        public string TaxZone
        {
            get { return _QWApp.DocFunctions.GetDocumentHeaderValue("TaxZone"); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("TaxZone", value, false); }
        }
        public short TemplateType
        {
            get { return short.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("TemplateType")); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("TemplateType", value.ToString(), false); }
        }
        public string Terms
        {
            get { return _QWApp.DocFunctions.GetDocumentHeaderValue("Terms"); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("Terms", value, false); }
        }
        public double TotalTax
        {
            get { return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("TotalTax"), CultureInfo.InvariantCulture); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("TotalTax", value.ToString(CultureInfo.InvariantCulture), false); }
        }
        public string TransactionLog
        {
            get { return _QWApp.DocFunctions.GetDocumentHeaderValue("TransactionLog"); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("TransactionLog", value, false); }
        }
        /// <summary>
        /// Empty or non-integer stored text makes the getter throw.
        /// </summary>
        public int Version
        {
            get { return int.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("Version")); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("Version", value.ToString(), false); }
        }
        public string VideoURLData
        {
            get { return _QWApp.DocFunctions.GetDocumentHeaderValue("VideoURLData"); }
            set { _QWApp.DocFunctions.SetDocumentHeaderValue("VideoURLData", value, false); }
        }

        #endregion
        #region "Document Header Subs and Functions"
        public string QuoteValetCustomerFacingURL
        {
            get {
                // Reads the value through a macro token instead of a header field name.
                return _QWApp.GetMacro("&DH_&QuoteValetCustomerFacingURL");
            }
        }
        public bool DocumentChanged
        {
            get {
                // The COM call is nonzero while the document has unsaved changes.
                if (_QWApp.DocFunctions.DocumentChanged == 0) { return false; }
                return true;
            }
        }
        public bool DocumentClose()
        {
            // A nonzero status from the COM call means the close failed, so it becomes false.
            // DocumentSave and RefreshDisplay map their status codes the same way.
            if (_QWApp.DocFunctions.DocumentClose() != 0) { return false; }
            return true;
        }
        public string DocumentInUseBy(string sDocNo)
        {
            return _QWApp.DocFunctions.DocumentInUseBy(sDocNo);
        }
        public short DocumentNew(qwDocType DocType)
        {
            // The COM call takes the enum member's name, not its number. A value with no named
            // member gives Enum.GetName a null name to pass on.
            return _QWApp.DocFunctions.DocumentNew(Enum.GetName(typeof(qwDocType), DocType));
        }
        public short DocumentNewFromTemplate(string sTemplateName)
        {
            return _QWApp.DocFunctions.DocumentNewFromTemplate(sTemplateName);
        }
        public short DocumentOpen(string sSearchField, Object SearchValue)
        {
            return _QWApp.DocFunctions.DocumentOpen(sSearchField, SearchValue);
        }
        public short DocumentOpenCount
        {
            get {  return _QWApp.DocFunctions.DocumentOpenCount; }
        }
        public bool DocumentSave()
        {
            if (_QWApp.DocFunctions.DocumentSave() != 0) { return false; }
            return true;
        }
        /// <summary>
        /// The literal "default" sentinel is replaced by null. Any other printer name is passed
        /// through unchanged.
        /// </summary>
        public short DocumentPrint(string sLayoutFileName, string sCoverPageFileName, string sCoverPageMessageText, short iPrintMethod, string sSpecSheetList, string sLiteratureList, bool bPromptBeforePrintingPDFFiles, string sPrinterName = "default")
        {
            if (sPrinterName != "default")
            {
                return _QWApp.DocFunctions.DocumentPrint(sLayoutFileName, sCoverPageFileName, sCoverPageMessageText, iPrintMethod, sSpecSheetList, sLiteratureList, bPromptBeforePrintingPDFFiles, sPrinterName);
            }
            else
            {
                return _QWApp.DocFunctions.DocumentPrint(sLayoutFileName, sCoverPageFileName, sCoverPageMessageText, iPrintMethod, sSpecSheetList, sLiteratureList, bPromptBeforePrintingPDFFiles, null);
            }

        }
        public short GetActiveDocumentIndex
        {
            get{ return _QWApp.DocFunctions.GetActiveDocumentIndex; }
        }
        public bool RefreshDisplay()
        {
            if (_QWApp.DocFunctions.RefreshDisplay() != 0) { return false; }
            return true;
        }
        #endregion
        #region "SOLRINEX Document Header Subs and Functions"
        public int Linkedorg_id
        {
            get {
                // Zero means "not yet parsed", so a real id of 0 is parsed again on every read.
                // For "123/45", IndexOf gives 3, Substring(0, 3) is "123", and the id is 123. Text
                // with no slash gives Substring(0, -1), which throws.
                if (_org_id == 0)
                {
                    string wrkStr = SoldToCMAccountNo;
                    int pos = wrkStr.IndexOf("/");
                    _org_id = int.Parse(wrkStr.Substring(0, pos));
                }
                return _org_id;
            }
        }
        public int Linkedperson_id
        {
            get {
                // For "123/45", Substring(4) gives "45". With no slash, pos + 1 is 0, so the whole
                // text is parsed, and any text that is not a plain integer throws.
                if (_person_id == 0)
                {
                    string wrkStr = SoldToCMAccountNo;
                    int pos = wrkStr.IndexOf("/");
                    _person_id = int.Parse(wrkStr.Substring(pos + 1));
                }
                return _person_id;
            }
        }
        public bool IsTemplate
        {
            get
            {
                // Reads only the fourth character of DocNo. A DocNo shorter than four characters
                // throws.
                if (DocNo.Substring(3,1) == "T") { return true; }
                return false;
            }
        }
        public bool ValidCMAccountNo
        {
            get
            {
                // Checks run in order and stop at the first failure. Unlike the Linked getters,
                // this never throws on malformed text.
                string wrkStr = this.SoldToCMAccountNo;
                if (wrkStr == null) { return false; }
                if (wrkStr == "") { return false; }
                int pos = wrkStr.IndexOf("/");
                if (pos == -1) { return false; }
                // int.TryParse always writes its out field and sets it to 0 when parsing fails. A
                // failed check can therefore reset a cached id, and the Linked getters will then
                // reparse. If the first parse succeeds and the second fails, _org_id keeps its new
                // value.
                if (int.TryParse(wrkStr.Substring(0,pos),out _org_id)==false) { return false; }
                if (int.TryParse(wrkStr.Substring(pos+1),out _person_id) == false) { return false; }
                return true;
            }
        }
        /// <summary>
        /// Returns null when the header text does not parse as a date, so callers never get an
        /// exception from a bad or empty date. DateTime.TryParse uses the current culture.
        /// </summary>
        private DateTime? GetQWDate(string QWField)
        {

            DateTime wrkDate;
            if (DateTime.TryParse(_QWApp.DocFunctions.GetDocumentHeaderValue(QWField), out wrkDate)) { return wrkDate; }
            return null;
        }
        #endregion
    }
}
