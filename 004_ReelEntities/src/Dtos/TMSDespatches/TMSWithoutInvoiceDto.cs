/*
 * Grid row for a despatch with its expense data. Its top part holds the despatch header: ids, tax
 * number, supplier, customer, date, number, plate, project, working type and service. Below that
 * sit single expense fields that mirror TMSWithoutInvoiceDetailDto, then a list of those detail
 * rows, then creation audit fields. All fields are Editable(false) and Turkish-labelled apart from
 * the ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSWithoutInvoiceDto
    {
        /// <summary>
        /// The detail list starts empty instead of null, so callers can add lines without a null
        /// check, although the public setter can still replace it with null.
        /// </summary>
        public TMSWithoutInvoiceDto()
        {
            TMSWithoutInvoiceDetail = new List<TMSWithoutInvoiceDetailDto>();
        }

        /// <summary>
        /// The three ids use Display Order -1 and carry their property names as labels.
        /// </summary>
        [DisplayName("TMSDespatchesId")]
        [Display(Order = -1), Editable(false)]
        public int TMSDespatchesId { get; set; }
        [DisplayName("TMSDespatchIncomeExpensesId")]
        [Display(Order = -1), Editable(false)]
        public int TMSDespatchIncomeExpensesId { get; set; }
        [DisplayName("OrderId")]
        [Display(Order = -1), Editable(false)]
        public int OrderId { get; set; }
        [DisplayName("VergiNo"), Editable(false)]
        public string TaxNumber { get; set; }
        [DisplayName("Tedarikçi Firma"), Editable(false)]
        public string SupplierCurrentAccountFullTitle { get; set; }
        [DisplayName("Müşteri Adı"), Editable(false)]
        public string CustomerFullTitle { get; set; }
        [DisplayName("Sefer Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime DespatchDate { get; set; }
        [DisplayName("Sefer No"), Editable(false)]
        public string DocumentNo { get; set; }
        [DisplayName("Plaka"), Editable(false)]
        public string PlateNumber { get; set; }
        [DisplayName("Proje Adı"), Editable(false)]
        public string ProjectName { get; set; }
        [DisplayName("Çalışma Tipi"), Editable(false)]
        public string VehicleWorkingTypeName { get; set; }
        [DisplayName("Hizmet Adı"), Editable(false)]
        public string ServiceName { get; set; }

        //Sefer Gider Bilgileri
        [DisplayName("Firma Ünvanı")]
        [Display(Order = -1), Editable(false)]
        public string FullTitle { get; set; }
        /// <summary>
        /// These mirror the detail DTO's text fields but carry Order -1 here, whereas the four
        /// amounts below do not.
        /// </summary>
        [DisplayName("Hizmet/Masraf İsmi")]
        [Display(Order = -1), Editable(false)]
        public string LineMovementName { get; set; }
        [DisplayName("Aciklama")]
        [Display(Order = -1), Editable(false)]
        public string Description { get; set; }
        /// <summary>
        /// These are float amounts shown with N2, so 99.999 displays as 100.00. They sit beside the
        /// detail list, and nothing in this class sums the list into them.
        /// </summary>
        [DisplayName("Ara Toplam"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float TotalPrice { get; set; }
        [DisplayName("Kdv Tutar"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float VatPrice { get; set; }
        [DisplayName("Tevkifat Tutar"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float WithholdingPrice { get; set; }
        [DisplayName("Ödenecek Tutar"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public float NetPrice { get; set; }

        /// <summary>
        /// This holds the per-line expense rows, each shaped like the single expense fields above.
        /// </summary>
        [DisplayName("Sefer Gider Detayı"), Editable(false), DisplayFormat(DataFormatString = "N2")]
        public List<TMSWithoutInvoiceDetailDto> TMSWithoutInvoiceDetail { get; set; }

        /// <summary>
        /// This is a non-nullable creation time shown as day.month.year 24-hour hours:minutes. The
        /// creator is stored as text.
        /// </summary>
        [DisplayName("Sefer Oluşturulma Tarihi"), Editable(false), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime TMSDespatchCreatedDate { get; set; }
        [DisplayName("Sefer Oluşturan Kullanıcı"), Editable(false)]
        public string TMSDespatchCreatedBy { get; set; }


    }
}
