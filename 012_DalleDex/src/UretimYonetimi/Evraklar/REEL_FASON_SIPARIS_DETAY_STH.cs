/*
 * Describes a row with key and Guid identifiers, references to a detail line and a stock movement,
 * an IsEmriKodu string, a bit flag and two quantities. Each column's SQL type is given as a
 * Description string. Unlike the prefixed fssth_ columns, the later properties carry plain names.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_FASON_SIPARIS_DETAY_STH : Structure.GenerateTables
    {

        /// <summary>
        /// Only forwards the command to GenerateTables; there is no parameterless constructor, so a
        /// SqlCommand argument is required.
        /// </summary>
        public REEL_FASON_SIPARIS_DETAY_STH(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int fssth_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid fssth_guid { get; set; }
        /// <summary>
        /// Sipariş Detay Guid
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid SiparisDetayID { get; set; }
        /// <summary>
        /// isemri kodu
        /// </summary>
        [Description("nvarchar-100")]
        public string IsEmriKodu { get; set; }
        /// <summary>
        /// kapatılacak mı
        /// </summary>
        [Description("bit")]
        public bool IsEmriKapatilacak { get; set; }
        /// <summary>
        /// A plain Guid rather than Guid?, so an unassigned reference reads as Guid.Empty, not
        /// null.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid StokHareketleriID { get; set; }
        [Description("float")]
        public decimal Miktar { get; set; }
        [Description("float")]
        public decimal TeslimMiktari { get; set; }


    }
}
