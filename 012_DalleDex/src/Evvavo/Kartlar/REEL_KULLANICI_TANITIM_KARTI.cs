/*
 * Declares a twenty-four-column row for GenerateTables, mostly nvarchar-max strings plus five
 * DateTime properties typed datetime. As in the other Kartlar classes, an nvarchar-50 column
 * carries the asterisk and subekodu and akademikyil repeat the shared columns. The remaining
 * columns are free text apart from the datetime values.
 */
using ReelClassLibrary;
using System;
using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Kartlar
{
    public class REEL_KULLANICI_TANITIM_KARTI : DalleDex.Structure.GenerateTables
    {
        public REEL_KULLANICI_TANITIM_KARTI(SqlCommand km) : base(km)
        {

        }


        [Description("nvarchar-50*")]
        public string kul_guid { get; set; }

        [Description("nvarchar-max")]
        public string kul_subekodu { get; set; }

        [Description("nvarchar-max")]
        public string kul_akademikyil { get; set; }

        [Description("nvarchar-max")]
        public string kul_bolum_tipi { get; set; }

        /// <summary>
        /// kul_bolum_tipi and kul_bolum are separate free-text columns, and this class ties neither
        /// of them to REEL_BOLUM_GRUBU.
        /// </summary>
        [Description("nvarchar-max")]
        public string kul_bolum { get; set; }

        [Description("nvarchar-max")]
        public string kul_kodu { get; set; }

        [Description("nvarchar-max")]
        public string kul_adi { get; set; }

        [Description("nvarchar-max")]
        public string kul_soyadi { get; set; }

        [Description("nvarchar-max")]
        public string kul_tc { get; set; }

        [Description("nvarchar-max")]
        public string kul_brans_kodu { get; set; }

        [Description("nvarchar-max")]
        public string kul_brans_adi { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset value is DateTime.MinValue rather than null, and
        /// that lies below the smallest value SQL Server's datetime type accepts.
        /// </summary>
        [Description("datetime")]
        public DateTime kul_ise_giris { get; set; }

        [Description("nvarchar-max")]
        public string kul_email { get; set; }

        [Description("nvarchar-max")]
        public string kul_kullanici_parola { get; set; }

        [Description("nvarchar-max")]
        public string kul_kullanici_adi { get; set; }

        [Description("datetime")]
        public DateTime kul_sozlesme_bas { get; set; }

        [Description("datetime")]
        public DateTime kul_sozlesme_bit { get; set; }

        /// <summary>
        /// A text column placed between two datetime pairs; nothing in this class derives it from
        /// them or checks it against them.
        /// </summary>
        [Description("nvarchar-max")]
        public string kul_anlasma_suresi { get; set; }

        [Description("datetime")]
        public DateTime kul_meb_sozlesme_bas { get; set; }

        [Description("datetime")]
        public DateTime kul_meb_sozlesme_bit { get; set; }

        [Description("nvarchar-max")]
        public string kul_adres_il { get; set; }

        [Description("nvarchar-max")]
        public string kul_adres_ilce { get; set; }

        [Description("nvarchar-max")]
        public string kul_adres_genel { get; set; }

        [Description("nvarchar-max")]
        public string kul_diskaynak_kodu { get; set; }
    }
}
