/*
 * Models one planning row on GenerateTables. It is keyed by Recno rather than Id and has none of
 * the audit columns the other classes share. The int fields Sondurum, siparistipi and
 * Karsisiparistipi sit beside the nested enums Status, Sipariştipleri and KarsiSiparisTipleri. The
 * code does not connect the fields to the enums, so moving between them takes a cast. The
 * constructor only forwards its SqlCommand.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.WMS.Operasyon
{
    public class REEL_SIPARISPLANLAMA : GenerateTables
    {
        public REEL_SIPARISPLANLAMA(SqlCommand km) : base(km) { }
        /// <summary>
        /// Recno carries the "int*" marker that the other classes put on Id.
        /// </summary>
        [Description("int*")]
        public int Recno { get; set; }
        [Description("int")]
        public int Takipno { get; set; }
        [Description("int")]
        public int Sira { get; set; }
        [Description("nvarchar-25")]
        public string Seri { get; set; }
        [Description("int")]
        public int Toplamasırası { get; set; }
        [Description("int")]
        public int Toplamauserno { get; set; }
        [Description("float")]
        public decimal Siparişmiktarı { get; set; }
        [Description("float")]
        public decimal Planlananmiktar { get; set; }
        [Description("int")]
        public int Depo { get; set; }
        [Description("int")]
        public int Sondurum { get; set; }
        [Description("Datetime")]
        public DateTime Tarih { get; set; }
        [Description("int")]
        public int Karsisiparistipi { get; set; }
        [Description("int")]
        public int siparistipi { get; set; }
        /// <summary>
        /// sipuid is a Guid with the same name as the sipuid in REEL_TOPLAMADETAY; an unset value
        /// equals Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid sipuid { get; set; }
        /// <summary>
        /// These members have implicit values: Deposiparisi 0, Transitsatinalmasiparisi 1,
        /// Satinalmasiparisi 2. In Sipariştipleri, Normalsipariş is 0 and Deposiparişi is 1.
        /// Reordering members therefore changes what a stored int means.
        /// </summary>
        public enum KarsiSiparisTipleri
        {
            [Description("Depo Siparişi")]
            Deposiparisi,
            [Description("Transit Satın Alma Siparişi")]
            Transitsatinalmasiparisi,
            [Description("Satın Alma Siparişi")]
            Satinalmasiparisi
        }
        public enum Sipariştipleri
        {
            Normalsipariş,
            Deposiparişi
        }

        /// <summary>
        /// Status numbers run implicitly from 0 (Planlandı) to 25 (Calisildi). Inserting or moving
        /// a member before Calisildi renumbers everything after it; for example, Rezerve is 19 only
        /// while it stays twentieth.
        /// </summary>
        public enum Status
        {
            Planlandı,
            Toplanıyor,
            Toplandı,
            Kutulanıyor,
            Kutulandı,
            KargoyaTeslimEdildi,
            Rampada,
            Araçta,
            Teslimedildi,
            Eksikbekliyor,
            Toplamaaskıyaalındı,
            ToplamaSırasında,
            KutulamaAskıyaAlındı,
            KutulamaSırasında,
            Rampalandı,
            Aracayükleniyor,
            Irsaliyekesiliyor,
            Irsaliyekesildi,
            Transitsiparisbekliyor,
            Rezerve,
            Manueltoplama,
            Batchtoplamaicinayrilmis,
            Batchtoplama1kademe,
            Batchtoplandi,
            Batchtoplama2kademe,
            Calisildi,
            /// <summary>
            /// Planlanmamış is pinned at 254, so it keeps its value whatever happens above, and 26
            /// to 253 remain unused.
            /// </summary>
            Planlanmamış = 254
        }
    }
}
