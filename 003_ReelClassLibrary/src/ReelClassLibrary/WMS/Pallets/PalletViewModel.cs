/*
 * Grid row that joins a pallet with one of its lines, with labels, number formats and read-only
 * markers for a display layer.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.WMS.Pallets
{
    public class PalletViewModel
    {
        /// <summary>
        /// Both Ids use Order = -1, which is below any non-negative Order, and are read-only.
        /// </summary>
        [DisplayName("PalletId"), Display(Order = -1), Editable(false)]
        public int PalletId { get; set; }
        [DisplayName("PalletDetailId"), Display(Order = -1), Editable(false)]
        public int PalletDetailId { get; set; }
        [DisplayName("Palet No")]
        public string PalletBarcodeNumber { get; set; }
        [DisplayName("Stok Kodu")]
        public string StockCode { get; set; }
        [DisplayName("Miktar"), DisplayFormat(DataFormatString = "N2")]
        public decimal Quantity { get; set; }
        [DisplayName("Birim No")]
        public byte UnitPointer { get; set; }
        /// <summary>
        /// Quantity1 is read-only and has no counterpart on PalletDetail, so whatever builds the
        /// row must supply it; "N2" shows two decimals, so 3.456 displays as 3.46 under an English
        /// culture.
        /// </summary>
        [DisplayName("Miktar 1"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public decimal Quantity1 { get; set; }
        [DisplayName("Barkod")]
        public string StockBarcode { get; set; }
        [DisplayName("Parti")]
        public string PartyCode { get; set; }
        /// <summary>
        /// LotNumber is nullable here but a plain int on PalletDetail.
        /// </summary>
        [DisplayName("Lot")]
        public int? LotNumber { get; set; }
        [DisplayName("SKT")]
        public DateTime? ExpirationDate { get; set; }
    }
}
