/*
 * Holds an amount with its tax rate, computing Vergi on each read as Tutar × VergiYuzde, e.g. 200
 * × 0.20 = 40.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System.Windows.Forms;
using System.Xml.Serialization;
using ReelClassLibrary.ORTAK;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class STOKOTV
    {
        public decimal Tutar { get; set; }
        public byte VergiPointer { get; set; }
        public decimal VergiYuzde { get; set; }
        public OTVListeNo OTVListeNo { get; set; }
        public decimal Vergi { get { return this.Tutar * this.VergiYuzde; } }
    }
}
