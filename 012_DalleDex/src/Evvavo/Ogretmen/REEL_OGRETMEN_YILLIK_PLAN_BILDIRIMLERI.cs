/*
 * Declares a GenerateTables subclass for a row that links four UNIQUEIDENTIFIER references with
 * two bit flags and an int. The references are ypbildirimleri_yillikplanguid, _sinifsubeguid,
 * _ogretmenguid and _dersguid. Each property is labelled with a SQL Server type in its
 * Description, and the constructor only forwards the SqlCommand.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.Ogretmen
{
    public class REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI : GenerateTables
    {
        public REEL_OGRETMEN_YILLIK_PLAN_BILDIRIMLERI(SqlCommand km) : base(km) { }

        [Description("UNIQUEIDENTIFIER")]
        public Guid ypbildirimleri_guid { get; set; }
        /// <summary>
        /// ypbildirimleri_id is the single starred property.
        /// </summary>
        [Description("int*")]
        public int ypbildirimleri_id { get; set; }
        [Description("datetime")]
        public DateTime ypbildirimleri_createdate { get; set; }
        [Description("int")]
        public int ypbildirimleri_createuser { get; set; }
        [Description("datetime")]
        public DateTime ypbildirimleri_lastupdate { get; set; }
        [Description("int")]
        public int ypbildirimleri_lastupuser { get; set; }
        /// <summary>
        /// The four Guid references default to Guid.Empty until they are assigned.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid ypbildirimleri_yillikplanguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ypbildirimleri_sinifsubeguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ypbildirimleri_ogretmenguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid ypbildirimleri_dersguid { get; set; }
        /// <summary>
        /// Both flags are bools mapped to "bit", and they read false while unset.
        /// </summary>
        [Description("bit")]
        public bool ypbildirimleri_durum { get; set; }
        [Description("bit")]
        public bool ypbildirimleri_otomatik { get; set; }
        /// <summary>
        /// An unset ypbildirimleri_derssaati reads 0.
        /// </summary>
        [Description("int")]
        public int ypbildirimleri_derssaati { get; set; }
    }
}
