/*
 * Defines a row linking an account code and name, plus a database name in Veritabani, to a group
 * number. It uses the audit column set shared by the Operasyonlar classes, and only the command is
 * forwarded to GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.MuhasebeYonetimi.Kartlar
{
    public class REEL_GRUP_DETAYLARI : GenerateTables
    {
        public REEL_GRUP_DETAYLARI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The LastModified and Deleted columns are nullable and stay null until set. CreatedBy and
        /// CreatedDate are non-nullable and default to 0 and DateTime.MinValue.
        /// </summary>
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
        /// GrupId is a non-nullable int, so a row whose group was never assigned carries 0.
        /// </summary>
        [Description("int")]
        public int GrupId { get; set; }
        [Description("nvarchar-127")]
        public string HesapKodu { get; set; }
        [Description("nvarchar-127")]
        public string HesapAdi { get; set; }
        [Description("nvarchar-127")]
        public string Veritabani { get; set; }


    }

}
