/*
 * Declares an asterisk-tagged Id and the two strings customerId and addressId, passing its
 * SqlCommand to GenerateTables. REEL_PAZARAMA_ADRESID declares the same three properties.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Entegrasyon.Pazaryeri
{
    public class REEL_HEPSIBURADA_ADRESID : GenerateTables
    {

        public REEL_HEPSIBURADA_ADRESID(SqlCommand km) : base(km) { }
        [Description("int*")] public int Id { get; set; }
        [Description("nvarchar-500")] public String customerId { get; set; }
        [Description("nvarchar-500")] public String addressId { get; set; }
    }
}
