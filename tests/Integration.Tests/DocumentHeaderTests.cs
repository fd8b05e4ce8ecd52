/*
 * Checks a document header wrapper against in-memory documents. xUnit makes a new instance for
 * each test, so every test starts from a fresh application with one new quote open. Fields are
 * written through the wrapper and read either back through it or straight from the application's
 * document functions, which checks both the stored text and how it is parsed. The tests cover
 * text, number, yes/no, id and date fields, behaviour under another culture, the open, save, close
 * and print calls, and parsing of the account number and the document number.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using SelleTo;
using Xunit;

// Windows Forms, the console and the event log are shared by the whole test run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Integration.Tests
{
    public class DocumentHeaderTests
    {
        private readonly QuoteWerks.Application _app = new QuoteWerks.Application("QW-1001", 5);
        private readonly DocumentHeader _header;

        public DocumentHeaderTests()
        {
            _header = new DocumentHeader(_app);
            // Each test starts with exactly one open document, which is active and of type Quote,
            // as DocumentLifecycle checks.
            _header.DocumentNew(DocumentHeader.qwDocType.Quote);
        }

        [Fact]
        public void TextFieldsReadAndWriteTheNamedFieldOfTheOpenDocument()
        {
            _header.SoldToCompany = "Acme Pty Ltd";
            _header.BillToCity = "Perth";
            _header.Terms = "Net 30";
            Assert.Equal("Perth", _app.DocFunctions.GetDocumentHeaderValue("BillToCity"));
            Assert.Equal("Acme Pty Ltd", _header.SoldToCompany);

            // The new document becomes active, so Terms reads empty; closing it makes the first
            // document active again, and its Terms is still Net 30.
            _header.DocumentNew(DocumentHeader.qwDocType.Order);
            Assert.Equal("", _header.Terms);
            _header.DocumentClose();
            Assert.Equal("Net 30", _header.Terms);
        }

        [Fact]
        public void AlternateCurrencyReadsBackWhatItWrites()
        {
            _header.AlternateCurrency = "EUR";
            Assert.Equal("EUR", _header.AlternateCurrency);
        }

        [Fact]
        public void NumberYesNoAndIdFieldsParseTheStoredText()
        {
            var id = Guid.NewGuid();
            _header.GrandTotal = 1234.5;
            _header.ID = 42;
            _header.ApprovedMethod1 = 7;
            _header.Locked = true;
            _header.ReplicationID = id;
            // The raw field text shows the stored form: 1234.5 with a dot and no trailing zeros.
            Assert.Equal("1234.5", _app.DocFunctions.GetDocumentHeaderValue("GrandTotal"));
            Assert.Equal(1234.5, _header.GrandTotal);
            Assert.Equal(42, _header.ID);
            Assert.Equal((short)7, _header.ApprovedMethod1);
            Assert.True(_header.Locked);
            Assert.Equal(id, _header.ReplicationID);
        }

        [Fact]
        public void NumberFieldsReadBackUnderAnotherCultureAndThrowOnEmptyOrBadText()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as its decimal separator, yet 12.5 is stored with a dot, and
                // it parses back under en-US, so the stored text does not follow the current
                // culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                _header.SubTotal = 12.5;
                _header.CustomNumber01 = 1.5;
                Assert.Equal("12.5", _app.DocFunctions.GetDocumentHeaderValue("SubTotal"));
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal(12.5, _header.SubTotal);
                Assert.Equal(1.5, _header.CustomNumber01);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // These fields were never written, so their text is empty, and reading them throws
            // FormatException instead of giving 0 or Guid.Empty.
            Assert.Throws<FormatException>(() => _header.AdditionalCharge);
            Assert.Throws<FormatException>(() => _header.ReplicationID);
            // Text of 1 is not read as true; the yes/no getter throws FormatException on it.
            _app.DocFunctions.SetDocumentHeaderValue("Superceeded", "1", false);
            Assert.Throws<FormatException>(() => _header.Superceeded);
            // 40000 does not fit the type TaxSystem is read into, so reading it throws
            // OverflowException instead of wrapping.
            _app.DocFunctions.SetDocumentHeaderValue("TaxSystem", "40000", false);
            Assert.Throws<OverflowException>(() => _header.TaxSystem);
        }

        [Fact]
        public void DateFieldsReadThroughGetQWDateAndWriteNullAsEmpty()
        {
            var date = new DateTime(2026, 3, 14, 9, 30, 0);
            // A date is stored as DateTime.ToString() under the current culture and reads back as
            // the same value.
            _header.DocDate = date;
            Assert.Equal(date.ToString(), _app.DocFunctions.GetDocumentHeaderValue("DocDate"));
            Assert.Equal(date, _header.DocDate);

            // Null is written as empty text, and both empty and unparsable text read back as null;
            // unlike the number fields, these do not throw.
            _header.DocDate = null;
            Assert.Equal("", _app.DocFunctions.GetDocumentHeaderValue("DocDate"));
            Assert.Null(_header.DocDate);
            _app.DocFunctions.SetDocumentHeaderValue("ShipDate", "not a date", false);
            Assert.Null(_header.ShipDate);
        }

        [Fact]
        public void DocumentLifecycle()
        {
            Assert.Equal("Quote", _header.DocType);
            Assert.Equal((short)1, _header.DocumentOpenCount);
            Assert.Equal((short)0, _header.GetActiveDocumentIndex);
            _header.DocNo = "Q1001";
            _header.DocName = "Standard quote";
            // Save copies the header into the saved list and replaces any saved header with the
            // same DocNo. The document stays open, so DocumentInUseBy reports the current user for
            // Q1001.
            Assert.True(_header.DocumentSave());
            Assert.Equal(Environment.UserName, _header.DocumentInUseBy("Q1001"));
            Assert.True(_header.RefreshDisplay());
            Assert.True(_header.DocumentClose());
            // With no document open, the active index is the open count minus one, which is -1.
            Assert.Equal((short)-1, _header.GetActiveDocumentIndex);
            Assert.Equal("", _header.DocumentInUseBy("Q1001"));

            // Opening by DocNo opens a fresh copy of the saved header. The same saved header also
            // matches as a template through its DocName, so a second document opens with DocNo
            // Q1001 and the count becomes 2.
            Assert.Equal((short)0, _header.DocumentOpen("DocNo", "Q1001"));
            Assert.Equal("Standard quote", _header.DocName);
            Assert.Equal((short)0, _header.DocumentNewFromTemplate("Standard quote"));
            Assert.Equal("Q1001", _header.DocNo);
            Assert.Equal((short)2, _header.DocumentOpenCount);
        }

        [Fact]
        public void LifecycleCallsReportWhenThereIsNothingToActOn()
        {
            // The constructor's quote is the only open document, so the first close succeeds;
            // after that, nothing is active, and each call reports false or a non-zero code.
            Assert.True(_header.DocumentClose());
            Assert.False(_header.DocumentClose());
            Assert.False(_header.DocumentSave());
            Assert.False(_header.RefreshDisplay());
            Assert.NotEqual((short)0, _header.DocumentOpen("DocNo", "missing"));
            Assert.NotEqual((short)0, _header.DocumentNewFromTemplate("missing"));
        }

        [Fact]
        public void DocumentChangedIsTrueOnlyWhileThereAreUnsavedChanges()
        {
            // Any field write marks the active document as changed, and saving clears the mark.
            _header.Terms = "Net 30";
            Assert.True(_header.DocumentChanged);
            _header.DocumentSave();
            Assert.False(_header.DocumentChanged);
        }

        [Fact]
        public void DocumentPrintPassesDefaultAsNoPrinterName()
        {
            _header.DocNo = "Q1002";
            var output = new StringWriter();
            var console = Console.Out;
            try
            {
                Console.SetOut(output);
                // Console output is captured here. Leaving out the printer name passes null, which
                // is printed as the default printer; the second call names one.
                Assert.Equal((short)0, _header.DocumentPrint("Quote.qwl", "", "", 1, "", "", false));
                Assert.Equal((short)0, _header.DocumentPrint("Invoice.qwl", "", "", 1, "", "", false, "Office"));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("Printed Q1002 with layout Quote.qwl on the default printer" + Environment.NewLine
                + "Printed Q1002 with layout Invoice.qwl on Office" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void QuoteValetCustomerFacingURLComesThroughTheMacro()
        {
            // The value is set straight on the active document, so the wrapper has to fetch it
            // from the active header.
            _app.DocFunctions.SetDocumentHeaderValue("QuoteValetCustomerFacingURL", "https://example.test/q/1", false);
            Assert.Equal("https://example.test/q/1", _header.QuoteValetCustomerFacingURL);
        }

        [Fact]
        public void LinkedCRMIdsParseSoldToCMAccountNo()
        {
            // A valid account number is digits, a slash, then digits: 1234/56 gives org 1234 and
            // person 56. Empty text, a non-digit, a third part or a missing slash each make it
            // invalid.
            _header.SoldToCMAccountNo = "1234/56";
            Assert.True(_header.ValidCMAccountNo);
            Assert.Equal(1234, _header.Linkedorg_id);
            Assert.Equal(56, _header.Linkedperson_id);

            foreach (var text in new[] { "", "12a/56", "1234/56/7", "1234" })
            {
                _header.SoldToCMAccountNo = text;
                Assert.False(_header.ValidCMAccountNo);
            }
            // The last text written was 1234, which has no slash, and reading the org id from it
            // throws ArgumentOutOfRangeException instead of giving a default.
            Assert.Throws<ArgumentOutOfRangeException>(() => new DocumentHeader(_app).Linkedorg_id);
        }

        [Fact]
        public void IsTemplateTestsTheFourthCharacterOfDocNo()
        {
            // The fourth character decides: QT1T0001 has T there and is a template, while Q1001
            // has 0 and is not. Q1 is too short, so the index throws.
            _header.DocNo = "QT1T0001";
            Assert.True(_header.IsTemplate);
            _header.DocNo = "Q1001";
            Assert.False(_header.IsTemplate);
            _header.DocNo = "Q1";
            Assert.Throws<ArgumentOutOfRangeException>(() => _header.IsTemplate);
        }
    }
}
