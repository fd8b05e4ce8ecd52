/*
 * Exposes document header fields as typed properties. Each property reads and writes one value
 * through _QWApp.DocFunctions, keyed by a fixed name string. String properties pass text through
 * unchanged. Numeric and boolean properties convert between the stored text and their type on
 * every get and set, and date getters go through GetQWDate. No value is kept in the object, so
 * every get reads the stored value again.
 */
using System;
using System.Globalization;

namespace SelleTo {
  public partial class DocumentHeader {

    /// <summary>
    /// Plain string fields pass the key and the text straight through with no conversion, so
    /// whatever text is stored comes back as is.
    /// </summary>
    public string ExtraText02 {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("ExtraText02");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("ExtraText02", value, false);
      }
    }

    public string FOB {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("FOB");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("FOB", value, false);
      }
    }

    public double GrandTotal {

      get {
        // The stored text must be a number in the invariant culture's format. Empty or
        // non-numeric text throws FormatException, and null throws ArgumentNullException. The
        // other double fields follow the same rule.
        return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("GrandTotal"), CultureInfo.InvariantCulture);
      }

      set {
        // ToString also uses the invariant culture, so 1234.5 is written as "1234.5" under any
        // thread culture and parses again.
        _QWApp.DocFunctions.SetDocumentHeaderValue("GrandTotal", value.ToString(CultureInfo.InvariantCulture), false);
      }

    }

    public double GSTTax {

      get {
        return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("GSTTax"), CultureInfo.InvariantCulture);
      }

      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("GSTTax", value.ToString(CultureInfo.InvariantCulture), false);
      }

    }

    public bool GSTTaxExempt {

      get {
        // bool.Parse accepts "True" or "False" in any letter case, with surrounding whitespace
        // ignored. Any other text, including empty text, throws FormatException, and null throws
        // ArgumentNullException.
        return bool.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("GSTTaxExempt"));
      }

      set {
        // bool.ToString writes "True" or "False", both of which bool.Parse accepts, so a value set
        // here reads back unchanged.
        _QWApp.DocFunctions.SetDocumentHeaderValue("GSTTaxExempt", value.ToString(), false);
      }

    }

    public double GSTTaxRate {

      get {
        return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("GSTTaxRate"), CultureInfo.InvariantCulture);
      }

      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("GSTTaxRate", value.ToString(CultureInfo.InvariantCulture), false);
      }

    }

    public Int32 ID {

      get {
        // Unlike the double fields, this parses with the current culture and no explicit culture
        // argument. Text such as "12" gives 12, text outside the Int32 range throws
        // OverflowException, and empty text throws FormatException.
        return Int32.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("ID"));
      }

      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("ID", value.ToString(), false);
      }

    }

    public string IntegrationData {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("IntegrationData");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("IntegrationData", value, false);
      }
    }

    public string InternalDocNo1 {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("InternalDocNo1");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("InternalDocNo1", value, false);
      }
    }

    public string InternalDocNo2 {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("InternalDocNo2");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("InternalDocNo2", value, false);
      }
    }

    public string InternalNotes {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("InternalNotes");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("InternalNotes", value, false);
      }
    }

    public string IntroductionNotes {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("IntroductionNotes");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("IntroductionNotes", value, false);
      }
    }

    public string InUseBy {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("InUseBy");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("InUseBy", value, false);
      }
    }

    public System.Nullable<DateTime> LastModified {
      get {
        return GetQWDate("LastModified");
      }
      set {
        // For a null value, Nullable.ToString returns an empty string, so clearing the date stores
        // empty text. A date that has a value is written in the current thread culture's default
        // DateTime format.
        _QWApp.DocFunctions.SetDocumentHeaderValue("LastModified", value.ToString(), false);
      }
    }

    public string LastModifiedBy {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("LastModifiedBy");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("LastModifiedBy", value, false);
      }
    }

    public double LocalTax {

      get {
        return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("LocalTax"), CultureInfo.InvariantCulture);
      }

      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("LocalTax", value.ToString(CultureInfo.InvariantCulture), false);
      }

    }

    public double LocalTaxRate {

      get {
        return double.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("LocalTaxRate"), CultureInfo.InvariantCulture);
      }

      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("LocalTaxRate", value.ToString(CultureInfo.InvariantCulture), false);
      }

    }

    public bool Locked {

      get {
        // Parsed and written the same way as GSTTaxExempt, so only "True" or "False" text reads
        // back without an exception.
        return bool.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("Locked"));
      }

      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("Locked", value.ToString(), false);
      }

    }

    public string MergeCode {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("MergeCode");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("MergeCode", value, false);
      }
    }

    public string MiscLinkID {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("MiscLinkID");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("MiscLinkID", value, false);
      }
    }

    public string PaymentOptionsData {
      get {
        return _QWApp.DocFunctions.GetDocumentHeaderValue("PaymentOptionsData");
      }
      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("PaymentOptionsData", value, false);
      }
    }

    public Int16 PeerReviewRequestedMethod {

      get {
        // Int16 holds -32768 to 32767, so stored text "40000" throws OverflowException. Like ID,
        // it parses with the current culture.
        return Int16.Parse(_QWApp.DocFunctions.GetDocumentHeaderValue("PeerReviewRequestedMethod"));
      }

      set {
        _QWApp.DocFunctions.SetDocumentHeaderValue("PeerReviewRequestedMethod", value.ToString(), false);
      }

    }

    public System.Nullable<DateTime> PeerReviewRequestedOn {
      get {
        return GetQWDate("PeerReviewRequestedOn");
      }
      set {
        // Written the same way as LastModified: null becomes empty text, and a date becomes its
        // current-culture string.
        _QWApp.DocFunctions.SetDocumentHeaderValue("PeerReviewRequestedOn", value.ToString(), false);
      }
    }

  }

}
