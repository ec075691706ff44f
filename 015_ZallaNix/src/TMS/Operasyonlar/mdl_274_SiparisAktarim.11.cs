/*
 * Holds nested data shapes for a partial order-transfer model. IncomeListDto adds read-only grid
 * columns to an income row, and its subtotal is computed from fields declared in another part of
 * the partial class. Vehicle, SATINALMAIPTAL and ERPSiparis are plain carriers. The only logic
 * sits in two computed getters: the subtotal and ERPSiparis's withholding rate.
 */
using Reel.Core;
using ZallaNix.OrtakTanimlar;
using ZallaNix.TMS.Operasyonlar;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.TMS.Operasyonlar
{
    public partial class mdl_274_SiparisAktarim : BaseModel
    {
        public partial class IncomeListDto
        {
            #region Tablo klonu
            /// <summary>
            /// Recomputed on every read as UnitPrice * Quantity, so it has no setter and never goes
            /// stale. For example, 12.50 * 4 gives 50.00, shown with two decimals by N2.
            /// </summary>
            [DisplayName("Ara Toplam")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal TotalPrice
            {
                get
                {
                    return this.UnitPrice * this.Quantity;
                }
            }


            [DisplayName("Kdv %")]
            [Editable(false)]

            [DisplayFormat(DataFormatString = "P0")]
            public decimal VatRate { get; set; }


            [DisplayName("KDV")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal VatPrice { get; set; }

            [DisplayName("Tevkifat %")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "P0")]
            public decimal WithholdingRate { get; set; }

            [DisplayName("Tevkifat")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal WithholdingPrice { get; set; }

            [DisplayName("Fatura Tutarı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "N2")]
            public decimal NetPrice { get; set; }



            #endregion
            [DisplayName("OrderId")]
            [Editable(false)]
            [Display(Order = -1)]
            public int OrderId { get; set; }

            [DisplayName("TMSDespatchId")]
            [Editable(false)]
            [Display(Order = -1)]
            public int TMSDespatchId { get; set; }


            [DisplayName("InvoiceAddressId")]
            [Editable(false)]
            [Display(Order = -1)]
            public int InvoiceAddressId { get; set; }

            [DisplayName("CurrentAccountTypeExist")]
            [Editable(false)]
            [Display(Order = -1)]
            public int CurrentAccountTypeExist { get; set; }

        }

        public class Vehicle
        {
            public int VehicleWorkingTypeId { get; set; }
            public string PlateNumber { get; set; }
        }
        /// <summary>
        /// Links a despatch invoice, its detail row and its income-expense row to an ERP order Guid
        /// and an integration map entry, along with the delivered quantity.
        /// </summary>
        public class SATINALMAIPTAL
        {
            public int TMSDespatchInvoiceId { get; set; }


            public int TMSDespatchInvoiceDetailId { get; set; }
            public int TMSDespatchIncomeExpenseId { get; set; }

            public decimal TeslimMiktari { get; set; }

            public Guid SipGuid { get; set; }

            public int IntegrationMapId { get; set; }
        }

        public class ERPSiparis
        {
            public Guid SipGuid { get; set; }
            public DateTime SipTarih { get; set; }
            public int SipTevkifatTuru { get; set; }
            /// <summary>
            /// Maps SipTevkifatTuru to a fractional rate. Zero or a negative code gives 0, 8 gives
            /// 0.2 and 2 gives 0.9. Any other positive code throws, so merely reading this property
            /// fails for an unmapped code.
            /// </summary>
            public decimal TevkifatOrani
            {
                get
                {
                    if (SipTevkifatTuru > 0)
                    {
                        if (SipTevkifatTuru == 8)
                        {
                            // The decimal(double) constructor converts the double literal to its
                            // decimal value.
                            return new decimal(0.2);

                        }
                        if (SipTevkifatTuru == 2)
                        {
                            return new decimal(0.9);
                        }
                        else
                        {
                            throw new Exception("Tevkifat Türü Bulunamadı!");
                        }

                    }
                    else
                    {
                        return Decimal.Zero;
                    }
                }
            }
            public DateTime ChaTarihi { get; set; }
            public string ChaKod { get; set; }
            public string ChaBelgeNo { get; set; }
            public decimal AraToplam { get; set; }
            public decimal KDV { get; set; }
            public decimal OdenecekTutar { get; set; }
        }
    }
}
