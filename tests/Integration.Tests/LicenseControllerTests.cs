/*
 * Exercises a licence controller under a product name that is unique to each test instance, so
 * saved settings, event log sources and debug log files do not clash between tests. Licences are
 * passed in as XML documents. The tests check the resulting state and status, the text saved in
 * the product's LicenseDetails setting, and the event log entries and message windows raised on
 * errors. They also cover SHA-384 RSA signature checks, resetting the stored add-user date and the
 * debug trace.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SelleTo;
using Application = System.Windows.Forms.Application;
using Xunit;

namespace Integration.Tests
{
    public class LicenseControllerTests
    {
        private readonly QuoteWerks.Application _app = new QuoteWerks.Application("QW-1001", 5);
        private readonly string _product = "IntegrationTest" + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static XmlDocument Xml(string text)
        {
            var xml = new XmlDocument();
            xml.LoadXml(text);
            return xml;
        }

        /// <summary>Closes the message window titled with the product name by its OK button and gives its message.</summary>
        private string CloseMessageWindow()
        {
            // Message windows are not modal, so they stay in OpenForms after the call returns.
            // Single fails the test if there is no window, or more than one, with the product's
            // title.
            var window = Application.OpenForms.Cast<Form>().Single(form => form.Text == _product);
            var message = window.Controls.OfType<Label>().Single().Text;
            // Clicking OK closes the form, which takes it out of OpenForms, as the next assertion
            // checks.
            window.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
            Assert.DoesNotContain(window, Application.OpenForms.Cast<Form>());
            return message;
        }

        [Fact]
        public void WithNoSavedLicenceTheStateIsNoneAndRed()
        {
            var controller = new LicenseController(_app, 3, _product);
            Assert.Equal(LicenseController.eLicenseState.None, controller.LicenseState);
            Assert.Equal(LicenseController.eLicenseStatus.Red, controller.LicenseStatus);
        }

        [Fact]
        public void ALicenceWhoseSignatureFailsIsInvalidAndStillSaved()
        {
            // The signature is filler text that does not verify, so LoadLicense must reject this
            // licence even though its fields are well formed.
            var licence = Xml("<SignedLicense><LicenseInfo><Key>K-1</Key><ProductCode>P</ProductCode><QWSerial>QW-1001</QWSerial>"
                + "<LicenseCount>10</LicenseCount><LicenseType>Subscription</LicenseType><ExpiryDate>31/12/2099</ExpiryDate>"
                + "</LicenseInfo><Signature>" + new string('A', 128) + "</Signature></SignedLicense>");
            var controller = new LicenseController(_app, 3, _product);

            Assert.False(controller.LoadLicense(licence));
            Assert.Equal(LicenseController.eLicenseState.Invalid, controller.LicenseState);
            Assert.Equal(LicenseController.eLicenseStatus.Red, controller.LicenseStatus);
            Assert.Null(controller.LicenseKey);
            // A rejected licence is still saved in LicenseDetails, so a new controller for the
            // same product restores the Invalid state from settings.
            Assert.Contains("<Key>K-1</Key>", _app.SystemSettingRead(_product, "LicenseDetails"));

            var restored = new LicenseController(_app, 3, _product);
            Assert.Equal(LicenseController.eLicenseState.Invalid, restored.LicenseState);
        }

        [Fact]
        public void AMalformedLicenceIsLoggedAs2007AndShownToTheUser()
        {
            // The event source is registered first, since WriteToEventLog writes only for a
            // registered source.
            SOLRINEXFunctions.SetupEventLog(_product);
            var controller = new LicenseController(_app, 3, _product);

            // A licence with no LicenseInfo is still stored exactly as given. It then fails with
            // event id 2007 in the Application log and a message window whose text starts with
            // that code.
            Assert.False(controller.LoadLicense(Xml("<SignedLicense><Signature>AAAA</Signature></SignedLicense>")));
            Assert.Equal("<SignedLicense><Signature>AAAA</Signature></SignedLicense>", _app.SystemSettingRead(_product, "LicenseDetails"));
            Assert.Contains(new EventLog("Application").Entries.Cast<EventLogEntry>(),
                entry => entry.Source == _product && entry.InstanceId == 2007);
            Assert.StartsWith("Unexpected Error(2007): ", CloseMessageWindow());
        }

        [Fact]
        public void VerifySignedHashChecksASha384Signature()
        {
            // A fresh 1024-bit key signs the data with SHA-384, and only that key and that exact
            // data should verify.
            var rsa = new RSACryptoServiceProvider(1024);
            var data = Encoding.UTF8.GetBytes("<LicenseInfo><Key>K-1</Key></LicenseInfo>");
            var signature = rsa.SignData(data, new SHA384CryptoServiceProvider());
            var controller = new LicenseController(_app, 3, _product);

            Assert.True(controller.VerifySignedHash(data, signature, rsa.ExportParameters(false)));
            // A flipped bit, a different key and empty parameters each fail. Together these three
            // calls open exactly one message window, and its text starts with code 2004.
            data[0] ^= 1;
            Assert.False(controller.VerifySignedHash(data, signature, rsa.ExportParameters(false)));
            Assert.False(controller.VerifySignedHash(data, signature, new RSACryptoServiceProvider(1024).ExportParameters(false)));
            Assert.False(controller.VerifySignedHash(data, signature, new RSAParameters()));
            Assert.StartsWith("Unexpected Error(2004): ", CloseMessageWindow());
        }

        [Fact]
        public void ResetAddUserDateDeletesTheStoredDate()
        {
            // Any stored text will do here. Resetting deletes the setting, and a missing setting
            // reads back as empty text.
            _app.SystemSettingWrite(_product, "AddUserDate", "23000E");
            new LicenseController(_app, 3, _product).ResetAddUserDate();
            Assert.Equal("", _app.SystemSettingRead(_product, "AddUserDate"));
        }

        [Fact]
        public void DebugModeWritesTheControllersTrace()
        {
            var log = Path.Combine(Path.GetTempPath(), _product + ".log");
            // Without the DebugMode setting, the constructor writes no log file.
            new LicenseController(_app, 3, _product);
            Assert.False(File.Exists(log));

            // The DebugMode check ignores case, so lowercase true turns it on. The trace goes to a
            // file named after the product in the temp folder, which is deleted afterwards.
            _app.SystemSettingWrite(_product, "DebugMode", "true");
            try
            {
                new LicenseController(_app, 3, _product);
                Assert.Contains("License Controller Loaded (qwapp)", File.ReadAllText(log));
                Assert.Contains("GetLicenseSettings Started", File.ReadAllText(log));
            }
            finally
            {
                File.Delete(log);
            }
        }
    }
}
