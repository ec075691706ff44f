/*
 * Describes a row shape on GenerateTables built from a SqlCommand: a starred int key, date and
 * user pairs, a Guid link typed like REEL_ANKET_SORULARI.soru_guid, an int option_sirano, a title
 * text of length 1000 and a decimal value.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Anket
{
    public class REEL_ANKET_SECENEKLERI : GenerateTables
    {
        #region [ Constructure ]
        public REEL_ANKET_SECENEKLERI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")] public int option_id { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid option_guid { get; set; }
        [Description("datetime")] public DateTime option_createdate { get; set; }
        [Description("int")] public int option_createuser { get; set; }
        [Description("datetime")] public DateTime option_lastupdate { get; set; }
        [Description("int")] public int option_lastupuser { get; set; }
        /// <summary>
        /// Same Guid type as REEL_ANKET_SORULARI.soru_guid, so the two can be compared or assigned
        /// directly.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")] public Guid option_soruguid { get; set; }
        /// <summary>
        /// Left unset this is 0, so two options built without setting it carry the same number.
        /// </summary>
        [Description("int")] public int option_sirano { get; set; }
        [Description("nvarchar-1000")] public string option_baslik { get; set; }
        [Description("float")] public decimal option_deger { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
