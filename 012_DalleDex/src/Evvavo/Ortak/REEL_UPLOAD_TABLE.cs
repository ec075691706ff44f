/*
 * Row shape of four string columns with no audit date or user fields. Only upload_guid carries the
 * star suffix, and its nvarchar size is 50 while the other three are max.
 */
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.Ortak
{
    public class REEL_UPLOAD_TABLE:GenerateTables
    {
        public REEL_UPLOAD_TABLE(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("nvarchar-50*")]
        public string upload_guid { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string upload_eskiadi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string upload_yeniadi { get; set; }
        [System.ComponentModel.Description("nvarchar-max")]
        public string upload_dosyayolu { get; set; }
    }
}
