/*
 * Declares a record of one nvarchar-50 key and two nvarchar-max texts, each tagged with its SQL
 * type. No System import is needed because there is no DateTime or Guid property.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
    public class REEL_ENTEGRASYONLOGLARI : GenerateTables
    {
        public REEL_ENTEGRASYONLOGLARI(SqlCommand km) : base(km)
        {
        }
        /// <summary>
        /// The asterisk marks this nvarchar-50 string, as in the other text-keyed classes.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-50*")]
        public string entegrasyonloglari_guid { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string log { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string tablename { get; set; }
    }
}
