/*
 * Declares a row of typed properties over GenerateTables, built only around a SqlCommand that is
 * handed to the base constructor. Every property shares the yazici_ayar_ prefix. Apart from the
 * key, the Guid, the create date and one text column, every property is a plain int.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_BLUETOOTH_YAZICI_AYARI : GenerateTables
    {
        public REEL_BLUETOOTH_YAZICI_AYARI(SqlCommand km) : base(km)
        {
        }

        /// <summary>
        /// The asterisk on this int Description sets it apart from the other int columns, none of
        /// which has one.
        /// </summary>
        [Description("int*")]
        public int yazici_ayar_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid yazici_ayar_guid { get; set; }
        [Description("datetime")]
        public DateTime yazici_ayar_createdate { get; set; }
        [Description("int")]
        public int yazici_ayar_createuser { get; set; }
        [Description("int")]
        public int yazici_ayar_menuno { get; set; }
        [Description("nvarchar-max")]
        public string yazici_ayar_tasarimadi { get; set; }
        [Description("int")]
        public int yazici_ayar_sayfadakikolonsayisi { get; set; }
        [Description("int")]
        public int yazici_ayar_sayfadakisatirsayisi { get; set; }
        [Description("int")]
        public int yazici_ayar_detaybaslangicsatiri { get; set; }
        [Description("int")]
        public int yazici_ayar_detaybasisatirsayisi { get; set; }
        [Description("int")]
        public int yazici_ayar_detaybirsayfadakikayitsayisi { get; set; }
    }
}
