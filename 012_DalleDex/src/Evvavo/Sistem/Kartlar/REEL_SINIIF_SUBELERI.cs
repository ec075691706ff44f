/*
 * Declares a record holding a sube and akademikyil string pair, the kodu, adi and diskaynakkodu
 * strings, the ints kontejyan and sirano, and the bit snfsube_sanalsinifmi. It also carries six
 * Guid references, from snfsube_okulduzeyguid to snfsube_subeguid. It derives from
 * DalleDex.Structure.GenerateTables, forwards its SqlCommand there and lists its guid before its
 * int* id.
 */
namespace DalleDex.Evvavo.Sistem.Kartlar
{
    using System;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Security.Cryptography;
	using TeldaRia;
    public class REEL_SINIIF_SUBELERI : DalleDex.Structure.GenerateTables
    {
        public REEL_SINIIF_SUBELERI(System.Data.SqlClient.SqlCommand km) : base(km) { }
        
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfsube_guid{get;set;}
        [Description("int*")]
        public int snfsube_id{get;set;}
        [Description("datetime")]
        public System.DateTime snfsube_createdate{get;set;}
        [Description("int")]
        public int snfsube_createuser{get;set;}
        [Description("datetime")]
        public System.DateTime snfsube_lastupdate{get;set;}
        [Description("int")]
        public int snfsube_lastupuser{get;set;}
        [Description("nvarchar-max")]
        public string snfsube_akademikyil{get;set;}
        /// <summary>
        /// snfsube_sube is a string while snfsube_subeguid is a Guid; the class holds both without
        /// keeping them in step.
        /// </summary>
        [Description("nvarchar-max")]
        public string snfsube_sube{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfsube_okulduzeyguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfsube_sinifduzeyguid{get;set;}
        [Description("int")]
        public int snfsube_kontejyan{get;set;}
        /// <summary>
        /// snfsube_sanalsinifmi is a bool with the bit marker, false until set.
        /// </summary>
        [Description("bit")]
        public bool snfsube_sanalsinifmi{get;set;}
        [Description("nvarchar-max")]
        public string snfsube_kodu{get;set;}
        [Description("nvarchar-max")]
        public string snfsube_adi{get;set;}
        [Description("int")]
        public int snfsube_sirano{get;set;}
        /// <summary>
        /// snfsube_alanguid, snfsube_bransguid and snfsube_dersguid have namesakes in
        /// REEL_SINIF_DERS_ILISKILERI (snfders_alanguid and so on), and all of them are typed Guid.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfsube_alanguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfsube_bransguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfsube_dersguid{get;set;}
        [Description("UNIQUEIDENTIFIER")]
        public System.Guid snfsube_subeguid{get;set;}
        [Description("nvarchar-max")]
        public string snfsube_diskaynakkodu{get;set;}
    }
}
