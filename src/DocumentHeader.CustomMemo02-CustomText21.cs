/*
 * Exposes custom document header fields as typed properties that hold no state of their own. Each
 * getter and setter forwards to _QWApp.DocFunctions with the field's name as the key, so every
 * read and write goes straight to the document header. Memo and text fields pass strings through
 * unchanged. Number fields convert between double and text with the invariant culture. Every
 * setter passes false as the third argument.
 */
using System;
using System.Globalization;

namespace SelleTo
{
    public partial class DocumentHeader
    {
        /// <summary>
        /// Memo fields keep no copy in this class. Reading the same property twice calls
        /// GetDocumentHeaderValue twice and can see a value changed elsewhere between the calls.
        /// The setter hands value over as given, null included, with no check here.
        /// </summary>
        public string CustomMemo02 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomMemo02"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomMemo02", value, false); }
        public string CustomMemo03 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomMemo03"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomMemo03", value, false); }
        public string CustomMemo04 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomMemo04"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomMemo04", value, false); }
        public string CustomMemo05 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomMemo05"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomMemo05", value, false); }

        /// <summary>
        /// The getter parses the header text with Double.Parse under the invariant culture, so an
        /// empty or non-numeric value throws FormatException instead of returning 0. The setter
        /// writes value.ToString(), also in the invariant culture, so 1.5 is saved as "1.5" and
        /// reads back as 1.5 whatever culture the reading machine uses.
        /// </summary>
        public double CustomNumber01 { get => Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("CustomNumber01"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomNumber01", value.ToString(CultureInfo.InvariantCulture), false); }
        /// <summary>
        /// Double.Parse with only a format provider uses NumberStyles.Float and
        /// NumberStyles.AllowThousands. Under the invariant culture, a stored "1,5" is therefore
        /// read as 15, not 1.5, and leading or trailing spaces are accepted. A null header value
        /// throws ArgumentNullException rather than FormatException.
        /// </summary>
        public double CustomNumber02 { get => Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("CustomNumber02"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomNumber02", value.ToString(CultureInfo.InvariantCulture), false); }
        /// <summary>
        /// Special values survive the round trip. NaN is written as "NaN" and positive infinity as
        /// "Infinity", and Double.Parse under the invariant culture reads both back. The stored
        /// text for these fields can therefore be a word rather than digits.
        /// </summary>
        public double CustomNumber03 { get => Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("CustomNumber03"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomNumber03", value.ToString(CultureInfo.InvariantCulture), false); }
        public double CustomNumber04 { get => Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("CustomNumber04"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomNumber04", value.ToString(CultureInfo.InvariantCulture), false); }
        /// <summary>
        /// The key string and the property name are kept identical by hand. Copying a line without
        /// changing both would make two properties share one header field.
        /// </summary>
        public double CustomNumber05 { get => Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("CustomNumber05"), CultureInfo.InvariantCulture); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomNumber05", value.ToString(CultureInfo.InvariantCulture), false); }

        /// <summary>
        /// Each text property maps to the key that spells its own name, zero padding included. A
        /// key such as "CustomText1" for CustomText01 would read and write a different header field
        /// while the property name still looks right.
        /// </summary>
        public string CustomText01 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText01"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText01", value, false); }
        public string CustomText02 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText02"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText02", value, false); }
        public string CustomText03 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText03"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText03", value, false); }
        public string CustomText04 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText04"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText04", value, false); }
        public string CustomText05 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText05"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText05", value, false); }
        public string CustomText06 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText06"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText06", value, false); }
        public string CustomText07 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText07"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText07", value, false); }
        public string CustomText08 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText08"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText08", value, false); }
        public string CustomText09 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText09"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText09", value, false); }
        /// <summary>
        /// Text fields are stored exactly as given, with no trimming, length limit or culture
        /// conversion in this class. Any such rule would come from DocFunctions.
        /// </summary>
        public string CustomText10 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText10"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText10", value, false); }
        public string CustomText11 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText11"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText11", value, false); }
        public string CustomText12 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText12"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText12", value, false); }
        public string CustomText13 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText13"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText13", value, false); }
        public string CustomText14 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText14"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText14", value, false); }
        public string CustomText15 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText15"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText15", value, false); }
        public string CustomText16 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText16"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText16", value, false); }
        public string CustomText17 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText17"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText17", value, false); }
        public string CustomText18 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText18"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText18", value, false); }
        public string CustomText19 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText19"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText19", value, false); }
        public string CustomText20 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText20"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText20", value, false); }
        /// <summary>
        /// CustomText21 ends the run of text fields. A new field follows the same pattern: a key
        /// string equal to the property name, and false as the setter's third argument.
        /// </summary>
        public string CustomText21 { get => _QWApp.DocFunctions.GetDocumentHeaderValue("CustomText21"); set => _QWApp.DocFunctions.SetDocumentHeaderValue("CustomText21", value, false); }
    }
}
