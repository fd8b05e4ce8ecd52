/*
 * Exposes the fields of a document header as typed properties, each reading and writing one named
 * value through _QWApp.DocFunctions. Every getter fetches the stored text for a key that matches
 * the property name and, for non-string types, parses it. Every setter turns the value into text
 * and passes it to SetDocumentHeaderValue with false as the third argument. The properties keep no
 * state of their own, so each get reflects what the header holds at that moment and each set is
 * passed on at once. Date properties read through GetQWDate and write plain ToString text.
 */
using System;
using System.Globalization;

namespace SelleTo
{
    public partial class DocumentHeader
    {
        /// <summary>
        /// String properties such as this one pass text straight through with no parsing or checks,
        /// so whatever GetDocumentHeaderValue returns, including null or empty text, reaches the
        /// caller as is.
        /// </summary>
        public string PreparedBy
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("PreparedBy");
            }
            set
            {
                // Every setter in this file passes false as the third argument, so a change to
                // that argument here would make this key behave differently from all the others.
                _QWApp.DocFunctions.SetDocumentHeaderValue("PreparedBy", value, false);
            }
        }

        /// <summary>
        /// double.Parse and ToString both use the invariant culture, so 12.5 is written as "12.5"
        /// and reads back the same under any thread culture. Empty text throws FormatException and
        /// null throws ArgumentNullException.
        /// </summary>
        public double ProfitAmount
        {
            get
            {
                return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ProfitAmount"), CultureInfo.InvariantCulture);
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ProfitAmount", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        /// <summary>
        /// ProjectNo is kept as text, so leading zeros or letters survive. A value like "007" reads
        /// back as "007", not 7.
        /// </summary>
        public string ProjectNo
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ProjectNo");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ProjectNo", value, false);
            }
        }
        /// <summary>
        /// bool.ToString writes "True" or "False", and bool.Parse accepts those in any letter case
        /// with surrounding whitespace, so a value set here reads back unchanged. Text such as "1",
        /// "0" or "" throws FormatException, and null throws ArgumentNullException.
        /// </summary>
        public bool PSTIsCompounded
        {
            get
            {
                return bool.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("PSTIsCompounded"));
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("PSTIsCompounded", value.ToString(), false);
            }
        }

        public string PurchasingNotes
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("PurchasingNotes");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("PurchasingNotes", value, false);
            }
        }
        /// <summary>
        /// Nullable&lt;DateTime&gt;.ToString in the setter writes an empty string for null and
        /// otherwise the date formatted under the current thread culture. Unlike the
        /// invariant-culture doubles, the stored text therefore differs between cultures. Reading
        /// goes through GetQWDate, so how that text turns back into a date depends on GetQWDate.
        /// </summary>
        public DateTime? QuoteValetAcceptedOn
        {
            get
            {
                return GetQWDate("QuoteValetAcceptedOn");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("QuoteValetAcceptedOn", value.ToString(), false);
            }
        }
        public string QuoteValetDocumentID
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("QuoteValetDocumentID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("QuoteValetDocumentID", value, false);
            }
        }
        /// <summary>
        /// short.Parse uses the current culture and integer style: "12" gives 12, text outside
        /// -32768 to 32767 throws OverflowException, and empty or non-numeric text throws
        /// FormatException. The setter's short.ToString always produces text that this getter
        /// accepts.
        /// </summary>
        public short QuoteValetStatusCode
        {
            get
            {
                return short.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("QuoteValetStatusCode"));
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("QuoteValetStatusCode", value.ToString(), false);
            }
        }
        /// <summary>
        /// RecGUID stays a string, unlike ReplicationID, so text that is not a valid GUID is
        /// returned as is rather than throwing.
        /// </summary>
        public string RecGUID
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("RecGUID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("RecGUID", value, false);
            }
        }
        /// <summary>
        /// This uses the same date handling as QuoteValetAcceptedOn. Setting null stores empty
        /// text, and setting a date stores its current-culture form.
        /// </summary>
        public DateTime? RecLastModified
        {
            get
            {
                return GetQWDate("RecLastModified");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("RecLastModified", value.ToString(), false);
            }
        }
        /// <summary>
        /// RefuseSync is typed as short, not bool, so any value in the short range is stored and
        /// read back as is. It follows the same parse and overflow rules as QuoteValetStatusCode.
        /// </summary>
        public short RefuseSync
        {
            get
            {
                return short.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("RefuseSync"));
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("RefuseSync", value.ToString(), false);
            }
        }
        public string Region
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("Region");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("Region", value, false);
            }
        }
        /// <summary>
        /// Guid.ToString writes the 36-character hyphenated "D" form, which Guid.Parse accepts, so
        /// a set value reads back equal. Empty or malformed text throws FormatException, and null
        /// throws ArgumentNullException.
        /// </summary>
        public Guid ReplicationID
        {
            get
            {
                return Guid.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ReplicationID"));
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ReplicationID", value.ToString(), false);
            }
        }
        /// <summary>
        /// Result is free text with no parsing, so callers must interpret its contents themselves.
        /// </summary>
        public string Result
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("Result");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("Result", value, false);
            }
        }
        public string RevisionMasterDocNo
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("RevisionMasterDocNo");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("RevisionMasterDocNo", value, false);
            }
        }
        public string SalesRep
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SalesRep");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SalesRep", value, false);
            }
        }
        public string ServiceRep
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ServiceRep");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ServiceRep", value, false);
            }
        }
        /// <summary>
        /// This uses the same date handling as QuoteValetAcceptedOn. A null ShipDate is written as
        /// empty text.
        /// </summary>
        public DateTime? ShipDate
        {
            get
            {
                return GetQWDate("ShipDate");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipDate", value.ToString(), false);
            }
        }
        /// <summary>
        /// Invariant-culture text like ProfitAmount. The getter throws on empty text.
        /// </summary>
        public double ShippingAmount
        {
            get
            {
                return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ShippingAmount"), CultureInfo.InvariantCulture);
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShippingAmount", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }
        /// <summary>
        /// Invariant-culture text like ProfitAmount. The getter throws on empty text.
        /// </summary>
        public double ShippingCost
        {
            get
            {
                // ShippingCost and ShippingAmount are separate keys, and nothing here keeps them
                // in step: setting one leaves the other unchanged.
                return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ShippingCost"), CultureInfo.InvariantCulture);
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShippingCost", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }
        /// <summary>
        /// The pricing method is stored as free text, and no check here limits it to known methods.
        /// </summary>
        public string ShippingPricingMethod
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShippingPricingMethod");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShippingPricingMethod", value, false);
            }
        }
        /// <summary>
        /// Each of the three ship-to address lines is its own header key, so setting one line
        /// leaves the other two untouched.
        /// </summary>
        public string ShipToAddress1
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToAddress1");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToAddress1", value, false);
            }
        }
        public string ShipToAddress2
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToAddress2");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToAddress2", value, false);
            }
        }
        public string ShipToAddress3
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToAddress3");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToAddress3", value, false);
            }
        }
        public string ShipToCity
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToCity");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToCity", value, false);
            }
        }
        /// <summary>
        /// The account number is kept as text, so any format the header holds is returned without
        /// validation.
        /// </summary>
        public string ShipToCMAccountNo
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToCMAccountNo");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToCMAccountNo", value, false);
            }
        }
        public string ShipToCompany
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToCompany");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToCompany", value, false);
            }
        }
        /// <summary>
        /// ShipToContact follows the same pass-through pattern as the other ship-to fields, and its
        /// setter forwards null or empty values to SetDocumentHeaderValue without checking them.
        /// </summary>
        public string ShipToContact
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToContact");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToContact", value, false);
            }
        }
    }
}
