/*
 * Declares a report model that only passes the session to its base class, plus a Bddk row holding
 * a date, first and last dates, and a decimal DonemSayisi.
 */
using Reel.Core.Utilities.Results;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public class mdl_238_BddkHesaplamaTablosu : OrtakTanimlar.BaseModel
    {
        public mdl_238_BddkHesaplamaTablosu(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public class Bddk
        {
            public DateTime Tarih { get; set; }
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
            public decimal DonemSayisi { get; set; }
        }
    }
}
