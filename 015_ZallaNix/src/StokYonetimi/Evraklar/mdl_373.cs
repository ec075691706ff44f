using System;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.StokYonetimi.Evraklar
{
    /// <summary>
    /// Missing/surplus (eksik/fazla) product documents. They are stock movement documents like the
    /// sample documents of mdl_372, with FazlaEksik in place of GIRISCIKIS on a line (surplus 0 is
    /// an incoming line, missing 1 an outgoing one), so the lines are stored through mdl_372.
    /// </summary>
    public class mdl_373 : ZallaNix.OrtakTanimlar.BaseModel
    {
        private readonly mdl_372 _hareket;

        public mdl_373(Oturum o, SessionUser session) : base(o, session)
        {
            _hareket = new mdl_372(o, session);
        }

        /// <summary>Sonuc is the document (STOK_EKSIKFAZLA_EVRAK) as JSON.</summary>
        public DefaultReturn EvrakGetir(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            DefaultReturn dr = _hareket.EvrakGetir(o, sthevraktip, sthcins, seri, sira);
            if (dr.Basarili)
                dr.Sonuc = JsonConvert.SerializeObject(JsonConvert.DeserializeObject<STOK_EKSIKFAZLA_EVRAK>(dr.Sonuc));
            return dr;
        }

        public DefaultReturn SatirSil(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira, Guid recordguid)
        {
            return _hareket.SatirSil(o, sthevraktip, sthcins, seri, sira, recordguid);
        }

        public DefaultReturn EvrakKaydet(Oturum o, STOK_EKSIKFAZLA_EVRAK evrak)
        {
            STOK_VIRMAN_EVRAK hareket = JsonConvert.DeserializeObject<STOK_VIRMAN_EVRAK>(JsonConvert.SerializeObject(evrak));
            DefaultReturn dr = _hareket.EvrakKaydet(o, hareket);
            evrak.EVRAK_BILGILERI.EvrakSira = hareket.EVRAK_BILGILERI.EvrakSira;
            return dr;
        }
    }
}
