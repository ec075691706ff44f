/*
 * Inserts one REEL_LOKASYONHAREKETLERI row into the session's ERP database and returns a new
 * entity with the stored values and lsh_id. Fields are copied one by one from the caller's object,
 * so a field added to the entity keeps its default in the insert until it is assigned here too.
 * The caller's object is only read, and any insert failure is thrown as an Exception.
 */
using DalleDex.WMS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class REEL_LOKASYONHAREKETLERI_MDL
    {
        public REEL_LOKASYONHAREKETLERI Add(Oturum o, REEL_LOKASYONHAREKETLERI entity)
        {
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                cnn.Open();
                var cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;

                REEL_LOKASYONHAREKETLERI insertEntity = new REEL_LOKASYONHAREKETLERI(cmd);
                insertEntity.lsh_guid = entity.lsh_guid;
                // lsh_createdate and lsh_createuser come from this process's clock and the session
                // user; any values the caller set for these two are ignored.
                insertEntity.lsh_createdate = DateTime.Now;
                insertEntity.lsh_createuser = o.session.userid;
                insertEntity.lsh_lokasyonid = entity.lsh_lokasyonid;
                insertEntity.lsh_stokkodu = entity.lsh_stokkodu;
                insertEntity.lsh_miktar = entity.lsh_miktar;
                insertEntity.lsh_tarih = entity.lsh_tarih;
                insertEntity.lsh_barkod = entity.lsh_barkod;
                insertEntity.lsh_parti = entity.lsh_parti;
                insertEntity.lsh_lot = entity.lsh_lot;
                insertEntity.lsh_renk = entity.lsh_renk;
                insertEntity.lsh_beden = entity.lsh_beden;
                insertEntity.lsh_serino = entity.lsh_serino;
                insertEntity.lsh_skt = entity.lsh_skt;
                insertEntity.lsh_depono = entity.lsh_depono;
                // lsh_guid and lsh_sthguid are passed through unchanged, and the method generates
                // no GUIDs itself, so the caller must set them.
                insertEntity.lsh_sthguid = entity.lsh_sthguid;
                insertEntity.lsh_evraktipi = entity.lsh_evraktipi;
                insertEntity.lsh_harekettipi = entity.lsh_harekettipi;
                insertEntity.lsh_duzeltmesebebiid = entity.lsh_duzeltmesebebiid;
                insertEntity.lsh_toplamatakipno = entity.lsh_toplamatakipno;
                insertEntity.lsh_paletbarkodu = entity.lsh_paletbarkodu;
                insertEntity.lsh_kutubarkodu = entity.lsh_kutubarkodu;
                insertEntity.lsh_aciklama = entity.lsh_aciklama;
                var insert = insertEntity.Insert(cmd);
                if (!insert.Basarili)
                {
                    throw new Exception(insert.Sonuc);
                }
                // Tamsayi converts the successful insert's Sonuc, and the returned object carries
                // the result as lsh_id.
                insertEntity.lsh_id = insert.Sonuc.Tamsayi();
                return insertEntity;
            }
        }
    }
}
