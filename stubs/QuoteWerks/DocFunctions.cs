// Stand-in for the quoting application: its document functions, kept on in-memory documents
// (see README). Methods return 0 on success and 1 when there is nothing to act on.
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuoteWerks
{
    public class DocFunctions
    {
        private class Document
        {
            public Dictionary<string, string> Header;
            public bool Changed;
        }

        private readonly List<Document> _open = new List<Document>();
        private readonly List<Dictionary<string, string>> _saved = new List<Dictionary<string, string>>();
        private readonly string _userName;

        public DocFunctions(string userName)
        {
            _userName = userName;
        }

        /// <summary>The newest open document is the active one.</summary>
        private Document Active => _open.LastOrDefault();

        private static Dictionary<string, string> Copy(Dictionary<string, string> header)
        {
            return new Dictionary<string, string>(header, StringComparer.OrdinalIgnoreCase);
        }

        private short Open(Dictionary<string, string> header)
        {
            if (header == null) { return 1; }
            _open.Add(new Document { Header = Copy(header) });
            return 0;
        }

        private static bool Holds(Dictionary<string, string> header, string field, string value)
        {
            return header.TryGetValue(field, out var held) && held == value;
        }

        public string GetDocumentHeaderValue(string field)
        {
            return Active != null && Active.Header.TryGetValue(field, out var value) ? value : "";
        }

        /// <summary>The third argument is not used by this stand-in.</summary>
        public void SetDocumentHeaderValue(string field, string value, bool flag)
        {
            if (Active == null) { throw new InvalidOperationException("No document is open."); }
            Active.Header[field] = value;
            Active.Changed = true;
        }

        public short DocumentNew(string docType)
        {
            return Open(new Dictionary<string, string> { ["DocType"] = docType });
        }

        public short DocumentNewFromTemplate(string templateName)
        {
            return Open(_saved.FirstOrDefault(h => Holds(h, "DocName", templateName)));
        }

        public short DocumentOpen(string searchField, object searchValue)
        {
            var text = Convert.ToString(searchValue);
            return Open(_saved.FirstOrDefault(h => Holds(h, searchField, text)));
        }

        public short DocumentSave()
        {
            if (Active == null) { return 1; }
            var docNo = GetDocumentHeaderValue("DocNo");
            _saved.RemoveAll(h => Holds(h, "DocNo", docNo));
            _saved.Add(Copy(Active.Header));
            Active.Changed = false;
            return 0;
        }

        public short DocumentClose()
        {
            if (Active == null) { return 1; }
            _open.RemoveAt(_open.Count - 1);
            return 0;
        }

        public short DocumentChanged => (short)(Active != null && Active.Changed ? 1 : 0);

        public short DocumentOpenCount => (short)_open.Count;

        public short GetActiveDocumentIndex => (short)(_open.Count - 1);

        public string DocumentInUseBy(string docNo)
        {
            return _open.Any(d => Holds(d.Header, "DocNo", docNo)) ? _userName : "";
        }

        public short RefreshDisplay()
        {
            return (short)(Active == null ? 1 : 0);
        }

        public short DocumentPrint(string layoutFileName, string coverPageFileName, string coverPageMessageText,
            short printMethod, string specSheetList, string literatureList, bool promptBeforePrintingPDFFiles,
            string printerName)
        {
            if (Active == null) { return 1; }
            // Nothing is printed in this stub, which only writes one line to the console; the
            // application's print call prints the active document with the given layout.
            Console.WriteLine("Printed " + GetDocumentHeaderValue("DocNo") + " with layout " + layoutFileName + " on "
                + (printerName ?? "the default printer"));
            return 0;
        }
    }
}
