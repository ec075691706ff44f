/*
 * Describes one detail line of the tracking header above: an int* Id, nullable modification and
 * deletion stamps, an active flag, a serial number string, a quantity, a type code, a depot and
 * the NamluTakipId reference. Types are declared in Description strings for the GenerateTables
 * base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Operasyonlar
{
    public class REEL_NAMLU_TAKIP_DETAY : Structure.GenerateTables
    {

        public REEL_NAMLU_TAKIP_DETAY(SqlCommand km) : base(km)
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
        [Description("nvarchar-127")]
        public string Serino { get; set; }
        /// <summary>
        /// Miktar is an int here, unlike the decimal quantities elsewhere in this document, so
        /// fractional amounts cannot be held.
        /// </summary>
        [Description("int")]
        public int Miktar { get; set; }
        [Description("int")]
        public int Tip { get; set; }
        [Description("int")]
        public int Depo { get; set; }
        /// <summary>
        /// Same int type as REEL_NAMLU_TAKIP.Id; nothing in this class checks that the referenced
        /// row exists.
        /// </summary>
        [Description("int")]
        public int NamluTakipId { get; set; }


    }
}
