/*
 * Inserts one REEL_PALETLER row with the caller's PaletBarkodu plus audit values: CreatedBy from
 * the session user, CreatedDate from this process's clock and IsActive set to true. A failed
 * insert throws an Exception with the insert's Sonuc text. On success that text is converted with
 * Tamsayi into the Id of the returned entity.
 */
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class REEL_PALETLER_MDL
    {
        public REEL_PALETLER Add(Oturum o, REEL_PALETLER entity)
        {
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                cnn.Open();
                var cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;

                REEL_PALETLER insertEntity = new REEL_PALETLER(cmd);
                insertEntity.CreatedBy = o.session.userid;
                insertEntity.CreatedDate = DateTime.Now;
                insertEntity.IsActive = true;
                // PaletBarkodu is the only value taken from the caller, and no existing pallet
                // with that barcode is looked up before the insert.
                insertEntity.PaletBarkodu = entity.PaletBarkodu;
                var insert = insertEntity.Insert(cmd);
                if (!insert.Basarili)
                {
                    throw new Exception(insert.Sonuc);
                }
                insertEntity.Id = insert.Sonuc.Tamsayi();
                return insertEntity;
            }
        }
    }
}
