/*
 * Inserts one REEL_IRSALIYE_PALETLERI row and returns a new entity with the inserted values and
 * the new Id. Only the fields assigned below are taken from the caller's object. CreatedDate is
 * set from this process's local clock and IsActive to true.
 */
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class REEL_IRSALIYE_PALETLERI_MDL
    {
        public REEL_IRSALIYE_PALETLERI Add(Oturum o, REEL_IRSALIYE_PALETLERI entity)
        {
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                cnn.Open();
                var cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;

                REEL_IRSALIYE_PALETLERI insertEntity = new REEL_IRSALIYE_PALETLERI(cmd);
                // CreatedBy comes from the caller's entity here, not from the session user as in
                // the other pallet Add methods.
                insertEntity.CreatedBy = entity.CreatedBy;
                insertEntity.CreatedDate = DateTime.Now;
                insertEntity.IsActive = true;
                insertEntity.GirisTarihi = entity.GirisTarihi;
                insertEntity.PaletBarkodu = entity.PaletBarkodu;
                insertEntity.sthguid = entity.sthguid;
                var insert = insertEntity.Insert(cmd);
                if (!insert.Basarili)
                {
                    // A failed insert is thrown as an Exception carrying Sonuc, so callers must
                    // catch it; the using block still disposes the connection.
                    throw new Exception(insert.Sonuc);
                }
                // The successful insert's Sonuc is converted with Tamsayi and stored as Id.
                insertEntity.Id = insert.Sonuc.Tamsayi();
                return insertEntity;
            }
        }
    }
}
