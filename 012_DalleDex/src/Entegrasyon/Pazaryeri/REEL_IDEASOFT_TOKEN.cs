/*
 * Declares a row shape holding two nvarchar-250 strings, a start and a finish datetime and
 * MagazaSubeIdKod, and hands its SqlCommand to the GenerateTables base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_IDEASOFT_TOKEN : GenerateTables
    {

        public REEL_IDEASOFT_TOKEN(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-250")] public String RefreshToken { get; set; }
        [Description("nvarchar-250")] public String AccessToken { get; set; }
        /// <summary>
        /// Both datetimes are non-nullable, and nothing here checks that FinishDateTime comes after
        /// StartDateTime.
        /// </summary>
        [Description("datetime")] public DateTime StartDateTime { get; set; }
        [Description("datetime")] public DateTime FinishDateTime { get; set; }
        [Description("nvarchar-250")] public String MagazaSubeIdKod { get; set; }
    }
}
