// Stand-in for ZPLDotNet's ZebraPrinterUtil: no registry serves it. It sends the ZPL text as a raw
// document to the named printer through the Windows print spooler; where there is no spooler or
// no such printer (e.g. under Mono on Linux) it reports false.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZPLDotNet
{
    public static class ZebraPrinterUtil
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>Prints the ZPL text on the printer through its driver; utf8 picks the text's encoding.</summary>
        public static bool PrintWithDRV(string zpl, string printerName, bool utf8)
        {
            if (string.IsNullOrEmpty(zpl) || string.IsNullOrEmpty(printerName)) return false;
            byte[] bytes = (utf8 ? Encoding.UTF8 : Encoding.Default).GetBytes(zpl);
            try
            {
                if (!OpenPrinter(printerName.Normalize(), out IntPtr h, IntPtr.Zero)) return false;
                try
                {
                    if (!StartDocPrinter(h, 1, new DOCINFO { pDocName = "ZPL", pDataType = "RAW" })) return false;
                    bool ok = StartPagePrinter(h) && WritePrinter(h, bytes, bytes.Length, out int written) && written == bytes.Length;
                    EndPagePrinter(h);
                    EndDocPrinter(h);
                    return ok;
                }
                finally { ClosePrinter(h); }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
