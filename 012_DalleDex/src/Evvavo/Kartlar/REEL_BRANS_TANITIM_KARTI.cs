/*
 * Declares four string columns for GenerateTables in the pattern of the other Kartlar classes: one
 * nvarchar-50 column with an asterisk, followed by nvarchar-max text.
 */
using ReelClassLibrary;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_BRANS_TANITIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_BRANS_TANITIM_KARTI(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string brans_guid { get; set; }

        /// <summary>
        /// Holds free nvarchar-max text, and this class checks nothing about its value.
        /// </summary>
        [Description("nvarchar-max")]
        public string brans_bolumkodu { get; set; }

        [Description("nvarchar-max")]
        public string brans_kodu { get; set; }

        [Description("nvarchar-max")]
        public string brans_adi { get; set; }
    }
}
