/*
 * Declares an eight-column row for GenerateTables: the Guid, asterisked int id and
 * create/last-update head shared with the other Guid-keyed classes, then two Guid columns.
 */
using ReelClassLibrary;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.OgrenciKayit
{
    public class REEL_OGRENCI_VELI_ILISKILERI : DalleDex.Structure.GenerateTables
    {
        public REEL_OGRENCI_VELI_ILISKILERI(SqlCommand km) : base(km)
        {

        }

        [Description("UNIQUEIDENTIFIER")]
        public Guid iliski_guid { get; set; }

        [Description("int*")]
        public int iliski_id { get; set; }

        [Description("datetime")]
        public DateTime iliski_createdate { get; set; }

        [Description("int")]
        public int iliski_createuser { get; set; }

        [Description("datetime")]
        public DateTime iliski_lastupdate { get; set; }

        [Description("int")]
        public int iliski_lastupuser { get; set; }

        /// <summary>
        /// Nothing in this class stops the same pair of Guids from appearing in more than one row.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid iliski_ogrenci_guid { get; set; }

        [Description("UNIQUEIDENTIFIER")]
        public Guid iliski_veli_guid { get; set; }
    }
}
