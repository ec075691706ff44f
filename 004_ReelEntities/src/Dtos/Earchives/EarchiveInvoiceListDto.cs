/*
 * Display row for an e-archive invoice with Turkish captions. The Tevkifat amount and ratio are
 * not stored; they are computed from the stored amounts.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System.ComponentModel;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class EarchiveInvoiceListDto
    {
        [DisplayName("Fatura Tarihi")]
        public DateTime FaturaTarihi { get; set; }

        [DisplayName("Fatura Saati")]
        public string FaturaSaati { get; set; }

        [DisplayName("Fatura No")]
        public string FaturaNo { get; set; }

        [DisplayName("Vergi Numarası")]
        public string VergiNumarasi { get; set; }

        [DisplayName("Unvan")]
        public string Unvan { get; set; }

        /// <summary>
        /// N2 is the standard two-decimal numeric format, used wherever the display honours
        /// DisplayFormat.
        /// </summary>
        [DisplayName("Toplam Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal ToplamTutar { get; set; }

        [DisplayName("Vergi Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal VergiTutar { get; set; }


        [DisplayName("Ödenecek Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal OdenecekTutar { get; set; }


        [DisplayName("Para Birimi")]
        public string ParaBirimi { get; set; }

        /// <summary>
        /// Computed on each read as ToplamTutar plus VergiTutar minus OdenecekTutar; for example,
        /// 1000 + 200 - 1100 gives 100.
        /// </summary>
        [DisplayName("Tevkifat Tutarı")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TevkifatTutari { get { return ToplamTutar + VergiTutar - OdenecekTutar; } }

        /// <summary>
        /// Divides TevkifatTutari by VergiTutar only when VergiTutar is above zero, which avoids a
        /// decimal divide-by-zero exception. Zero or a negative VergiTutar yields 0. With the
        /// numbers above, 100 / 200 gives 0.5.
        /// </summary>
        [DisplayName("Tevkifat Oranı")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal TevkifatOrani { get { return VergiTutar > 0 ? TevkifatTutari / VergiTutar : 0m; } }


        public string IptalItirazDurum { get; set; }

        public string IptalItirazTarihi { get; set; }

        public string GonderimSekli { get; set; }

        public string TesisatNo { get; set; }

    }
}
