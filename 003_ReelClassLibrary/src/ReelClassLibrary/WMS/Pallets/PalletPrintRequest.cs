/*
 * Input for a pallet print call: depot, order line Id, starting barcode and barcode type as text,
 * pallet count and decimal factor, and stock, unit, barcode, project and quantity values.
 */
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.Pallets
{
    public class PalletPrintRequest
    {
        public int DepoNo { get; set; }
        public int MikroOrderDetailId { get; set; }
        public string PaletBarkodBaslangic { get; set; }
        public string PaletBarkodTipi { get; set; }
        public int PaletSayisi { get; set; }
        public decimal PaletKatSayisi { get; set; }
        public string StokKodu { get; set; }
        /// <summary>
        /// This is a byte, like PalletDetail.UnitPointer, while MikroOrderDetail.PaletBirimPointer
        /// is int?.
        /// </summary>
        public byte BirimPointer { get; set; }
        public string Barkod { get; set; }
        public string ProjeKodu { get; set; }
        public decimal Miktar { get; set; }
    }
}
