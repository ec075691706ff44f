/*
 * Declares a row shape of an Id, a created, modified and deleted block and six nvarchar-250
 * strings, each tagged with a SQL Server type name. The SqlCommand passes unchanged to the
 * GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
    public class REEL_URETICI_STOK_MAGAZALARI : GenerateTables
    {

        public REEL_URETICI_STOK_MAGAZALARI(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("int")] public int CreatedBy { get; set; }
        [Description("datetime2")] public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The nullable int and datetime2 pairs can stay null, unlike CreatedBy and CreatedDate,
        /// which read 0 and DateTime.MinValue when unset.
        /// </summary>
        [Description("int")] public int? LastModifiedBy { get; set; }
        [Description("datetime2")] public DateTime? LastModifiedDate { get; set; }
        [Description("int")] public int? DeletedBy { get; set; }
        [Description("datetime2")] public DateTime? DeletedDate { get; set; }
        [Description("bit")] public bool IsActive { get; set; }
        /// <summary>
        /// Codes and names come in pairs (UreticiKodu/UreticiAdi, StokKodu/StokAdi,
        /// MagazaKodu/MagazaAdi), each set independently, and the class never derives one from the
        /// other.
        /// </summary>
        [Description("nvarchar-250")] public String UreticiKodu { get; set; }
        [Description("nvarchar-250")] public String UreticiAdi { get; set; }
        [Description("nvarchar-250")] public String StokKodu { get; set; }
        [Description("nvarchar-250")] public String StokAdi { get; set; }
        [Description("nvarchar-250")] public String MagazaKodu { get; set; }
        [Description("nvarchar-250")] public String MagazaAdi { get; set; }

    }
}
