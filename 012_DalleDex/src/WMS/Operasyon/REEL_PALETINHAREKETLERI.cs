/*
 * Records movements of a pallet. Each row pairs PaletBarkodu with a kind in Tipi, a time in Tarih
 * and a Guid location, on top of the shared audit columns. The nested PaletHareketTipleri lists
 * the kinds with explicit numbers 0 to 9 and display text in Description attributes. The class
 * only stores values, and its constructor forwards the SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_PALETINHAREKETLERI : GenerateTables
    {
        public REEL_PALETINHAREKETLERI(SqlCommand km) : base(km) { }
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
        [Description("nvarchar-25")]
        public string PaletBarkodu { get; set; }
        /// <summary>
        /// Tipi, Tarih and Lokasyon carry no Description attribute, unlike every property above.
        /// Tipi is a plain int, so comparing it with PaletHareketTipleri needs a cast; for example,
        /// (PaletHareketTipleri)3 is AracaYuklendi.
        /// </summary>
        public int Tipi { get; set; }
        public DateTime Tarih { get; set; }
        public Guid Lokasyon { get; set; }


        /// <summary>
        /// Values are pinned explicitly, so reordering members keeps stored numbers stable, and an
        /// int left at its default of 0 casts to Tanımsız. Members 6 to 9 have lower-case names
        /// whose Description labels differ from the names.
        /// </summary>
        public enum PaletHareketTipleri
        {
            [Description("Tanımsız")]
            Tanımsız = 0,
            [Description("Oluşturuldu")]
            Oluşturuldu = 1,
            [Description("İrsaliyeKesildi")]
            İrsaliyeKesildi = 2,
            [Description("AracaYuklendi")]
            AracaYuklendi = 3,
            [Description("Dagıtımda")]
            Dagıtımda = 4,
            [Description("TeslimEdildi")]
            TeslimEdildi = 5,
            [Description("Palet Açılış Fişi")]
            paletacilis = 6,
            [Description("Çıkış İrsaliyesi")]
            cikisirsaliyesi = 7,
            [Description("Giriş İrsaliyesi")]
            girisirsaliyesi = 8,
            [Description("Depolar Arası Sevk")]
            depolararasisevk = 9
        }
    }
}
