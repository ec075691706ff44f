// Stand-in for DevExpress (DevExpress.Pdf): PDF documents are created, appended and saved by PDFsharp.
using System;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    /// <summary>A document bound to a file: appended pages are written there when it closes.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        private PdfDocument document;
        private string path;
        public void CreateEmptyDocument(string path) { document?.Dispose(); document = new PdfDocument(); this.path = path; }
        public void CreateEmptyDocument() { CreateEmptyDocument(null); }
        public void LoadDocument(string path) { document?.Dispose(); document = PdfReader.Open(path, PdfDocumentOpenMode.Modify); this.path = path; }
        /// <summary>Adds every page of another PDF file at the end.</summary>
        public void AppendDocument(string path)
        {
            using (var source = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                foreach (var page in source.Pages) document.AddPage(page);
        }
        public void SaveDocument(string path) { document.Save(path); this.path = path; }
        public int PageCount => document?.PageCount ?? 0;
        public void CloseDocument() { if (document != null && path != null && document.PageCount > 0) document.Save(path); document?.Dispose(); document = null; }
        public void Dispose() { CloseDocument(); }
    }
}
