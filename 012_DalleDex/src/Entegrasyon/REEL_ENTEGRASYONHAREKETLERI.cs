/*
 * Declares a small record of three nvarchar-50 texts and one datetime, each tagged with its SQL
 * type. Construction only forwards the SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
    public class REEL_ENTEGRASYONHAREKETLERI : GenerateTables
    {
        public REEL_ENTEGRASYONHAREKETLERI(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// Here the asterisk sits on a text property (nvarchar-50*) rather than an int; a Guid in
        /// its 36-character text form would fit within the 50.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50*")]
        public string entegrasyonhareketleri_guid { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string entegrasyontipi { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string tablo { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime tarih { get; set; }
    }
}
