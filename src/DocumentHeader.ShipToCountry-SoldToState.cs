/*
 * Exposes ship-to and sold-to fields of the current document's header as read-write string
 * properties on DocumentHeader. Each property keeps no value of its own: its getter asks
 * _QWApp.DocFunctions.GetDocumentHeaderValue for a key, and its setter hands the key and new value
 * to SetDocumentHeaderValue. The key is a string literal that matches the property name exactly.
 * No state is cached between calls, so each read reflects whatever the host holds at that moment,
 * and there is no required call order.
 */
namespace SelleTo
{
    #region "Document Header Properties"

    public partial class DocumentHeader
    {
        /// <summary>
        /// Ship To Country
        /// </summary>
        public string ShipToCountry
        {
            // Nothing is stored here, so two reads in a row each make a fresh lookup through
            // _QWApp.DocFunctions; a caller that needs a stable value should copy it into a local.
            get
            {
                // The key "ShipToCountry" is what selects the header field. Renaming the property
                // leaves the key unchanged, but editing the literal points the property at a
                // different field.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToCountry");
            }
            // The incoming value is not trimmed, validated or null-checked at this layer; whatever
            // the caller assigns, including null or an empty string, is passed through unchanged.
            set
            {
                // The third argument is the constant false here and in every other setter in this
                // file, so all these properties write through the same path; changing it for one
                // property would make that field behave unlike its siblings.
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToCountry", value, false);
            }
        }

        /// <summary>
        /// Ship To Department
        /// </summary>
        public string ShipToDepartment
        {
            get
            {
                // The getter and setter of each property must name the same key. For example, if
                // ShipToDepartment read "ShipToDepartment" but wrote another key, an assignment
                // would not change what the property later returns.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToDepartment");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToDepartment", value, false);
            }
        }

        /// <summary>
        /// Ship To Email
        /// </summary>
        public string ShipToEmail
        {
            get
            {
                // The result is returned exactly as GetDocumentHeaderValue produces it. Any
                // formatting or validation of the email text is left to the caller.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToEmail");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToEmail", value, false);
            }
        }

