/*
 * Declares a column set that differs from the nvarchar-keyed Kartlar classes: a Guid column typed
 * UNIQUEIDENTIFIER, an int id that carries the asterisk, two datetime/int pairs for create and
 * last update, then a name and two bit flags.
 */
using ReelClassLibrary;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_DEVAMSIZLIK_TURLERI : DalleDex.Structure.GenerateTables
    {
        public REEL_DEVAMSIZLIK_TURLERI(SqlCommand km) : base(km)
        {

        }


        [Description("UNIQUEIDENTIFIER")]
        public Guid devtur_guid { get; set; }

        /// <summary>
        /// Here the asterisk sits on the int column, not on the Guid column.
        /// </summary>
        [Description("int*")]
        public int devtur_id { get; set; }

        [Description("datetime")]
        public DateTime devtur_createdate { get; set; }

        [Description("int")]
        public int devtur_createuser { get; set; }

        [Description("datetime")]
        public DateTime devtur_lastupdate { get; set; }

        [Description("int")]
        public int devtur_lastupuser { get; set; }

        [Description("nvarchar-max")]
        public string devtur_isim { get; set; }

        [Description("bit")]
        public bool devtur_ogrencinindevamsizligindandussun { get; set; }
        [Description("bit")]
        public bool devtur_default { get; set; }

    }
}
