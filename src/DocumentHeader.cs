using System;
using System.Windows.Forms;
using System.Data.OleDb;
using QuoteWerks;

namespace SelleTo
{
    public partial class DocumentHeader
    {
        /// <summary>
        /// This is a typed wrapper over the header fields of the open quote document. Every value
        /// passes through the application as text.
        /// </summary>
        private QuoteWerks.Application _QWApp;
        private int _org_id;
        private int _person_id;


        public DocumentHeader(QuoteWerks.Application QWApp)
        {
            // There is no null check, so a null application only fails with NullReferenceException
            // on the first property access. Nothing is cached, and every property reads or writes
            // the document open at the moment of the call.
            _QWApp = QWApp;


        }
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
                // Double.Parse uses the current culture. It throws on blank or non-numeric text,
                // so an empty header field makes this getter throw instead of returning 0.
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AdditionalCharge"));
            }

            set
            {
                // ToString also uses the current culture, so 12.5 is written as "12,5" under a
                // comma-decimal culture. It parses back the same only while the culture is
                // unchanged.
                _QWApp.DocFunctions.SetDocumentHeaderValue("AdditionalCharge", value.ToString(), false);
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

        public double AlternateAdditionalCharge
        {
            get
            {
                // Every Alternate amount below follows the same parsing and culture rules as
                // AdditionalCharge.
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateAdditionalCharge"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateAdditionalCharge", value.ToString(), false);
            }
        }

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
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateDepositAmount"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateDepositAmount", value.ToString(), false);
            }
        }

        public double AlternateGrandTotal
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateGrandTotal"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateGrandTotal", value.ToString(), false);
            }
        }

        public double AlternateGSTTax
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateGSTTax"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateGSTTax", value.ToString(), false);
            }
        }

        public double AlternateLocalTax
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateLocalTax"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateLocalTax", value.ToString(), false);
            }
        }

        public double AlternateShippingAmount
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateShippingAmount"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateShippingAmount", value.ToString(), false);
            }
        }

        public double AlternateSubTotal
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateSubTotal"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateSubTotal", value.ToString(), false);
            }
        }

        public double AlternateTotalTax
        {
            get
            {
                return Double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("AlternateTotalTax"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("AlternateTotalTax", value.ToString(), false);
            }
        }

        public short ApprovalRequestedMethod
        {
            get
            {
                // Int16.Parse throws OverflowException for text outside -32768 to 32767 and
                // FormatException for blank text.
                return Int16.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ApprovalRequestedMethod"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovalRequestedMethod", value.ToString(), false);
            }
        }

        public DateTime? ApprovalRequestedOn
        {
            get
            {
                return GetQWDate("ApprovalRequestedOn");
            }

            set
            {
                // A null value writes an empty string, because ToString on an empty nullable
                // returns "". A non-null value is written in the current culture's default date
                // and time format.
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
        public short ApprovedMethod1
        {
            get
            {
                // The same range and blank-text rules apply here as for ApprovalRequestedMethod.
                return Int16.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ApprovedMethod1"));
            }

            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ApprovedMethod1", value.ToString(), false);
            }
        }
    }
}
