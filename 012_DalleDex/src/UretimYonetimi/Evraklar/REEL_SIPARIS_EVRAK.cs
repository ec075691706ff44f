/*
 * Declares a row of typed properties over GenerateTables, built around a SqlCommand handed to the
 * base constructor. Besides the id, the Guid and the creation and last-update pairs, it holds a
 * text series with an int sequence, two datetime columns, a document number and an int ord_depono.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_SIPARIS_EVRAK : GenerateTables
    {
        public REEL_SIPARIS_EVRAK(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int ord_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ord_guid { get; set; }
        [Description("int")]
        public int ord_satirno { get; set; }
        [Description("datetime")]
        public DateTime ord_createdate { get; set; }
        [Description("int")]
        public int ord_createuser { get; set; }
        [Description("datetime")]
        public DateTime ord_lastupdate { get; set; }
        [Description("int")]
        public int ord_lastupuser { get; set; }
        /// <summary>
        /// ord_evrakseri is bounded at 20 characters and ord_evraksira is an int; the class
        /// enforces no uniqueness over the pair.
        /// </summary>
        [Description("nvarchar-20")]
        public string ord_evrakseri { get; set; }
        [Description("int")]
        public int ord_evraksira { get; set; }
        [Description("datetime")]
        public DateTime ord_evraktarihi { get; set; }
        [Description("nvarchar-50")]
        public string ord_belgeno { get; set; }
        [Description("datetime")]
        public DateTime ord_belgetarihi { get; set; }
        /// <summary>
        /// ord_carikod uses nvarchar-25, the same bound as dty_stokkodu in REEL_SIPARIS_DETAY.
        /// </summary>
        [Description("nvarchar-25")]
        public string ord_carikod { get; set; }
        [Description("int")]
        public int ord_depono { get; set; }
    }
}
