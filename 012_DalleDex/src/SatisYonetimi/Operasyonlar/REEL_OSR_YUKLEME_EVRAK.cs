/*
 * Holds one row of oy_ prefixed columns and converts it into
 * ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_EVRAK, a library type with the same simple
 * name. ToEntityModel is the only method beyond the constructor. It copies most columns one-to-one
 * under new names, casts the int oy_tasimasekli to the TasimaSekli enum, and returns null for null
 * input. The constructor passes its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia.DisTicaret;
using TeldaRia;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;
using System.Web;
namespace DalleDex.SatisYonetimi.Operasyonlar
{
    public class REEL_OSR_YUKLEME_EVRAK : GenerateTables
    {
        /// <summary>
        /// The target needs its full namespace because, inside this class, the bare name
        /// REEL_OSR_YUKLEME_EVRAK means this class itself, as the parameter type shows. The method
        /// reads only its argument and never this, so it converts whatever instance is passed.
        /// oy_id, oy_lastupdate and oy_lastupuser are not carried over. Every other property is
        /// copied as is, except oy_tasimasekli, which is cast.
        /// </summary>
        public ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_EVRAK ToEntityModel(REEL_OSR_YUKLEME_EVRAK entity)
        {
            // Null input gives null output rather than an exception, so callers must check the
            // result.
            if (entity == null)
            {
                return null;
            }
            else
                return new ReelClassLibrary.PririLia.DisTicaret.REEL_OSR_YUKLEME_EVRAK
                {
                    KayitGuid = entity.oy_guid,
                    CreatedBy = entity.oy_createuser,
                    CreatedDate = entity.oy_createdate,
                    EvrakTarihi = entity.oy_tarih,
                    EvrakSeri = entity.oy_evrakseri,
                    EvrakSira = entity.oy_evraksira,
                    Tip = entity.oy_tip,
                    AcentaCariKodu = entity.oy_acenta,
                    TasimaSekli = (TasimaSekli)entity.oy_tasimasekli,
                    SaticiCariKodu = entity.oy_satici,
                    ETD = entity.oy_etd,
                    ETA = entity.oy_eta,
                    BrutAgirlik = entity.oy_brutagirlik,
                    NetAgirlik = entity.oy_netagirlik,
                    KapSayisi = entity.oy_kapsayisi,
                    Onay = entity.oy_onay,
                };
        }


        public REEL_OSR_YUKLEME_EVRAK(SqlCommand km) : base(km) { }
		#region Properties

        [System.ComponentModel.Description("int*")]
        public int oy_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid oy_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oy_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int oy_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oy_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int oy_lastupuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oy_tarih { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string oy_evrakseri { get; set; }
        [System.ComponentModel.Description("int")]
        public int oy_evraksira { get; set; }
        [System.ComponentModel.Description("int")]
        public int oy_tip { get; set; }
        /// <summary>
        /// This field is stored as int. ToEntityModel casts it to TasimaSekli without checking, so
        /// a number with no named enum member still passes through as that raw value.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int oy_tasimasekli { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string oy_satici { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string oy_acenta { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oy_etd { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime oy_eta { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal oy_brutagirlik { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal oy_netagirlik { get; set; }
        [System.ComponentModel.Description("int")]
        public int oy_kapsayisi { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool oy_onay { get; set; }

        #endregion
    }
}
