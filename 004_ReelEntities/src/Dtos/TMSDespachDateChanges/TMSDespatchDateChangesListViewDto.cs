/*
 * Read-only list row for a despatch date change entry, giving the despatch number, status and
 * dates, the vehicle, invoice, driver and supplier. Alongside it sits the start and end date
 * parameter. Every property of the row is Editable(false). The two id keys, the driver name parts
 * and full name, and the supplier name parts also carry Display(Order = -1). Driver and supplier
 * full names are computed from their two parts rather than stored.
 */
using Reel.Entities.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespachDateChanges
{
    public class TMSDespatchDateChangesListViewDto
    {
        [DisplayName("TMSDespatchId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSDespatchId { get; set; }


        /// <summary>
        /// This is spelled Despach, as in the namespace, whereas the class and TMSDespatchId use
        /// Despatch, so references by name must use each spelling as it stands.
        /// </summary>
        [DisplayName("TMSDespachDateChangesId")]
        [Display(Order = -1)]
        [Editable(false)]
        public int TMSDespachDateChangesId { get; set; }


        [DisplayName("Talep Eden")]
        [Editable(false)]
        public string TalepEden { get; set; }

        [DisplayName("Talep  Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd/MM/yyyy HH:mm:ss")]
        public DateTime CreatedDate { get; set; }

        [DisplayName("Değisiklik Sebebi")]
        [Editable(false)]
        public string Reason { get; set; }

        [DisplayName("Değisiklik Sebebi Açıklaması")]
        [Editable(false)]
        public string Description { get; set; }

        [DisplayName("Sefer Durumu")]
        [Editable(false)]
        public TMSOrderStatus TMSDespatchStatu { get; set; }


        [DisplayName("Sefer Değişiklik  Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime TransactionDate { get; set; }

        [DisplayName("Sefer Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime TMSDespatchDate { get; set; }

        [DisplayName("Sefer Açılma Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime TMSDespatchCreateDate { get; set; }


        /// <summary>
        /// GunFarki is a stored int, not computed from the dates in this type, so it only holds
        /// what was assigned.
        /// </summary>
        [DisplayName("Gün Farkı")]
        [Editable(false)]
        public int GunFarki { get; set; }


        [DisplayName("Talep Durumu")]
        [Editable(false)]
        public string StatuType { get; set; }


        [DisplayName("Sefer No")]
        [Editable(false)]
        public string TMSDespatchDocumentNo { get; set; }


        [DisplayName("Araç Çalışma Tipi")]
        [Editable(false)]
        public VehicleWorkingTypesEnum VehicleWorkingTypeId { get; set; }


        [DisplayName("Plaka")]
        [Editable(false)]
        public string VehiclePlateNumber { get; set; }


        [DisplayName("Fatura No")]
        [Editable(false)]
        public string FaturaSeriSira { get; set; }


        [DisplayName("Fatura Tarihi")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime FaturaTarihi { get; set; }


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
        [Display(Order = -1)]
        public string DriverFullTitle { get { return DriverTitle + " " + DriverTitle2; } }



        [DisplayName("Tedarikçi Unvan")]
        [Display(Order = -1)]
        [Editable(false)]
        public string SupplierTitle { get; set; }


        [DisplayName("Tedarikçi Soyad")]
        [Display(Order = -1)]
        [Editable(false)]
        public string SupplierTitle2 { get; set; }


        /// <summary>
        /// Built the same way as DriverFullTitle, but unlike it this one carries no Display(Order =
        /// -1).
        /// </summary>
        [DisplayName("Tedarikçi")]
        [Editable(false)]
        public string SupplierFullTitle { get { return SupplierTitle + " " + SupplierTitle2; } }



    }


    public class TMSDespatchDateChangesListParameterDto
    {


        /// <summary>
        /// Nothing in this type keeps StartDate at or before EndDate, and both default to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }

}