        /// <summary>
        /// Ship To Fax
        /// </summary>
        public string ShipToFax
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToFax");
            }
            // Assigning ShipToFax = "x" becomes the single call
            // SetDocumentHeaderValue("ShipToFax", "x", false); no other header field is touched by
            // this setter.
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToFax", value, false);
            }
        }

        /// <summary>
        /// Ship To Fax Ext
        /// </summary>
        public string ShipToFaxExt
        {
            get
            {
                // The extension has its own key, "ShipToFaxExt", separate from "ShipToFax".
                // Reading one never combines it with the other.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToFaxExt");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToFaxExt", value, false);
            }
        }

        /// <summary>
        /// Ship To Mobile
        /// </summary>
        public string ShipToMobile
        {
            get
            {
                // The getter runs the same one-call lookup as every property here, so the cost and
                // failure behaviour of a read are those of GetDocumentHeaderValue.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToMobile");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToMobile", value, false);
            }
        }

        /// <summary>
        /// Ship To Phone
        /// </summary>
        public string ShipToPhone
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToPhone");
            }
            set
            {
                // Writes are not batched. Setting ShipToPhone and then ShipToPhoneExt makes two
                // separate SetDocumentHeaderValue calls, in that order.
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToPhone", value, false);
            }
        }

        /// <summary>
        /// Ship To Phone Ext
        /// </summary>
        public string ShipToPhoneExt
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToPhoneExt");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToPhoneExt", value, false);
            }
        }

        /// <summary>
        /// Ship To Postal Code
        /// </summary>
        public string ShipToPostalCode
        {
            get
            {
                // The postal code is handled as plain text, so leading zeros or letters pass
                // through untouched in both directions.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToPostalCode");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToPostalCode", value, false);
            }
        }

        /// <summary>
        /// Ship To State
        /// </summary>
        public string ShipToState
        {
            get
            {
                // The ship-to state and the sold-to state use distinct keys, "ShipToState" and
                // "SoldToState". Copying one address block to the other means assigning each
                // property in turn.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToState");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToState", value, false);
            }
        }

        /// <summary>
        /// Ship To Title
        /// </summary>
        public string ShipToTitle
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipToTitle");
            }
            // A setter can be used on its own; nothing here requires reading a value before
            // writing it, or reading it back afterwards.
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipToTitle", value, false);
            }
        }

        /// <summary>
        /// Ship Via
        /// </summary>
        public string ShipVia
        {
            get
            {
                // "ShipVia" sits with the ship-to fields but has no "ShipTo" prefix. Its key is
                // exactly "ShipVia", so that literal must be kept as written.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("ShipVia");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("ShipVia", value, false);
            }
        }

        /// <summary>
        /// Sold To Account Number
        /// </summary>
        public string SoldToAccountNumber
        {
            get
            {
                // This is the first sold-to property. From here on, each key begins with "SoldTo"
                // and follows the same get/set delegation as the ship-to block above.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToAccountNumber");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToAccountNumber", value, false);
            }
        }

        /// <summary>
        /// Sold To Address 1
        /// </summary>
        public string SoldToAddress1
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToAddress1");
            }
            set
            {
                // The three address-line properties use the keys "SoldToAddress1",
                // "SoldToAddress2" and "SoldToAddress3". Each line is read and written on its own,
                // with no joining or splitting.
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToAddress1", value, false);
            }
        }

        /// <summary>
        /// Sold To Address 2
        /// </summary>
        public string SoldToAddress2
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToAddress2");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToAddress2", value, false);
            }
        }

        /// <summary>
        /// Sold To Address 3
        /// </summary>
        public string SoldToAddress3
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToAddress3");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToAddress3", value, false);
            }
        }

        /// <summary>
        /// Sold To City
        /// </summary>
        public string SoldToCity
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCity");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCity", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Account No
        /// </summary>
        public string SoldToCMAccountNo
        {
            get
            {
                // The keys that contain "CM" are kept exactly as spelled. A changed letter in the
                // literal would send reads and writes to a different field name.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMAccountNo");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMAccountNo", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Call Rec ID
        /// </summary>
        public string SoldToCMCallRecID
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMCallRecID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMCallRecID", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Company Opportunity Rec ID
        /// </summary>
        public string SoldToCMCompOppRecID
        {
            get
            {
                // The key here is the short form "SoldToCMCompOppRecID", spelled like the property
                // name rather than like the longer summary text above; the literal, not the
                // summary, decides the field.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMCompOppRecID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMCompOppRecID", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Counter Part Rec ID
        /// </summary>
        public string SoldToCMCounterpartRecID
        {
            get
            {
                // The key is spelled "SoldToCMCounterpartRecID" as one word, even though the
                // summary splits it in two; the code uses only the literal.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMCounterpartRecID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMCounterpartRecID", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Link Rec ID
        /// </summary>
        public string SoldToCMLinkRecID
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMLinkRecID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMLinkRecID", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Opportunity Rec ID
        /// </summary>
        public string SoldToCMOppRecID
        {
            get
            {
                // The record-ID properties return strings, not numbers, so any parsing is up to
                // the caller, including what to do when the value is empty or not numeric.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMOppRecID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMOppRecID", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Quote Rec ID
        /// </summary>
        public string SoldToCMQuoteRecID
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMQuoteRecID");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMQuoteRecID", value, false);
            }
        }

        /// <summary>
        /// Sold To CM Referral Account No
        /// </summary>
        public string SoldToCMReferralAccountNo
        {
            get
            {
                // Like every getter here, this one returns the raw string from
                // GetDocumentHeaderValue, with no default put in place when the field has no
                // content.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCMReferralAccountNo");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCMReferralAccountNo", value, false);
            }
        }

        /// <summary>
        /// Sold To Company
        /// </summary>
        public string SoldToCompany
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCompany");
            }
            set
            {
                // Assigning SoldToCompany updates only the "SoldToCompany" key. Related fields
                // such as SoldToContact are not changed as a side effect.
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCompany", value, false);
            }
        }

        /// <summary>
        /// Sold To Contact
        /// </summary>
        public string SoldToContact
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToContact");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToContact", value, false);
            }
        }

        /// <summary>
        /// Sold To Country
        /// </summary>
        public string SoldToCountry
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToCountry");
            }
            set
            {
                // The sold-to country is a separate key from "ShipToCountry" above. Setting one
                // leaves the other as it was.
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToCountry", value, false);
            }
        }

        /// <summary>
        /// Sold To Department
        /// </summary>
        public string SoldToDepartment
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToDepartment");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToDepartment", value, false);
            }
        }

        /// <summary>
        /// Sold To Email
        /// </summary>
        public string SoldToEmail
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToEmail");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToEmail", value, false);
            }
        }

        /// <summary>
        /// Sold To Fax
        /// </summary>
        public string SoldToFax
        {
            get
            {
                // As with the ship-to fax, the number and its extension ("SoldToFaxExt") are two
                // independent fields, each read and written on its own.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToFax");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToFax", value, false);
            }
        }

        /// <summary>
        /// Sold To Fax Ext
        /// </summary>
        public string SoldToFaxExt
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToFaxExt");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToFaxExt", value, false);
            }
        }

        /// <summary>
        /// Sold To Mobile
        /// </summary>
        public string SoldToMobile
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToMobile");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToMobile", value, false);
            }
        }

        /// <summary>
        /// Sold To Phone
        /// </summary>
        public string SoldToPhone
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToPhone");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToPhone", value, false);
            }
        }

        /// <summary>
        /// Sold To Phone Ext
        /// </summary>
        public string SoldToPhoneExt
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToPhoneExt");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToPhoneExt", value, false);
            }
        }

        /// <summary>
        /// Sold To PO Number
        /// </summary>
        public string SoldToPONumber
        {
            get
            {
                // The purchase-order number is stored as a string, so values with letters or
                // leading zeros keep their exact text.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToPONumber");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToPONumber", value, false);
            }
        }

        /// <summary>
        /// Sold To Postal Code
        /// </summary>
        public string SoldToPostalCode
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToPostalCode");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToPostalCode", value, false);
            }
        }

        /// <summary>
        /// Sold To Price Profile
        /// </summary>
        public string SoldToPriceProfile
        {
            get
            {
                // The price profile passes through this property as text. Nothing here looks it up
                // or applies it; the property only reads and writes the header value.
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToPriceProfile");
            }
            set
            {
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToPriceProfile", value, false);
            }
        }

        /// <summary>
        /// Sold To State
        /// </summary>
        public string SoldToState
        {
            get
            {
                return _QWApp.DocFunctions.GetDocumentHeaderValue("SoldToState");
            }
            set
            {
                // The last setter keeps the same pattern: key "SoldToState", the caller's value,
                // and false. Any new property added here should follow this shape, with matching
                // key literals in both accessors.
                _QWApp.DocFunctions.SetDocumentHeaderValue("SoldToState", value, false);
            }
        }
    }

    #endregion
}
