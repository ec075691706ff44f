/*
 * Declares twelve columns for GenerateTables: the Guid, asterisked int id and create/last-update
 * head, two nvarchar-max text columns, and four Guid columns typed UNIQUEIDENTIFIER.
 */
using ReelClassLibrary;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.OgrenciKayit
{
    public class REEL_SANALSINIF_OGRENCILERI : DalleDex.Structure.GenerateTables
    {
        public REEL_SANALSINIF_OGRENCILERI(SqlCommand km) : base(km)
        {

        }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sanalsinifogrenci_guid { get; set; }

        /// <summary>
        /// As in the other Guid-keyed classes, the asterisk marks this int column, and the Guid
        /// column above carries none.
        /// </summary>
        [Description("int*")]
        public int sanalsinifogrenci_id { get; set; }

        [Description("datetime")]
        public DateTime sanalsinifogrenci_createdate { get; set; }

        [Description("int")]
        public int sanalsinifogrenci_createuser { get; set; }

        [Description("datetime")]
        public DateTime sanalsinifogrenci_lastupdate { get; set; }

        [Description("int")]
        public int sanalsinifogrenci_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string sanalsinifogrenci_akademikyil { get; set; }

        /// <summary>
        /// Named sanalsinifogrenci_sube, not subekodu as elsewhere.
        /// </summary>
        [Description("nvarchar-max")]
        public string sanalsinifogrenci_sube { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sanalsinifogrenci_ogrenciguid { get; set; }

        /// <summary>
        /// This and the next two Guid columns have the same shape as the sinifsube, okulduzey and
        /// sinifduzey guids in REEL_VERILEN_ODEVLER, and this class does not check that they agree
        /// with each other.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid sanalsinifogrenci_sinifsubeguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sanalsinifogrenci_okulduzeyguid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid sanalsinifogrenci_sinifduzeyguid { get; set; }
    }
}
