/*
 * Defines a payment request row: document series and number, cari and project codes, a decimal
 * amount, a currency byte, status and approval fields, a department code, instalment and due date
 * columns, and the standard audit set. ToEntityModel turns a row into the ReelClassLibrary
 * OSRPaymentRequest type.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using ReelClassLibrary.OSR;
using DalleDex.Structure;

namespace DalleDex.OSR
{
    public class OSRPaymentRequests : GenerateTables
    {

        /// <summary>
        /// The return type is written in full because this class has the same simple name as
        /// ReelClassLibrary.OSR.OSRPaymentRequests. The method reads only its argument, never the
        /// instance it is called on. A null argument returns null, and any other argument is copied
        /// field by field.
        /// </summary>
        public ReelClassLibrary.OSR.OSRPaymentRequests.OSRPaymentRequest ToEntityModel(OSRPaymentRequests entity)
        {
            if (entity == null) 
                return null;
            // OdemeTipi, OdemeCinsi, TaksitSayisi, BorclanmaTipi, Vade and Aciklama are not set by
            // this initializer, so those values do not reach the returned model. Any column added
            // to this class must also be added here to be carried over.
            return new ReelClassLibrary.OSR.OSRPaymentRequests.OSRPaymentRequest()
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                OdemeTalepDetayGuid = entity.OdemeTalepDetayGuid,
                OsrGuid = entity.OsrGuid,
                EvrakSeri = entity.EvrakSeri,
                EvrakSira = entity.EvrakSira,
                CariKod = entity.CariKod,
                ProjeKodu = entity.ProjeKodu,
                Tutar = entity.Tutar,
                Doviz = entity.Doviz,
                Statu = entity.Statu,
                OnaylayacakUserId = entity.OnaylayacakUserId,
                OnayKademeSayisi = entity.OnayKademeSayisi,
                OnayKademesi = entity.OnayKademesi,
                DepartmanKodu = entity.DepartmanKodu,
                Tamamlandi = entity.Tamamlandi
            };
        }

        /// <summary>
        /// The command and create flag pass unchanged to the GenerateTables base.
        /// </summary>
        public OSRPaymentRequests(SqlCommand km, bool create) : base(km, create)
        {

        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// OdemeTalepDetayGuid and OsrGuid are non-nullable Guids, so an unset value is Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid OdemeTalepDetayGuid { get; set; }
        [Description("uniqueidentifier")]
        public Guid OsrGuid { get; set; }
        [Description("nvarchar-25")]
        public string EvrakSeri { get; set; }
        [Description("int")]
        public int EvrakSira { get; set; }
        [Description("nvarchar-50")]
        public string CariKod { get; set; }
        [Description("int")]
        public int OdemeTipi { get; set; }
        [Description("int")]
        public int OdemeCinsi { get; set; }
        [Description("nvarchar-50")]
        public string ProjeKodu { get; set; }
        [Description("float")]
        public decimal Tutar { get; set; }
        /// <summary>
        /// Doviz and Statu are bytes tagged tinyint, so each holds 0 to 255.
        /// </summary>
        [Description("tinyint")]
        public byte Doviz { get; set; }
        [Description("tinyint")]
        public byte Statu { get; set; }
        [Description("int")]
        public int OnaylayacakUserId { get; set; }
        /// <summary>
        /// OnayKademeSayisi and OnayKademesi are separate bytes. Nothing here keeps OnayKademesi
        /// within OnayKademeSayisi or moves it forward.
        /// </summary>
        [Description("tinyint")]
        public byte OnayKademeSayisi { get; set; }
        [Description("tinyint")]
        public byte OnayKademesi { get; set; }
        [Description("nvarchar-25")]
        public string DepartmanKodu { get; set; }
        [Description("bit")]
        public bool Tamamlandi { get; set; }
        /// <summary>
        /// TaksitSayisi, BorclanmaTipi and Vade are nullable, so a request can leave them empty,
        /// and ToEntityModel skips them either way.
        /// </summary>
        [Description("int")]
        public int? TaksitSayisi { get; set; }
        [Description("int")]
        public int? BorclanmaTipi { get; set; }
        [Description("datetime")]
        public DateTime? Vade { get; set; }
        [Description("nvarchar-255")]
        public string Aciklama { get; set; }


    }

}
