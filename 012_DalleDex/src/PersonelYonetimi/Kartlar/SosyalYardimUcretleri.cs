/*
 * Defines a row with an ID tagged int*, creation and modification audit columns typed datetime,
 * and a GecerlilikTarihi date. Only the command is forwarded to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.PersonelYonetimi.Kartlar
{
    public class SosyalYardimUcretleri : GenerateTables
    {
        public SosyalYardimUcretleri(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int SosyalYardimUcretID { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime")]
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// LastModifiedBy and LastModifiedDate are non-nullable here, unlike the datetime2 audit
        /// columns elsewhere, so a never-modified row holds 0 and DateTime.MinValue.
        /// </summary>
        [Description("int")]
        public int LastModifiedBy { get; set; }
        [Description("datetime")]
        public DateTime LastModifiedDate { get; set; }
        /// <summary>
        /// GecerlilikTarihi is the row's only business column.
        /// </summary>
        [Description("datetime")]
        public DateTime GecerlilikTarihi { get; set; }



    }


}
