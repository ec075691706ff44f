/*
 * Declares a record of one nvarchar-50 key, one bit flag and one 250-character text, each tagged
 * with its SQL type. The constructor only forwards its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon
{
    public class REEL_ENTEGRASYONSTOKDURUMLARI : GenerateTables
    {
        public REEL_ENTEGRASYONSTOKDURUMLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("nvarchar-50*")]
        public string entegrasyonstokdurumlari_guid { get; set; }
        /// <summary>
        /// maildurumu is a bool, so it reads false until set.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool maildurumu { get; set; }
        [System.ComponentModel.Description("nvarchar-250")]
        public string stokkodu { get; set; }
    }
}
