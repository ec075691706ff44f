/*
 * Describes one income or expense line of a despatch as a grid row, with captions and formats set
 * through data-annotation attributes. UnitPrice, Quantity, VatRate and WithholdingRate are the
 * only stored amounts. TotalPrice, VatPrice, WithholdingPrice and NetPrice are each computed from
 * them in a chain, so changing any stored amount changes every total after it. Every column except
 * the selection flag is marked read-only. The rate columns use the P0 format, which multiplies by
 * 100, so rates are held as fractions: 0.18 shows as 18 %.
 */
#region Using
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Reel.Entities.Enums;
using System.ComponentModel.DataAnnotations.Schema;
#endregion

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchIncomeExpenseListDto
    {
        [DisplayName("#"), Display(Order = -1), Editable(false)]
        public Int32 Id { get; set; }
        [DisplayName("TMSDespatchId"), Display(Order = -1), Editable(false)]
        public Int32 TMSDespatchId { get; set; }

        /// <summary>
        /// This is the only column without Editable(false), so it is the one a grid bound to this
        /// type may let the user tick.
        /// </summary>
        [DisplayName("Seç")]
        public Boolean IsSelect { get; set; }

        [DisplayName("Sefer Tarihi"), Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public String DespatcthDate { get; set; }

        [DisplayName("Sefer No"), Editable(false)]
        public string TMSDespatcthDocumentNo { get; set; }

        [DisplayName("Seferi Açan"), Editable(false)]
        public string DespatchCreatUser { get; set; }

        [DisplayName("Proje"), Editable(false)]
        public string Proje { get; set; }

        [DisplayName("Araç Plaka"), Editable(false)]
        public string VehiclePlateNumber { get; set; }

        [DisplayName("Treyler Plaka"), Editable(false)]
        public String TrailerPlateNumber { get; set; }

        [DisplayName("Hareket Tipi"), Editable(false), Display(Order = -1)]
        public Enums.MovementTypes LineMovementType { get; set; }

        [DisplayName("LineMovementId"), Editable(false), Display(Order = -1)]
        public int LineMovementId { get; set; }

        [DisplayName("Hizmet/Masraf İsmi"), Editable(false)]
        public String LineMovementName { get; set; }

        [DisplayName("Birim Fiyat"), Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal UnitPrice { get; set; }

        [DisplayName("Adet"), Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Quantity { get; set; }

        [DisplayName("Ara Toplam"), Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TotalPrice
        {
            // Computed on every read rather than stored, so it always matches the current
            // UnitPrice and Quantity: 25 × 4 = 100.
            get
            {
                return this.UnitPrice*this.Quantity;
            }
            // Writing a total works backwards to UnitPrice and leaves Quantity alone. Set Quantity
            // first, because a later change to Quantity rescales the total instead of the unit
            // price.
            set
            {
                // Negative totals are silently ignored, leaving UnitPrice unchanged.
                if (value >= 0)
                {
                    if (Quantity > 0)
                    {
                        // With Quantity 4, setting 100 gives UnitPrice 25, and reading back gives
                        // 25 × 4 = 100 again.
                        UnitPrice = value / this.Quantity;
                    }
                    else
                    {
                        // With Quantity zero or below, the whole value is stored as the unit
                        // price. With Quantity 0 the getter still returns 0.
                        UnitPrice = value;
                    }
                }
            }
        }

        [DisplayName("KDV Oranı"), Editable(false)]
        [DisplayFormat(DataFormatString = "P0")]
        public decimal VatRate { get; set; }

        [DisplayName("KDV Tutarı"), Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal VatPrice
        {
            get
            {
                // VAT is charged on the computed subtotal: 100 × 0.18 = 18.
                return this.TotalPrice * this.VatRate;
            }
        }

        [DisplayName("Tevkifat Oranı"), Editable(false)]
        [DisplayFormat(DataFormatString = "P0")]
        public decimal WithholdingRate { get; set; }

        [DisplayName("Tevkifat Tutarı"), Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal WithholdingPrice
        {
            get
            {
                // Withholding is a share of the VAT amount, not of the subtotal: 18 × 0.5 = 9.
                return VatPrice * WithholdingRate;
            }
        }

        [DisplayName("Toplam Tutar"), Editable(false)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal NetPrice
        {
            get
            {
                // Subtotal plus VAT minus withholding: 100 + 18 − 9 = 109.
                return TotalPrice + VatPrice - WithholdingPrice;
            }
        }

        [DisplayName("Açıklama"), Editable(false)]
        public string Description { get; set; }
    }
}
