/*
 * Holds one income or expense line of a despatch for read-only display, pairing an account's two
 * titles with a priced service or cost line. For pricing, only UnitPrice, Quantity, VatRate and
 * WithholdingRate are stored. Subtotal, VAT, withholding and net amounts are recomputed on each
 * read, so they always follow those inputs.
 */
using System;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchIncomeExpenseSelectDto
    {
        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public int Id { get; set; }

        [DisplayName("#")]
        [Display(Order = -1)]
        [Editable(false)]
        public Guid RowId { get; set; }

        [DisplayName("CurrentAccountId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int CurrentAccountId { get; set; }

        [DisplayName("Title")]
        [Display(Order = -1)]
        [Editable(false)]
        public string Title { get; set; }

        [DisplayName("Title2")]
        [Display(Order = -1)]
        [Editable(false)]
        public string Title2 { get; set; }

        [DisplayName("Firma Ünvanı")]
        [Editable(false)]
        public string FullTitle { get { return Title + " " + Title2; } }

        [DisplayName("Gelir/Gider")]
        [Editable(false)]
        public TMSDespatchIncomeExpenseTypes LineType { get; set; }

        [DisplayName("Hareket Tipi")]
        [Editable(false)]
        [Display(Order = -1)]
        public MovementTypes LineMovementType { get; set; }

        [DisplayName("LineMovementId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int LineMovementId { get; set; }

        [DisplayName("Hizmet/Masraf İsmi")]
        [Editable(false)]
        public string LineMovementName { get; set; }

        [DisplayName("Birim Fiyat")]
        [Editable(false), DisplayFormat(DataFormatString = "N2")]
        public decimal UnitPrice { get; set; }

        [DisplayName("Adet")]
        [Editable(false), DisplayFormat(DataFormatString = "N0")]
        public decimal Quantity { get; set; }

        [DisplayName("Ara Toplam")]
        [Editable(false), DisplayFormat(DataFormatString = "N2")]
        public decimal TotalPrice
        {
            get { return UnitPrice * Quantity; }
            // Setting the subtotal stores it back as a unit price, so 150 with Quantity 3 gives
            // UnitPrice 50. A negative value, or a Quantity of zero or less, is silently ignored,
            // which also avoids dividing by zero, so Quantity must be set first.
            set
            {
                if (value >= 0 && Quantity > 0)
                    UnitPrice = value / Quantity;
            }
        }

        [DisplayName("KDV Oranı")]
        [Editable(false), DisplayFormat(DataFormatString = "P2")]
        public decimal VatRate { get; set; }

        [DisplayName("KDV Tutarı")]
        [Editable(false), DisplayFormat(DataFormatString = "N2")]
        public decimal VatPrice { get { return TotalPrice * VatRate; } }

        [DisplayName("Tevkifat Oranı")]
        [Editable(false), DisplayFormat(DataFormatString = "P2")]
        public decimal WithholdingRate { get; set; }

        [DisplayName("Tevkifat Tutarı")]
        [Editable(false), DisplayFormat(DataFormatString = "N2")]
        public decimal WithholdingPrice { get { return VatPrice * WithholdingRate; } }

        [DisplayName("Toplam Tutar")]
        [Editable(false), DisplayFormat(DataFormatString = "N2")]
        public decimal NetPrice { get { return TotalPrice + VatPrice - WithholdingPrice; } }

        [DisplayName("Açıklama")]
        [Editable(false)]
        public string Description { get; set; }

        [DisplayName("Müşteriye Yansıtılacak Mı?")]
        [Editable(false)]
        public bool IsReflected { get; set; }

        [DisplayName("Yansıtılacak Tutar")]
        [Editable(false)]
        public decimal ReflectedPrice { get; set; }

        [DisplayName("IsLocked")]
        [Editable(false)]
        [Display(Order = -1)]
        public bool IsLocked { get; set; }
    }
}
