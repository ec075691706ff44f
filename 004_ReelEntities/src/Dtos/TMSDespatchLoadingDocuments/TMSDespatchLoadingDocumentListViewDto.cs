/*
 * One row of the loading document list, joining the document's id and status to its despatch: id,
 * status, date, number, vehicle working type, vehicle and trailer plates, and the driver, supplier
 * and customer names. Driver and supplier names each arrive in two parts and are joined by
 * read-only properties, while the customer parts have no joined property here. The two statuses
 * and the working type are typed as enums, so the incoming raw values must match those enums'
 * members.
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentListViewDto
    {
        /// <summary>
        /// Key columns like this one carry Display Order -1 and Editable(false), and their effect
        /// depends on the code that reads these attributes.
        /// </summary>
        [DisplayName("TMSDespatchDocumentId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSDespatchDocumentId { get; set; }

        [DisplayName("Evrak Durumu")]
        [Editable(false)]
        public TMSDespatchDocumentStatus TMSDespatchDocumentStatu { get; set; }

        [DisplayName("TMSDespatchId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSDespatchId { get; set; }

        [DisplayName("Sefer Durumu")]
        [Editable(false)]
        public TMSOrderStatus TMSDespatchStatu { get; set; }

        [DisplayName("Sefer Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime TMSDespatchDate { get; set; }

        [DisplayName("Sefer No")]
        [Editable(false)]
        public string TMSDespatchDocumentNo { get; set; }

        [DisplayName("Araç Çalışma Tipi")]
        [Editable(false)]
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }

        [DisplayName("Plaka")]
        [Editable(false)]
        public string VehiclePlateNumber { get; set; }

        [DisplayName("Treyler Plaka")]
        [Editable(false)]
        public string TrailerPlateNumber { get; set; }

        [DisplayName("Sürücü Ad")]
        [Display(Order = -1)]
        [Editable(false)]
        public string DriverTitle { get; set; }

        [DisplayName("Sürücü Soyad")]
        [Display(Order = -1)]
        [Editable(false)]
        public string DriverTitle2 { get; set; }

        [DisplayName("Sürücü  Ad Soyad")]
        [Editable(false)]
        public string DriverFullTitle
        {
            get
            {
                // C# concatenation treats a null part as empty, so a missing second part gives the
                // first part plus a trailing space, and two null parts give a single space.
                return DriverTitle + " " + DriverTitle2;
            }
        }


        [DisplayName("Tedarikçi Unvan")]
        [Display(Order = -1)]
        [Editable(false)]
        public string SupplierTitle { get; set; }

        [DisplayName("Tedarikçi Soyad")]
        [Display(Order = -1)]
        [Editable(false)]
        public string SupplierTitle2 { get; set; }

        [DisplayName("Tedarikçi")]
        [Editable(false)]
        public string SupplierFullTitle
        {
            get
            {
                // Joins the parts the same way as the driver name, so a null second part also
                // leaves a trailing space.
                return SupplierTitle + " " + SupplierTitle2;
            }
        }


        [DisplayName("Müşteri Unvan")]
        [Display(Order = -1)]
        [Editable(false)]
        public string CustomerTitle { get; set; }

        [DisplayName(" Customer Soyad")]
        [Display(Order = -1)]
        [Editable(false)]
        public string CustomerTitle2 { get; set; }
    }
}
