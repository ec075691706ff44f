/*
 * Declares one row per stock code that carries a bool flag for each name and, for some names, an
 * id or code property. It hands its SqlCommand unchanged to the GenerateTables base constructor.
 * Nothing in the class ties a flag to its id, so callers keep them consistent.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_PAZARYERIAKTIFSTOKLAR : GenerateTables
    {

        public REEL_PAZARYERIAKTIFSTOKLAR(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-100")] public String Stokkodu { get; set; }
        [Description("nvarchar-100")] public String Barkodu { get; set; }
        /// <summary>
        /// Every bool flag reads false on a new object, so all flags start off until a caller sets
        /// them.
        /// </summary>
        [Description("bit")] public bool Trendyol { get; set; }
        [Description("bit")] public bool N11 { get; set; }
        [Description("bit")] public bool Hepsiburada { get; set; }
        [Description("bit")] public bool Ciceksepeti { get; set; }
        [Description("bit")] public bool Dekorazon { get; set; }
        [Description("bit")] public bool Amazon { get; set; }
        [Description("bit")] public bool Morhipo { get; set; }
        [Description("bit")] public bool EPTTAVM { get; set; }
        [Description("bit")] public bool V1Y1 { get; set; }
        [Description("bit")] public bool Gittigidiyor { get; set; }
        [Description("bit")] public bool Tsoft { get; set; }
        [Description("bit")] public bool Ticimax { get; set; }
        [Description("bit")] public bool Pazarama { get; set; }
        [Description("bit")] public bool IdeaSoft { get; set; }
        /// <summary>
        /// The ids mix ints (IdeaSoftId, ticimaxId, ciceksepetiId), which read 0 when unset, with
        /// strings from trendyolId onward, which read null. A flag can therefore be true while its
        /// id is still 0 or null.
        /// </summary>
        [Description("int")] public int IdeaSoftId { get; set; }
        [Description("int")] public int ticimaxId { get; set; }
        [Description("int")] public int ciceksepetiId { get; set; }
        [Description("nvarchar-100")] public String trendyolId { get; set; }
        [Description("nvarchar-100")] public String trendyolmagazaId { get; set; }
        [Description("nvarchar-100")] public String HepsiburadaStokKodu { get; set; }
        [Description("nvarchar-100")] public String AmazonStokKodu { get; set; }
        /// <summary>
        /// Beymen through IkasVariantId follow the same flag-plus-id layout. Ikas has three string
        /// ids and Koctas has none.
        /// </summary>
        [Description("bit")] public bool Beymen { get; set; }
        [Description("nvarchar-100")] public String BeymenId { get; set; }
        [Description("bit")] public bool Shopify { get; set; }
        [Description("nvarchar-100")] public String ShopifyId { get; set; }
        [Description("nvarchar-100")] public String ShopifyVariantId { get; set; }
        [Description("bit")] public bool Koctas { get; set; }
        [Description("bit")] public bool Ikas { get; set; }
        [Description("nvarchar-100")] public String IkasProductId { get; set; }
        [Description("nvarchar-100")] public String IkasStockLocationId { get; set; }
        [Description("nvarchar-100")] public String IkasVariantId { get; set; }
        [Description("nvarchar-100")] public String IdeaSoftmagazaId { get; set; }
        /// <summary>
        /// CreatedDate is non-nullable and holds DateTime.MinValue unless assigned.
        /// </summary>
        [Description("datetime2")] public DateTime CreatedDate { get; set; }
    }
}
