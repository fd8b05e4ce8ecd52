/*
 * Exposes document header fields as typed properties on the partial DocumentHeader class. Each
 * getter reads a field's stored text by its literal name through _QWApp.DocFunctions, and each
 * setter writes text back under the same name. Strings pass through unchanged, while numbers,
 * booleans and dates are parsed or formatted on every access. No property has a backing field, so
 * every read reflects whatever text is stored at that moment. The properties share only _QWApp and
 * can be used in any order.
 */
using System;
using System.Globalization;

namespace SelleTo
{
    public partial class DocumentHeader
    {
        /// <summary>
        /// Each string property passes text through unchanged in both directions. The field name is
        /// a string literal, so it must match the header field exactly; a typo compiles but
        /// addresses a different field. Every setter passes false as the third argument.
        /// </summary>
        public string CustomText22 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText22"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText22", value, false); }
        public string CustomText23 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText23"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText23", value, false); }
        public string CustomText24 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText24"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText24", value, false); }
        public string CustomText25 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText25"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText25", value, false); }
        public string CustomText26 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText26"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText26", value, false); }
        public string CustomText27 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText27"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText27", value, false); }
        public string CustomText28 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText28"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText28", value, false); }
        /// <summary>
        /// double.Parse and ToString both use the invariant culture, so 1.5 is written as "1.5"
        /// under any thread culture. Empty or non-numeric text throws on read.
        /// </summary>
        public double DepositAmount { get => double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("DepositAmount"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DepositAmount", value.ToString(CultureInfo.InvariantCulture), false); }
        /// <summary>
        /// Uses the same invariant-culture round trip as DepositAmount, but against its own
        /// "DepositAmountRef" field.
        /// </summary>
        public double DepositAmountRef { get => double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("DepositAmountRef"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DepositAmountRef", value.ToString(CultureInfo.InvariantCulture), false); }
        public string DepositMethodData { get => _QWApp.DocFunctions.GetDocumentHeaderValue("DepositMethodData"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DepositMethodData", value, false); }
        /// <summary>
        /// int.Parse and ToString are called with no culture argument, so they use the current
        /// thread culture. A read throws on empty or non-integer text, and on values outside the
        /// Int32 range such as "3000000000".
        /// </summary>
        public int DocAttributes { get => int.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("DocAttributes")); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DocAttributes", value.ToString(), false); }
        /// <summary>
        /// Reads go through GetQWDate. Writes use DateTime?.ToString(), which gives an empty string
        /// for null and otherwise the current culture's general date-and-time format, so the stored
        /// text depends on the thread culture at the moment of writing.
        /// </summary>
        public DateTime? DocDate { get => GetQWDate("DocDate"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DocDate", value.ToString(), false); }
        public DateTime? DocDueDate { get => GetQWDate("DocDueDate"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DocDueDate", value.ToString(), false); }
        public string DocName { get => _QWApp.DocFunctions.GetDocumentHeaderValue("DocName"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DocName", value, false); }
        public string DocNo { get => _QWApp.DocFunctions.GetDocumentHeaderValue("DocNo"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DocNo", value, false); }
        public string DocStatus { get => _QWApp.DocFunctions.GetDocumentHeaderValue("DocStatus"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DocStatus", value, false); }
        public string DocType { get => _QWApp.DocFunctions.GetDocumentHeaderValue("DocType"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DocType", value, false); }
        public string DynamicNotes { get => _QWApp.DocFunctions.GetDocumentHeaderValue("DynamicNotes"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DynamicNotes", value, false); }
        public string DynamicStorageDH { get => _QWApp.DocFunctions.GetDocumentHeaderValue("DynamicStorageDH"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("DynamicStorageDH", value, false); }
        public string EmailMessage { get => _QWApp.DocFunctions.GetDocumentHeaderValue("EmailMessage"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("EmailMessage", value, false); }
        /// <summary>
        /// Uses the invariant culture in both directions. Because the comma is the invariant group
        /// separator, stored text "1,25" parses as 125 rather than 1.25, while "1.25" parses as
        /// 1.25.
        /// </summary>
        public double ExchangeRate { get => double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ExchangeRate"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExchangeRate", value.ToString(CultureInfo.InvariantCulture), false); }
        public DateTime? ExpectedCloseDate { get => GetQWDate("ExpectedCloseDate"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExpectedCloseDate", value.ToString(), false); }
        public DateTime? ExpirationDate { get => GetQWDate("ExpirationDate"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExpirationDate", value.ToString(), false); }
        public DateTime? ExtraDate01 { get => GetQWDate("ExtraDate01"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExtraDate01", value.ToString(), false); }
        /// <summary>
        /// Follows the same invariant-culture double round trip as DepositAmount and ExchangeRate.
        /// </summary>
        public double ExtraDbl01 { get => double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ExtraDbl01"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExtraDbl01", value.ToString(CultureInfo.InvariantCulture), false); }
        /// <summary>
        /// Uses the same current-culture 32-bit parsing and formatting as DocAttributes, with the
        /// same range limit.
        /// </summary>
        public int ExtraLng01 { get => int.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ExtraLng01")); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExtraLng01", value.ToString(), false); }
        /// <summary>
        /// bool.Parse accepts "True" or "False" in any letter case, with surrounding whitespace
        /// allowed. The setter always writes "True" or "False". Any other text, including an empty
        /// string, throws on read.
        /// </summary>
        public bool ExtraLogic01 { get => bool.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ExtraLogic01")); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExtraLogic01", value.ToString(), false); }
        /// <summary>
        /// ExtraMemo01 and the ExtraText01 property below it are plain pass-through strings.
        /// </summary>
        public string ExtraMemo01 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("ExtraMemo01"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExtraMemo01", value, false); }
        public string ExtraText01 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("ExtraText01"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("ExtraText01", value, false); }
    }
}
