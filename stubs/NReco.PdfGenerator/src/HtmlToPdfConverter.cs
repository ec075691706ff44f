// Stand-in for NReco.PdfGenerator (not served by the package registry; the real one drives an
// HTML renderer). This writes a plain one-page PDF holding the HTML's text without its tags.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        /// <summary>
        /// coverHtml is ignored here, whereas NReco renders it as a cover page before the document.
        /// </summary>
        public void GeneratePdf(string htmlContent, string coverHtml, string outputPdfFilePath)
        {
            var text = Regex.Replace(htmlContent ?? "", @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", "\n"));
            var lines = new List<string>();
            // Only the first 60 non-blank lines are kept, on one page, whereas NReco lays the
            // whole document over as many pages as it needs.
            foreach (var l in text.Split('\n'))
                if (l.Trim().Length > 0 && lines.Count < 60) lines.Add(l.Trim());

            var stream = new StringBuilder("BT /F1 10 Tf 40 800 Td 12 TL\n");
            foreach (var l in lines)
                stream.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
            stream.Append("ET");

            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + Encoding.GetEncoding(1252).GetByteCount(stream.ToString()) + " >>\nstream\n" + stream + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            var enc = Encoding.GetEncoding(1252);
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(enc.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = enc.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(outputPdfFilePath, enc.GetBytes(pdf.ToString()));
        }
    }
}
