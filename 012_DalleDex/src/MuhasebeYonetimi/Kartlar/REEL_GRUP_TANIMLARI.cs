/*
 * Defines a group row that adds only an nvarchar-127 GrupKodu to the standard audit columns. Its
 * constructor forwards just the command to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.MuhasebeYonetimi.Kartlar
{
    public class REEL_GRUP_TANIMLARI : GenerateTables
    {
        public REEL_GRUP_TANIMLARI(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// GrupKodu is the only business column, and the class sets no uniqueness rule on it.
        /// </summary>
        [Description("nvarchar-127")]
        public string GrupKodu { get; set; }


    }

}
