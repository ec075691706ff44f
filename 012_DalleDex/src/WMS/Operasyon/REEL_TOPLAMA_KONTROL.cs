/*
 * Holds one row per pallet and stock item with decimal Miktar and TeslimMiktar, a unit and
 * Paketkodu. It is tied by plain int values to ToplamaTakipNo, MikroVehiclePlanningId and
 * PaletDetayId. Kontrol and Kapatildi flags and a KapatmaSebebi text follow. The class has no
 * logic, and its constructor forwards the SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_TOPLAMA_KONTROL : GenerateTables
    {
        public REEL_TOPLAMA_KONTROL(SqlCommand km) : base(km) { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// PaletBarkodu and Stokkodu are described as nvarchar-250 here, wider than the nvarchar-25
        /// and nvarchar-50 used for the same names in REEL_PALETDETAY.
        /// </summary>
        [Description("nvarchar-250")]
        public string PaletBarkodu { get; set; }
        [Description("nvarchar-250")]
        public string Stokkodu { get; set; }
        /// <summary>
        /// Miktar and TeslimMiktar are separate non-nullable decimals, so a row can hold, say,
        /// Miktar 10 with TeslimMiktar 8. Both start at 0.
        /// </summary>
        [Description("float")]
        public decimal Miktar { get; set; }
        [Description("float")]
        public decimal TeslimMiktar { get; set; }
        [Description("int")]
        public int BirimNo { get; set; }
        [Description("nvarchar-250")]
        public string Paketkodu { get; set; }
        [Description("int")]
        public int ToplamaTakipNo { get; set; }
        [Description("int")]
        public int MikroVehiclePlanningId { get; set; }
        [Description("int")]
        public int PaletDetayId { get; set; }
        /// <summary>
        /// Kontrol and Kapatildi are independent bools that start false, and nothing in this class
        /// stops both from being true.
        /// </summary>
        [Description("bit")]
        public bool Kontrol { get; set; }
        [Description("bit")]
        public bool Kapatildi { get; set; }
        [Description("nvarchar-250")]
        public string KapatmaSebebi { get; set; }


    }
}
