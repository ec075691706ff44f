/*
 * Inserts one REEL_PALETDETAY row into the session's ERP database and returns a new entity with
 * the stored values and the Id from the insert. CreatedBy comes from the session user and
 * CreatedDate from this process's clock, and IsActive is forced to true, whatever the caller's
 * object holds. The other fields are copied one by one, so a field left out of the list below is
 * not sent.
 */
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class REEL_PALETDETAY_MDL
    {
        public REEL_PALETDETAY Add(Oturum o, REEL_PALETDETAY entity)
        {
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                cnn.Open();
                var cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;

                REEL_PALETDETAY insertEntity = new REEL_PALETDETAY(cmd);
                insertEntity.CreatedBy = o.session.userid;
                insertEntity.CreatedDate = DateTime.Now;
                insertEntity.IsActive = true;
                insertEntity.PaletBarkodu = entity.PaletBarkodu;
                insertEntity.Barkodu = entity.Barkodu;
                insertEntity.Stokkodu = entity.Stokkodu;
                insertEntity.Miktar = entity.Miktar;
                insertEntity.BirimNo = entity.BirimNo;
                insertEntity.PartiKodu = entity.PartiKodu;
                insertEntity.Lot = entity.Lot;
                insertEntity.Serino = entity.Serino;
                insertEntity.Renk = entity.Renk;
                insertEntity.Beden = entity.Beden;
                insertEntity.RenkPnrt = entity.RenkPnrt;
                insertEntity.BedenPnrt = entity.BedenPnrt;
                insertEntity.SonKullanimTarihi = entity.SonKullanimTarihi;
                insertEntity.PaketKodu = entity.PaketKodu;
                // KaynakPaletBarkodu and PalletDetailId are copied as given; nothing here checks
                // that they refer to existing rows.
                insertEntity.KaynakPaletBarkodu = entity.KaynakPaletBarkodu;
                insertEntity.PalletDetailId = entity.PalletDetailId;
                var insert = insertEntity.Insert(cmd);
                if (!insert.Basarili)
                {
                    // A failed insert becomes a thrown Exception with the Sonuc text instead of a
                    // DefaultReturn, so callers need their own try block.
                    throw new Exception(insert.Sonuc);
                }
                // The successful insert's Sonuc is converted with Tamsayi and stored as Id on the
                // returned object.
                insertEntity.Id = insert.Sonuc.Tamsayi();
                return insertEntity;
            }
        }
    }
}
