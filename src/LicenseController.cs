/*
 * Checks an RSA-signed XML license stored in the QuoteWerks system settings and turns it into a
 * state and a Green, Orange or Red status. The constructor calls GetLicenseSettings at once, which
 * reads the stored XML and passes it to IsValidLicense. LoadLicense checks a new document the same
 * way and then stores it. IsValidLicense runs its checks in a fixed order: signature, license
 * fields, QuoteWerks serial, user count with a 14-day grace period, then expiry. The private
 * fields it sets are what the public properties return.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using QuoteWerks;

using SelleTo;

namespace SelleTo
{
    public class LicenseController
    {
        /// <summary>
        /// Public key parts in Base64, rebuilt into RSAParameters on every IsValidLicense call and
        /// passed to VerifySignedHash.
        /// </summary>
        private const string sModulus = "ztRQdrVut1xUbe60z+NCp9NBubNkfCsbMl0QibjmixiqZJvSgYlPHVyler8ljktAtU6jdxt6bcDezN9wahWokBO8shRkYxp6nmn+lqEAv+30cu+w/78SQCj8XbbkqbofCSE9UnxAkgxaThbtKKiU4Q9C3uzOaue7mpKOVnyUpNk=";
        private const string sExponent = "AQAB";
        /// <summary>
        /// AddCheckDigit uses the digit sum of a saved day count as a zero-based index into this
        /// string, and appends that one character as a check value.
        /// </summary>
        private const string ChkDig = "THEQUICKBROWNFOXJUMPSOVERTHELAZYDOG";

        /// <summary>
        /// Fixed reference day. Saved grace deadlines are stored as whole-day offsets from it, and
        /// DateTime.Parse reads it with the thread's current culture.
        /// </summary>
        private readonly string sBaseDate = "08/08/1962";
        /// <summary>
        /// Set only in the constructor. Every AppDebug.Write trace call is gated on it.
        /// </summary>
        private readonly bool DebugMode;

        #region eLicenseState enum

        public enum eLicenseState
        {
            None = 0,
            Current = 1,
            Trial = 2,
            ExpiredSubsciption = 3,
            ExpiredTrial = 4,
            Invalid = 5,
            WrongQWSerial = 6,
            LicenseCountTooLowGracePeriod = 7,
            LicenseCountTooLow = 8
        }

        #endregion



        #region eLicenseStatus enum

        public enum eLicenseStatus
        {
            Green = 0,
            Orange = 1,
            Red = 2
        }

        #endregion



        #region eLicenseType enum

        public enum eLicenseType
        {
            Trial = 0,
            Subscription = 1
        }

        #endregion

        /// <summary>
        /// User count supplied by the caller. IsValidLicense takes the smaller of this and the
        /// QuoteWerks user total as the number of licenses needed.
        /// </summary>
        private readonly int _CRMUsers;

        /// <summary>
        /// Starts at Red, so a controller with no stored license, or one whose check never gets
        /// past the signature, reports Red.
        /// </summary>
        private eLicenseStatus _LicenseStatus = eLicenseStatus.Red;

        private string _LicenseKey;

        private int _LicenseCount;
        private eLicenseState _LicenseState;
        private eLicenseType _LicenseType;

        /// <summary>
        /// Written only by IsUpgradeRequired, as the whole part of the prorated shortfall.
        /// </summary>
        private int _LicensesToUpgrade;
        private string _ProductCode;

        private string _ProductName;
        private QuoteWerks.Application _QWApp;
        private string _QWSerial;

        #region Constructors

        /// <summary>
        /// Validates the stored license while constructing, so the properties already describe it
        /// when the constructor returns. QWApp must be usable at this point.
        /// </summary>
        public LicenseController(QuoteWerks.Application QWApp, int CRMUsers, string ProductName)
        {
            _ProductName = ProductName;
            _QWApp = QWApp;
            _CRMUsers = CRMUsers;
            _LicenseState = eLicenseState.None;
            if (AppDebug.DebugMode(_QWApp, _ProductName))
            {
                DebugMode = true;
                AppDebug.Write("License Controller Loaded (qwapp)");
            }
            GetLicenseSettings();
        }

        #endregion



        #region Properties

        public string LicenseKey => _LicenseKey;

        public string ProductCode => _ProductCode;

        public string QWSerial => _QWSerial;

        public int LicenseCount => _LicenseCount;

        public eLicenseType LicenseType => _LicenseType;

        /// <summary>
        /// Set from LicenseInfo/ExpiryDate only after the signature is verified.
        /// </summary>
        public DateTime ExpiryDate { get; private set; }

        public eLicenseState LicenseState => _LicenseState;

        public eLicenseStatus LicenseStatus => _LicenseStatus;

        public int CRMUsers => _CRMUsers;

        public int QuoteWerksLicenses => _QWLicenses;

        public int LicensesToUpgrade => _LicensesToUpgrade;

        #endregion

        #region Methods

        /// <summary>
        /// Prorates the shortfall by the remaining fraction of a year, using _RequiredLicenses as
        /// set by IsValidLicense. For example, needing 12 users with 10 licensed and 200 days left
        /// gives 2 × 200/365 ≈ 1.096, so LicensesToUpgrade is 1 and the result is true. With 182
        /// days left the result is about 0.997, so it returns false. TimeSpan.Days is whole days
        /// and turns negative once the expiry has passed, which also gives false.
        /// </summary>
        public bool IsUpgradeRequired()
        //This checks the number of users licensed against teh number of users in QW
        {
            var TimeTillExpiry = ExpiryDate - DateTime.Now;
            var DaysLeft = (decimal) TimeTillExpiry.Days;
            var ExtraLicensesRequired = (decimal) (_RequiredLicenses - _LicenseCount) * (DaysLeft/365);
            _LicensesToUpgrade = (int) Math.Truncate(ExtraLicensesRequired);
            if (ExtraLicensesRequired > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the document first, so the fields and state reflect it. The document is written
        /// to settings in both branches, so the return value reports validity only, not whether it
        /// was stored.
        /// </summary>
        public bool LoadLicense(XmlDocument XmlLicenseFile)
        {
            if (DebugMode)
            {
                AppDebug.Write("LoadLicense Started");
            }
            if (IsValidLicense(XmlLicenseFile))
            {
                UpdateLicenseSettings(XmlLicenseFile);
                return true;
            }
            UpdateLicenseSettings(XmlLicenseFile);
            return false;
        }

        /// <summary>
        /// Serialises the whole document to a string and stores it under "LicenseDetails" for this
        /// product name, which is the key GetLicenseSettings reads back.
        /// </summary>
        public void UpdateLicenseSettings(XmlDocument XmlLicenseFile)
        {
            var OutWriter = new StringWriter();
            var OutXml = new XmlTextWriter(OutWriter);
            XmlLicenseFile.WriteTo(OutXml);
            //Save to QW MetaData
            _QWApp.SystemSettingWrite(_ProductName, "LicenseDetails", OutWriter.ToString());
        }

        /// <summary>
        /// An empty stored value returns false and leaves every field unchanged. LoadXml runs
        /// outside any try block, so a malformed stored value throws to the caller, including the
        /// constructor.
        /// </summary>
        public bool GetLicenseSettings()
        {
            if (DebugMode)
            {
                AppDebug.Write("GetLicenseSettings Started");
            }
            var LicenseDetails = _QWApp.SystemSettingRead(_ProductName, "LicenseDetails");
            if (LicenseDetails != "")
            {
                var XmlLicenseFile = new XmlDocument();
                XmlLicenseFile.LoadXml(LicenseDetails);
                if (IsValidLicense(XmlLicenseFile))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Checks that SignedData is a SHA-384 RSA signature of DataToVerify under the given public
        /// key. Only CryptographicException is caught here, where it is logged, shown to the user
        /// and turned into false. Any other exception reaches the catch in IsValidLicense.
        /// </summary>
        public bool VerifySignedHash(byte[] DataToVerify, byte[] SignedData, RSAParameters Key)
        {
            try
            {
                // Create a new instance of RSACryptoServiceProvider using the    
                // key from RSAParameters.  
                RSACryptoServiceProvider RSAalg = new RSACryptoServiceProvider();

                RSAalg.ImportParameters(Key);

                // Verify the data using the signature.  Pass in the hash algorithm. 
                return RSAalg.VerifyData(DataToVerify, new SHA384CryptoServiceProvider(), SignedData);
            }
            catch (CryptographicException e)
            {
                SOLRINEXFunctions.WriteToEventLog(_ProductName, e.ToString(), EventLogEntryType.Error, 2004);
                MessageController.ShowMessage("Unexpected Error(2004): " + e.Message, SystemIcons.Error, _ProductName);
                return false;
            }
        }

        /// <summary>
        /// Returns the same field as the LicenseState property.
        /// </summary>
        public eLicenseState CurrentLicenseState()
        {
            return _LicenseState;
        }

        /// <summary>
        /// Once the key is deleted, the next AddUserDateOK call finds no stored value and starts a
        /// fresh 14-day grace window.
        /// </summary>
        public void ResetAddUserDate()
        {
            //Remove the Add User Date Key from MetaData
            _QWApp.SystemSettingDelete(_ProductName, "AddUserDate");
        }

        #endregion

        #region Private Methods

        private int _QWLicenses;
        private int _RequiredLicenses;

        /// <summary>
        /// Returns true only when the signature verifies, the serial matches, the user count is not
        /// past grace, and the expiry is today or later. A missing node gives a null reference, and
        /// a bad number, enum or date fails to parse. Either way the catch logs error 2007 and
        /// returns false, and any fields set before the failure keep their new values.
        /// </summary>
        private bool IsValidLicense(XmlDocument XmlLicenseFile)
        {
            try
            {
                if (DebugMode)
                {
                    AppDebug.Write("VerifyLicense Started");
                }
                var VerParams = new RSAParameters();
                VerParams.Modulus = Convert.FromBase64String(sModulus);
                VerParams.Exponent = Convert.FromBase64String(sExponent);
                // The signed bytes are the LicenseInfo element's OuterXml in the system default
                // encoding, so verification only passes if the signer produced the same bytes.
                var LicenceInfo = XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo").OuterXml;
                var EncodedLicenseInfo = Encoding.Default.GetBytes(LicenceInfo);
                var XmlSignature = XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/Signature");
                // The signature bytes are the Signature node's text encoded with Encoding.Default.
                // They are not Base64-decoded.
                var SignatureData = Encoding.Default.GetBytes(XmlSignature.InnerText);
                var SignatureVerified = VerifySignedHash(EncodedLicenseInfo, SignatureData, VerParams);
                if (SignatureVerified)
                {
                    if (DebugMode)
                    {
                        AppDebug.Write("Signed Hash Verified OK");
                    }
                    _LicenseKey = XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo/Key").InnerText;
                    _ProductCode = XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo/ProductCode")
                            .InnerText;
                    _QWSerial = XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo/QWSerial").InnerText;
                    _LicenseCount = int.Parse(XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo/LicenseCount").InnerText);
                    _LicenseType = (eLicenseType)Enum.Parse(typeof (eLicenseType),
                        XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo/LicenseType").InnerText);
                    _QWLicenses = QWHelpers.GetTotalUsers(_QWApp);
                    if (DebugMode)
                    {
                        AppDebug.Write("QWLicenses: " + _QWLicenses);
                    }
                    _LicenseCount = int.Parse(XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo/LicenseCount").InnerText);
                    var tempDate = XmlLicenseFile.DocumentElement.SelectSingleNode("/SignedLicense/LicenseInfo/ExpiryDate").InnerText;
                    // The en-AU culture reads a numeric expiry date day before month. AssumeLocal
                    // treats it as local time, and a date with no time part becomes midnight.
                    IFormatProvider culture = new CultureInfo("en-AU", true);
                    ExpiryDate = DateTime.Parse(tempDate, culture, DateTimeStyles.AssumeLocal);
                    //Check the QW Serial against the Licensed Serial
                    if (QWHelpers.GetQWSerial(_QWApp) != _QWSerial)
                    {
                        // Returns before the count and expiry checks, although the license fields
                        // and ExpiryDate have already been updated.
                        _LicenseState = eLicenseState.WrongQWSerial;
                        _LicenseStatus = eLicenseStatus.Red;
                        return false;
                    }
                    // For example, 8 QuoteWerks users and 5 CRM users give 5. With 4 licensed, the
                    // count check below runs.
                    _RequiredLicenses = Math.Min(_QWLicenses, _CRMUsers);
                    if (_RequiredLicenses > _LicenseCount)
                    {
                        // _LicenseState has not been assigned yet in this run, so this tests the
                        // value left by an earlier validation on this instance, or None on the
                        // first run.
                        if (_LicenseState != eLicenseState.Trial)
                        {
                            if (IsUpgradeRequired())
                            {
                                // While the grace window is still open the license stays usable as
                                // Orange and goes on to the expiry check. After the window closes
                                // it fails as Red.
                                if (AddUserDateOK())
                                {
                                    _LicenseState = eLicenseState.LicenseCountTooLowGracePeriod;
                                    _LicenseStatus = eLicenseStatus.Orange;
                                }
                                else
                                {
                                    _LicenseState = eLicenseState.LicenseCountTooLow;
                                    _LicenseStatus = eLicenseStatus.Red;
                                    return false;
                                }
                            }
                        }
                    }
                    if (DebugMode)
                    {
                        AppDebug.Write("Expiry Date: " + ExpiryDate.ToString() + "Today: " + DateTime.Today.ToString());
                    }
                    // ExpiryDate is normally midnight, so a license that expires today still
                    // passes this check.
                    if (ExpiryDate >= DateTime.Today)
                    {
                        if (DebugMode)
                        {
                            AppDebug.Write("Expiry Date OK");
                        }
                        if (_LicenseType == eLicenseType.Subscription)
                        {
                            // An Orange status that is already set, such as by the grace-period
                            // branch, leaves both state and status as they are.
                            if ((_LicenseStatus != eLicenseStatus.Orange))
                            {
                                _LicenseState = eLicenseState.Current;
                                // For example, an expiry 20 days away falls inside the 30-day
                                // window and gives Orange. One 45 days away gives Green.
                                if (ExpiryDate.AddDays(-30) >= DateTime.Today)
                                {
                                    _LicenseStatus = eLicenseStatus.Green;
                                }
                                else
                                {
                                    _LicenseStatus = eLicenseStatus.Orange;
                                }
                            }
                        }
                        else
                        {
                            // Any license type other than Subscription is handled as a trial here,
                            // always Orange while it is unexpired.
                            _LicenseState = eLicenseState.Trial;
                            _LicenseStatus = eLicenseStatus.Orange;
                        }
                    }
                    else
                    {
                        if (DebugMode)
                        {
                            AppDebug.Write("Expiry Date Not OK");
                        }
                        if (_LicenseType == eLicenseType.Subscription)
                        {
                            _LicenseState = eLicenseState.ExpiredSubsciption;
                        }
                        else
                        {
                            _LicenseState = eLicenseState.ExpiredTrial;
                        }
                        _LicenseStatus = eLicenseStatus.Red;
                        return false;
                    }
                    return true;
                }
                if (DebugMode)
                {
                    AppDebug.Write("Signed Hash NOT Verified OK");
                }
                _LicenseState = eLicenseState.Invalid;
                _LicenseStatus = eLicenseStatus.Red;
                return false;
            }
            catch (Exception ex)
            {
                SOLRINEXFunctions.WriteToEventLog(_ProductName, ex.ToString(), EventLogEntryType.Error, 2007);
                MessageController.ShowMessage("Unexpected Error(2007): " + ex.Message, SystemIcons.Error, _ProductName);
                return false;
            }
        }

        /// <summary>
        /// The stored value is a day offset from sBaseDate followed by one check character. If the
        /// check matches, the deadline is base plus offset. If it does not match, the deadline is
        /// set three days in the past and the method returns false. If nothing is stored, a new
        /// deadline 14 days from today is saved. The method returns true while the deadline is
        /// today or later.
        /// </summary>
        private bool AddUserDateOK()
        {
            var dCalcDate = default(DateTime);
            var dBaseDate = DateTime.Parse(sBaseDate);
            var iGracePeriod = 14; // 14 Days Grace Period
            var msKey = new Settings(_QWApp, _ProductName, "AddUserDate");
            var sDatabaseDate = msKey.KeyValue;
            if (sDatabaseDate != "")
            {
                // Drops the trailing check character. The non-empty test above guarantees the
                // length is at least 1.
                var sSaveData = sDatabaseDate.Substring(0, sDatabaseDate.Length - 1);
                var sCheckData = AddCheckDigit(sSaveData);
                if (sCheckData == sDatabaseDate)
                {
                    // DatabaseDateOK
                    dCalcDate = dBaseDate.AddDays(System.Convert.ToInt32(sSaveData));
                }
                else
                {
                    //DatabaseDate Not OK
                    dCalcDate = DateTime.Today.AddDays(-3);
                    //Past Grace Period
                }
            }
            else
            {
                dCalcDate = dBaseDate;
            }
            // This branch is also taken when a valid stored offset is exactly 0, because that
            // equals the base date, so a new 14-day deadline replaces it.
            if (dCalcDate == dBaseDate)
            {
                //Create New Entry with 14 Days Grace from Today
                dCalcDate = DateTime.Today.AddDays(iGracePeriod);
                // Saves the deadline as its day count from the base date plus the check character
                // computed from that count.
                msKey.KeyValue = AddCheckDigit(AddUserDateSaved(dCalcDate));
                msKey.Save();
            }
            if (dCalcDate < DateTime.Today)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// For example, "123" has a digit sum of 6, so the character at index 6 of ChkDig is
        /// appended.
        /// </summary>
        private string AddCheckDigit(string AddUserDateSaved)
        {
            var iCheckSum = 0;
            for (var iChar = 0; iChar < AddUserDateSaved.Length; iChar++)
            {                 
                // Each character must be a digit, because Convert.ToInt32 throws FormatException
                // on anything else.
                iCheckSum += System.Convert.ToInt32(AddUserDateSaved.Substring(iChar, 1));
            }
            var sCheckDigit = ChkDig.Substring(iCheckSum, 1);
            return AddUserDateSaved + sCheckDigit;
        }

        /// <summary>
        /// The cast truncates any fractional day. Both dates are at midnight when called from
        /// AddUserDateOK, so the count is exact.
        /// </summary>
        private string AddUserDateSaved(DateTime AddUserDate)
        {
            var dBaseDate = DateTime.Parse(sBaseDate);
            var iDays = (int) AddUserDate.Subtract(dBaseDate).TotalDays;
            return iDays.ToString();
        }

        #endregion
    }
}
