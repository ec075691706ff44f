/*
 * Defines a row pairing a stock item and its Versiyon with one consumed item and its quantity,
 * plus that item's raw material code and name and a last operation change date. It forwards the
 * command and create flag to GenerateTables.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_RECETE_MASTER_GALVITOR : GenerateTables
    {
        public REEL_RECETE_MASTER_GALVITOR(SqlCommand km, bool create) : base(km, create)
        {

        }

        /// <summary>
        /// This layout has only Id, CreatedBy and CreatedDate from the audit set, with no
        /// modification, deletion or IsActive columns.
        /// </summary>
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("nvarchar-50")]
        public string StokTuru { get; set; }
        [Description("nvarchar-50")]
        public string StokKodu { get; set; }
        /// <summary>
        /// Versiyon is text up to 63 characters, so version values compare as strings.
        /// </summary>
        [Description("nvarchar-63")]
        public string Versiyon { get; set; }
        [Description("nvarchar-255")]
        public string StokIsmi { get; set; }
        [Description("nvarchar-50")]
        public string TuketimTuru { get; set; }
        [Description("nvarchar-50")]
        public string TuketimKodu { get; set; }
        [Description("nvarchar-255")]
        public string TuketimIsmi { get; set; }
        [Description("float")]
        public decimal TuketimMiktari { get; set; }
        [Description("nvarchar-50")]
        public string TuketimHammaddeTuru { get; set; }
        [Description("nvarchar-50")]
        public string TuketiminHammaddeKodu { get; set; }
        [Description("nvarchar-127")]
        public string HammaddeIsim { get; set; }
        /// <summary>
        /// OperasyonSonDegisiklikTarihi is tagged date and is non-nullable, so an unset value reads
        /// as DateTime.MinValue.
        /// </summary>
        [Description("date")]
        public DateTime OperasyonSonDegisiklikTarihi { get; set; }


    }

}
