/*
 * Holds the smallest column set among these classes: one nvarchar-50 column marked with an
 * asterisk and two nvarchar-max text columns, all strings, handed to GenerateTables with the
 * SqlCommand.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_BOLUM_GRUBU : DalleDex.Structure.GenerateTables
    {
        public REEL_BOLUM_GRUBU(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string bolum_guid { get; set; }

        [Description("nvarchar-max")]
        public string bolum_kodu { get; set; }

        [Description("nvarchar-max")]
        public string bolum_adi { get; set; }
    }
}
