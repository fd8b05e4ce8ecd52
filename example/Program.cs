/*
 * Fills a new quote's header from the command line, taking a company name and an account number in
 * org/person form, then saves it and prints the header fields back. When a third argument names a
 * licence file, it loads that XML through a license controller and prints the result and the
 * resulting state and status.
 */
using System;
using System.Xml;
using SelleTo;

namespace Example
{
    /// <summary>
    /// A caller's part inside the quoting application, here played by the stand-in in stubs/.
    /// Usage: Example.exe company orgid/personid [licence file]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var app = new QuoteWerks.Application("QW-EXAMPLE-01", 5);
            var header = new DocumentHeader(app);
            header.DocumentNew(DocumentHeader.qwDocType.Quote);
            // With fewer than two arguments, this indexing throws IndexOutOfRangeException before
            // anything is saved.
            header.SoldToCompany = args[0];
            header.SoldToCMAccountNo = args[1];
            header.GrandTotal = 1499.95;
            header.DocumentSave();

            Console.WriteLine("SoldToCompany: " + header.SoldToCompany);
            Console.WriteLine("SoldToCMAccountNo: " + header.SoldToCMAccountNo);
            Console.WriteLine("GrandTotal: " + header.GrandTotal);
            Console.WriteLine("ValidCMAccountNo: " + header.ValidCMAccountNo);
            // The linked ids are read only when the account number is valid, because reading them
            // from invalid text can throw ArgumentOutOfRangeException.
            if (header.ValidCMAccountNo)
            {
                Console.WriteLine("Linkedorg_id: " + header.Linkedorg_id);
                Console.WriteLine("Linkedperson_id: " + header.Linkedperson_id);
            }

            if (args.Length > 2)
            {
                var licence = new XmlDocument();
                licence.Load(args[2]);
                var controller = new LicenseController(app, 5, "Example");
                Console.WriteLine("LoadLicense: " + controller.LoadLicense(licence));
                Console.WriteLine("LicenseState: " + controller.LicenseState);
                Console.WriteLine("LicenseStatus: " + controller.LicenseStatus);
            }
        }
    }
}
