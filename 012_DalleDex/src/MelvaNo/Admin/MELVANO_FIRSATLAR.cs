/*
 * Describes one record as auto-properties on a GenerateTables subclass, each tagged with a
 * DescriptionAttribute text that names a SQL column type and length. The first property,
 * firsat_guid, is the only one with a trailing asterisk.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;

namespace DalleDex.MelvaNo.Admin
{
    public class MELVANO_FIRSATLAR : DalleDex.Structure.GenerateTables
    {
        public MELVANO_FIRSATLAR(SqlCommand km) : base(km) { }

        [DescriptionAttribute("nvarchar-50*")]
        public string firsat_guid { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string firsat_cari { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string firsat_urun_adi { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string firsat_urun_kodu { get; set; }

        /// <summary>
        /// firsat_eski_fiyat, firsat_yeni_fiyat and firsat_indirim_yuzdesi are all strings, so
        /// nothing in this class relates them numerically.
        /// </summary>
        [DescriptionAttribute("nvarchar-max")]
        public string firsat_eski_fiyat { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string firsat_yeni_fiyat { get; set; }

        [DescriptionAttribute("nvarchar-max")]
        public string firsat_indirim_yuzdesi { get; set; }

        [DescriptionAttribute("datetime")]
        public DateTime firsat_son_gun { get; set; }
    }
}
