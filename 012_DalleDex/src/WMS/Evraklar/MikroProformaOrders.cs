/*
 * Holds one proforma order header row with its SQL column types and converts it into the
 * ReelClassLibrary MikroProformaOrder model. ToEntityModel takes the row as an argument, returns
 * null for null, and otherwise copies every declared property by matching name, nullable ones
 * included. Detail rows refer back to a header through their MikroProformaOrderId int. The
 * constructor forwards the SqlCommand and a create flag, defaulting to false, to GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Evraklar
{
    public class MikroProformaOrders:Structure.GenerateTables
    {

        /// <summary>
        /// Reads only the entity argument, never this, so row.ToEntityModel(row) is the way to map
        /// the instance itself.
        /// </summary>
        public ReelClassLibrary.WMS.MikroProformaOrders.MikroProformaOrder ToEntityModel(MikroProformaOrders entity) {
            // Null in, null out: no exception is raised, and the caller decides what an absent
            // header means.
            if (entity==null)
            {
                return null;
            }

            return new ReelClassLibrary.WMS.MikroProformaOrders.MikroProformaOrder() {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                SiparisTipi = entity.SiparisTipi,
                SiparisCinsi = entity.SiparisCinsi,
                Statu = entity.Statu,
                EvrakSeri = entity.EvrakSeri,
                EvrakSira = entity.EvrakSira,
                EvrakTarihi = entity.EvrakTarihi,
                BelgeNumarasi = entity.BelgeNumarasi,
                BelgeTarihi = entity.BelgeTarihi,
                CariKod = entity.CariKod,
                DepoNo = entity.DepoNo,
                ETTN = entity.ETTN,
                Aciklama = entity.Aciklama,
                OSRYuklemeEvrakGuid = entity.OSRYuklemeEvrakGuid,
                OnayDurumu = entity.OnayDurumu,
                OnaylayanUserId = entity.OnaylayanUserId,
                OnaylamaTarihi = entity.OnaylamaTarihi,
                FolderPath = entity.FolderPath,
                FileNameWithExtension = entity.FileNameWithExtension,
                FileUrl = entity.FileUrl,
                IsEirsaliye = entity.IsEirsaliye,
                BeyannameTarihi =entity.BeyannameTarihi
            };
        }

        /// <summary>
        /// create is optional and false by default, matching the detail class so both can be built
        /// with just a SqlCommand.
        /// </summary>
        public MikroProformaOrders(SqlCommand km, bool create = false) : base(km, create)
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
        [Description("int")]
        public int SiparisTipi { get; set; }
        [Description("int")]
        public int SiparisCinsi { get; set; }
        /// <summary>
        /// A tinyint held in a byte, so it ranges 0 to 255; the class gives no names to its values.
        /// </summary>
        [Description("tinyint")]
        public byte Statu { get; set; }
        [Description("nvarchar-15")]
        public string EvrakSeri { get; set; }
        [Description("int")]
        public int EvrakSira { get; set; }
        [Description("date")]
        public DateTime EvrakTarihi { get; set; }
        [Description("nvarchar-50")]
        public string BelgeNumarasi { get; set; }
        [Description("date")]
        public DateTime BelgeTarihi { get; set; }
        [Description("nvarchar-50")]
        public string CariKod { get; set; }
        [Description("int")]
        public int DepoNo { get; set; }
        [Description("nvarchar-50")]
        public string ETTN { get; set; }
        [Description("nvarchar-127")]
        public string Aciklama { get; set; }
        [Description("uniqueidentifier")]
        public Guid OSRYuklemeEvrakGuid { get; set; }
        /// <summary>
        /// OnayDurumu is a non-nullable bool while OnaylayanUserId and OnaylamaTarihi are nullable,
        /// so a row can hold an approval state with no approver or time; nothing here keeps the
        /// three in step.
        /// </summary>
        [Description("bit")]
        public bool OnayDurumu { get; set; }
        [Description("int")]
        public int? OnaylayanUserId { get; set; }
        [Description("datetime2")]
        public DateTime? OnaylamaTarihi { get; set; }
        [Description("nvarchar-255")]
        public string FolderPath { get; set; }
        [Description("nvarchar-255")]
        public string FileNameWithExtension { get; set; }
        /// <summary>
        /// Declared nvarchar-MAX, unlike the 255-character FolderPath and FileNameWithExtension
        /// beside it.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string FileUrl { get; set; }
        /// <summary>
        /// A tinyint byte, not a bit bool, so it can hold any value from 0 to 255 and reaches the
        /// model as that byte.
        /// </summary>
        [Description("tinyint")]
        public byte IsEirsaliye { get; set; }
        /// <summary>
        /// The only nullable business date: EvrakTarihi and BelgeTarihi read DateTime.MinValue when
        /// unset, while this one stays null.
        /// </summary>
        [Description("date")]
        public DateTime? BeyannameTarihi { get; set; }


    }
}
