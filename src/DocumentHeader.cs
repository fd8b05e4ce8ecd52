/*
 * Exposes the header fields of the current QuoteWerks document as typed properties. Every getter
 * and setter goes through the QuoteWerks.Application handed to the constructor. Reads use
 * DocFunctions.GetDocumentHeaderValue and writes use SetDocumentHeaderValue, each under a fixed
 * field name, so nothing is cached and each access touches the live document. Text fields pass
 * straight through. Numbers are converted on each access: doubles through the invariant culture,
 * shorts through the current culture, and dates through GetQWDate. A conversion failure surfaces
 * as an exception from the property itself.
 */
using System;
using System.Globalization;
using QuoteWerks;

namespace SelleTo
{
    public partial class DocumentHeader
    {
        /// <summary>
        /// Held for the object's lifetime and dereferenced by every property. The constructor does
        /// not check it, so a null argument only fails later, as a NullReferenceException on the
        /// first property access.
        /// </summary>
        private QuoteWerks.Application _QWApp;
        private int _org_id;
        private int _person_id;


        /// <summary>
        /// Only stores the application reference and reads no header value. Each property therefore
        /// reflects the document as it is at the moment of access, not at construction.
        /// </summary>
        public DocumentHeader(QuoteWerks.Application QWApp)
        {
            _QWApp = QWApp;


        }
        /// <summary>
        /// String properties return the header text unchanged and write the given value as is; this
        /// code does no trimming and no null check.
        /// </summary>
        public string AcceptanceNotes
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("AcceptanceNotes");
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AcceptanceNotes", value, false);
            }
        }
        public string AdditionalAddress
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("AdditionalAddress");
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AdditionalAddress", value, false);
            }
        }

        public double AdditionalCharge
        {
            get
            {
                // Double.Parse uses the invariant culture. It throws on blank or non-numeric text,
                // so an empty header field makes this getter throw instead of returning 0.
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AdditionalCharge"), CultureInfo.InvariantCulture);
            }

            set
            {
                // ToString also uses the invariant culture, so 12.5 is written as "12.5" under
                // any thread culture and parses back the same.
                _QWApp.DocFunctions.SetDocumentHeaderValue("AdditionalCharge", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        public string AdditionalChargeCode
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("AdditionalChargeCode");
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AdditionalChargeCode", value, false);
            }
        }

        /// <summary>
        /// The Alternate amounts follow the AdditionalCharge pattern one for one, with a header key
        /// equal to the property name. Each read re-parses the stored text.
        /// </summary>
        public double AlternateAdditionalCharge
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateAdditionalCharge"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateAdditionalCharge", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property's header key differs from its name: it reads and
        /// writes the AlternateCurrencyIdentifier field.
        /// </summary>
        public string AlternateCurrency
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("AlternateCurrencyIdentifier");
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateCurrencyIdentifier", value, false);
            }
        }

        public double AlternateDepositAmount
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateDepositAmount"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateDepositAmount", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        public double AlternateGrandTotal
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateGrandTotal"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateGrandTotal", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        public double AlternateGSTTax
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateGSTTax"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateGSTTax", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        public double AlternateLocalTax
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateLocalTax"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateLocalTax", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        public double AlternateShippingAmount
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateShippingAmount"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateShippingAmount", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        public double AlternateSubTotal
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateSubTotal"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateSubTotal", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        public double AlternateTotalTax
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateTotalTax"), CultureInfo.InvariantCulture);
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateTotalTax", value.ToString(CultureInfo.InvariantCulture), false);
            }
        }

        /// <summary>
        /// Int16.Parse is given no culture here, so it uses the current thread culture. It throws
        /// FormatException on blank text and OverflowException outside -32768 to 32767; for
        /// example, a stored "40000" makes this getter throw.
        /// </summary>
        public short ApprovalRequestedMethod
        {
            get
            {
                return Int16.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ApprovalRequestedMethod"));
            }

            set
            {
                // value.ToString() also follows the current culture, so a negative value such as
                // -1 is written with that culture's negative sign.
                _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovalRequestedMethod", value.ToString(), false);
            }
        }

        public DateTime? ApprovalRequestedOn
        {
            get
            {
                // Reading is delegated to GetQWDate with the field name, so the rules for turning
                // the stored text into a date, or into null, live there rather than in this
                // property.
                return GetQWDate("ApprovalRequestedOn");
            }

            set
            {
                // Nullable ToString returns an empty string when value is null, so assigning null
                // writes "". Otherwise the date is formatted with the current culture's general
                // pattern, not an invariant one, unlike the double properties.
                _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovalRequestedOn", value.ToString(), false);
            }
        }
        public string ApprovedBy1
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ApprovedBy1");
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovedBy1", value, false);
            }
        }

        public string ApprovedBy2
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ApprovedBy2");
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovedBy2", value, false);
            }
        }
        /// <summary>
        /// Parsed and written exactly like ApprovalRequestedMethod, with the same culture and range
        /// rules, under the ApprovedMethod1 field.
        /// </summary>
        public short ApprovedMethod1
        {
            get
            {
                return Int16.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ApprovedMethod1"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovedMethod1", value.ToString(), false);
            }
        }
    }
}
