/*
 * Holds a planning row with Tarih and AracGelmesiGerekenTarih dates, a byte Statu, a PaletSayisi
 * count, a ReferansSevkNo string and several bool flags, next to the shared audit columns. Like
 * MikroVehiclePlanningDetails, it has no ToEntityModel. Its constructor only forwards the
 * SqlCommand and create flag to GenerateTables.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
namespace DalleDex.ADO
{
    public class MikroVehiclePlannings : GenerateTables
    {
        /// <summary>
        /// create has no default, so callers supply it every time.
        /// </summary>
        public MikroVehiclePlannings(SqlCommand km, bool create) : base(km, create)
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
        [Description("date")]
        public DateTime Tarih { get; set; }
        [Description("date")]
        public DateTime AracGelmesiGerekenTarih { get; set; }
        [Description("bit")]
        public bool AracTedarikEdilememe { get; set; }
        [Description("nvarchar-500")]
        public string Description { get; set; }
        /// <summary>
        /// Statu is a byte here, whereas the marketplace classes store Statu as a string.
        /// </summary>
        [Description("tinyint")]
        public byte Statu { get; set; }
        [Description("int")]
        public int PaletSayisi { get; set; }
        [Description("nvarchar-50")]
        public string ReferansSevkNo { get; set; }
        [Description("bit")]
        public bool AraNakliye { get; set; }
        [Description("bit")]
        public bool Kapali { get; set; }
        /// <summary>
        /// AracKapali has its own nullable audit pair, AracKapaliModifiedBy and
        /// AracKapaliModifiedDate, separate from LastModifiedBy and LastModifiedDate. As elsewhere,
        /// the int and datetime2 type strings do not show that these are nullable.
        /// </summary>
        [Description("bit")]
        public bool AracKapali { get; set; }
        [Description("int")]
        public int? AracKapaliModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? AracKapaliModifiedDate { get; set; }
        [Description("nvarchar-250")]
        public string AracKapamaSebebi { get; set; }
    }
}
