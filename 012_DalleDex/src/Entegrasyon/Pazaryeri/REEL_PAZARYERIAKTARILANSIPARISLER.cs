/*
 * Declares a row shape of string codes, a Guid, two ints, a decimal and a datetime2, each tagged
 * in its Description text. The SqlCommand passes unchanged to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_PAZARYERIAKTARILANSIPARISLER : GenerateTables
    {

        public REEL_PAZARYERIAKTARILANSIPARISLER(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-100")] public String lineId { get; set; }
        /// <summary>
        /// sipguid is a non-nullable Guid, so it always holds a value and cannot represent an
        /// absent one as null.
        /// </summary>
        [Description("uniqueidentifier")] public Guid sipguid { get; set; }
        [Description("nvarchar-100")] public String orderno { get; set; }
        [Description("nvarchar - 100")] public String orderId { get; set; }
        [Description("nvarchar-25")] public String seri { get; set; }
        [Description("int")] public int sira { get; set; }
        /// <summary>
        /// sira and pazaryeriNo are plain ints that read 0 when unset, which callers cannot tell
        /// apart from an explicit 0.
        /// </summary>
        [Description("int")] public int pazaryeriNo { get; set; }
        [Description("nvarchar-100")] public String MagazaStokkodu { get; set; }
        [Description("nvarchar-100")] public String Stok { get; set; }
        [Description("nvarchar-100")] public String Barkod { get; set; }
        /// <summary>
        /// Miktar is a decimal, so fractional quantities such as 1.5 are kept as given.
        /// </summary>
        [Description("float")] public decimal Miktar { get; set; }
        [Description("datetime2")] public DateTime CreatedDate { get; set; }
        [Description("nvarchar-100")] public String MagazaId { get; set; }
    }
}
