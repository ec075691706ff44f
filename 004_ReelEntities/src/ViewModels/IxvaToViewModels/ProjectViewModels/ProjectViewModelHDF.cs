/*
 * Read-only grid row describing a project: order and identity type, audit times and users,
 * department, ERP and project codes, supplier account, VAT and ÖTV settings, names, coefficients
 * and barcodes for up to six units, order and customs status, hidden ids and stock type. Every
 * property is marked non-editable. SetDetails holds rows of this same type, so one row can carry
 * nested rows.
 */
using Reel.Entities.Enums.Mikro;
using Reel.Entities.ViewModels.DepartmentViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels
{
    public class ProjectViewModelHDF 
    {
        /// <summary>
        /// SetDetails starts as an empty list, so a row without children holds an empty collection
        /// rather than null and nested rows can be added directly.
        /// </summary>
        public ProjectViewModelHDF()
        {
            SetDetails = new List<ProjectViewModelHDF>();
        }

        [DisplayName("ID")]
        [Editable(false)]
        public int Id { get; set; }

        /// <summary>
        /// SiparisTipi is text in this row but an int in the add and edit models, so it needs
        /// mapping when data moves between them.
        /// </summary>
        [DisplayName("Proje Tipi")]
        [Editable(false)]
        public string SiparisTipi { get; set; }

        [DisplayName("Proje Türü")]
        [Editable(false)]
        public string KimlikTuru { get; set; }

        /// <summary>
        /// Shown as day.month.year with 24-hour hours:minutes and no seconds; LastModifiedDate uses
        /// the same pattern.
        /// </summary>
        [DisplayName("Oluşturulma Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// CreatedBy and LastModifiedBy are strings here, while DepartmentViewModel keeps them as
        /// int ids. Whatever fills this row must therefore supply text rather than numbers.
        /// </summary>
        [DisplayName("Oluşturan Kullanıcı")]
        [Editable(false)]
        public string CreatedBy { get; set; }

        [DisplayName("Son Değiştirilme Zamanı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
        public DateTime? LastModifiedDate { get; set; }

        [DisplayName("Son Değiştiren Kullanıcı")]
        [Editable(false)]
        public string LastModifiedBy { get; set; }

        [DisplayName("Grup Kodu")]
        [Editable(false)]
        public string DepartmentCode { get; set; }

        [DisplayName("Grup Adı")]
        [Editable(false)]
        public string DepartmentName { get; set; }

        [DisplayName("Mikro Proje Kodu")]
        [Editable(false)]
        public string ErpProjectId { get; set; }

        [DisplayName("Proje Kodu")]
        [Editable(false)]
        public string Code { get; set; }

        [DisplayName("Proje İsmi")]
        [Editable(false)]
        public string Name { get; set; }

        [DisplayName("Etiket")]
        [Editable(false)]
        public string Description { get; set; }

        [DisplayName("Tedarikci Cari Unvan")]
        [Editable(false)]
        public string TedarikciCariUnvan { get; set; }

        [DisplayName("Tedarikci Cari Kod")]
        [Editable(false)]
        public string TedarikciCariKod { get; set; }

        [DisplayName("KDV")]
        [Editable(false)]
        public string VergiIsim { get; set; }

        /// <summary>
        /// Typed as enums here, while the add model uses bytes and the edit model uses ints for the
        /// same ÖTV values.
        /// </summary>
        [DisplayName("ÖTV Uygulama")]
        [Editable(false)]
        public OTVUygulamaTipleri OtvUygulama { get; set; }

        [DisplayName("ÖTV Oran/Tutar")]
        [Editable(false)]
        public decimal OtvTutarOran { get; set; }

        [DisplayName("ÖTV Liste No")]
        [Editable(false)]
        public OTVListeNo OtvListeNo { get; set; }

        /// <summary>
        /// Unit fields run from 1 to 6. Unit 1 has no coefficient field, and only units 1 to 3 have
        /// a barcode number field.
        /// </summary>
        [DisplayName("1. Birim Adı")]
        [Editable(false)]
        public string BirimAdi1 { get; set; }

        [DisplayName("1. Birim Barkod No")]
        [Editable(false)]
        public string BarkodNo1 { get; set; }

        [DisplayName("2. Birim Adı")]
        [Editable(false)]
        public string BirimAdi2 { get; set; }

        /// <summary>
        /// N0 shows the coefficient rounded to a whole number with group separators. A coefficient
        /// of 0.25 would appear as 0, and 1500 as 1,500 under an en-US culture. Katsayi3 to
        /// Katsayi6 use the same format.
        /// </summary>
        [DisplayName("2. Birim Katsayı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Katsayi2 { get; set; }

        [DisplayName("2. Birim Barkod No")]
        [Editable(false)]
        public string BarkodNo2 { get; set; }

        [DisplayName("3. Birim Adı")]
        [Editable(false)]
        public string BirimAdi3 { get; set; }

        [DisplayName("3. Birim Katsayı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Katsayi3 { get; set; }

        [DisplayName("3. Birim Barkod No")]
        [Editable(false)]
        public string BarkodNo3 { get; set; }

        [DisplayName("4. Birim Adı")]
        [Editable(false)]
        public string BirimAdi4 { get; set; }

        [DisplayName("4. Birim Katsayı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Katsayi4 { get; set; }

        [DisplayName("5. Birim Adı")]
        [Editable(false)]
        public string BirimAdi5 { get; set; }

        [DisplayName("5. Birim Katsayı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Katsayi5 { get; set; }

        [DisplayName("6. Birim Adı")]
        [Editable(false)]
        public string BirimAdi6 { get; set; }

        [DisplayName("6. Birim Katsayı")]
        [Editable(false)]
        [DisplayFormat(DataFormatString = "N0")]
        public decimal Katsayi6 { get; set; }

        [DisplayName("Sipariş Durumu")]
        [Editable(false)]
        public bool SiparisDurumu { get; set; }

        [DisplayName("GTIP Kodu")]
        [Editable(false)]
        public string GTIPKodu { get; set; }

        [DisplayName("Gümrük Vergi Oranı")]
        [Editable(false)]
        public string GumrukVergiOrani { get; set; }

        [DisplayName("Gümrük Onay Durumu")]
        [Editable(false)]
        public bool GumrukOnayDurumu { get; set; }

        /// <summary>
        /// These key and link fields carry Display(Order = -1), the same marker given to id columns
        /// elsewhere in these models. Among them, only Maturity has a label.
        /// </summary>
        [Editable(false)]
        [Display(Order = -1)]
        public int CurrentAccountId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int InvoiceCurrentAccountId { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public int MainProjectId { get; set; }

        [DisplayName("Vade")]
        [Editable(false)]
        [Display(Order = -1)]
        public int Maturity { get; set; }

        [Editable(false)]
        [Display(Order = -1)]
        public Guid sto_Guid { get; set; }

        [DisplayName("Stok Tipi")]
        [Editable(false)]
        public string StokTipi { get; set; }

        /// <summary>
        /// Recursive: each child is a full ProjectViewModelHDF and may have its own SetDetails.
        /// </summary>
        [DisplayName("Set Detayları")]
        [Editable(false)]
        public List<ProjectViewModelHDF> SetDetails { get; set; }
    }
}
