/*
 * Maps a loading document entity onto the oy_ columns of a REEL_OSR_YUKLEME_EVRAK record and
 * inserts it into the session's ERP database on a new connection. A failed insert throws with the
 * returned Sonuc text. Otherwise the inserted record is mapped back to the entity and returned.
 */
using Reel.Entities.Enums;
using ReelClassLibrary.PririLia.DisTicaret;
using TeldaRia;
using TeldaRia.Utilities;
using System;

namespace ZallaNix.DataAccess
{
    public class REEL_OSR_YUKLEME_EVRAK_DAL
    {
        public REEL_OSR_YUKLEME_EVRAK Add(Oturum o, REEL_OSR_YUKLEME_EVRAK entity)
        {
            REEL_OSR_YUKLEME_EVRAK result = new REEL_OSR_YUKLEME_EVRAK();
            using (System.Data.SqlClient.SqlConnection Cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                Cn.Open();
                System.Data.SqlClient.SqlCommand Cmd = Cn.CreateCommand();
                Cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                Cmd.CommandTimeout = 0;
                DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK tbl = new DalleDex.SatisYonetimi.Operasyonlar.REEL_OSR_YUKLEME_EVRAK(Cmd);
                tbl.oy_createuser = entity.CreatedBy;
                tbl.oy_createdate = DateTime.Now;
                // The creation and last-update fields get the same user and two DateTime.Now
                // reads. A new record therefore looks unmodified, apart from any tick that passes
                // between the two calls.
                tbl.oy_lastupuser = entity.CreatedBy;
                tbl.oy_lastupdate = DateTime.Now;
                tbl.oy_tarih = entity.EvrakTarihi;
                tbl.oy_evrakseri = entity.EvrakSeri;
                tbl.oy_evraksira = entity.EvrakSira;
                tbl.oy_tip = entity.Tip;
                tbl.oy_acenta = entity.AcentaCariKodu;
                // TasimaSekli is stored as its enum's integer value.
                tbl.oy_tasimasekli = (int)entity.TasimaSekli;
                tbl.oy_satici = entity.SaticiCariKodu;
                tbl.oy_etd = entity.ETD;
                tbl.oy_eta = entity.ETA;
                tbl.oy_brutagirlik = entity.BrutAgirlik;
                tbl.oy_netagirlik = entity.NetAgirlik;
                tbl.oy_kapsayisi = entity.KapSayisi;
                tbl.oy_onay = entity.Onay;
                tbl.oy_guid = entity.KayitGuid;

                DefaultReturn d = tbl.Insert(Cmd);
                if (!d.Basarili) { throw new Exception(d.Sonuc); }
                // No Id is parsed from Sonuc here; the result is built from the record's fields as
                // assigned above.
                result = tbl.ToEntityModel(tbl);
            }
            return result;
        }
    }
}
