/*
 * Declares the Transfer, Hammadde and Uretim row shapes, with DisplayName captions for data-bound
 * grids; the class itself only passes o and session to BaseModel.
 */
using TeldaRia;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using static ZallaNix.OrtakTanimlar.StaticClasses;
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;

namespace ZallaNix.UretimYonetimi.Operasyonlar
{
    public class mdl_230_MirezaUretim : OrtakTanimlar.BaseModel
    {
        public mdl_230_MirezaUretim(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// Isemri is the only text column; Miktar is decimal, so fractional quantities keep their
        /// digits.
        /// </summary>
        public class Transfer
        {
            [DisplayName("TARİH")]
            public DateTime Tarih { get; set; }

            [DisplayName("İŞ EMRİ")]
            public string Isemri { get; set; }

            [DisplayName("MİKTAR")]
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// Holds just a date and a decimal quantity.
        /// </summary>
        public class Hammadde
        {
            [DisplayName("TARİH")]
            public DateTime Tarih { get; set; }

            [DisplayName("MİKTAR")]
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// Every Uretim property except Tarih is decimal, TransferAdresi included, so that column
        /// holds a number rather than text.
        /// </summary>
        public class Uretim
        {
            [DisplayName("TARİH")]
            public DateTime Tarih { get; set; }

            [DisplayName("BOY")]
            public decimal Boy { get; set; }

            [DisplayName("ISKARTA")]
            public decimal Iskarta { get; set; }

            [DisplayName("ÇIKAN ADET")]
            public decimal CıkanAdet { get; set; }

            [DisplayName("FİRE")]
            public decimal Fire { get; set; }

            [DisplayName("TRANSFER ADRESİ")]
            public decimal TransferAdresi { get; set; }

            [DisplayName("TRANSFER MİKTARI")]
            public decimal TransferMiktar { get; set; }

            [DisplayName("BRÜT BOY")]
            public decimal BrütBoy { get; set; }

            [DisplayName("NET BOY")]
            public decimal NetBoy { get; set; }

            [DisplayName("KESME PAYI")]
            public decimal KesmePayı { get; set; }

            [DisplayName("FARK")]
            public decimal Fark { get; set; }
        }
    }
}
