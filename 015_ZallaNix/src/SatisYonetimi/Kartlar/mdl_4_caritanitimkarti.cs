/*
 * Saves one account either locally or through the api_4 Kaydet web endpoint, chosen by the
 * session's localdencalis flag. The local path does not use the passed record: it looks up the
 * fixed code "AAA", inserts a minimal row with that code when the read fails, or deletes the row
 * found otherwise. It then calls four more ReadData overloads, by a number, by the Guid held in
 * the object and by code with two okumaTipi values. Sonuc reports the title as carkar holds it at
 * the end, and Basarili is set to true.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.Tables;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using zallanix = ZallaNix.OrtakTanimlar.StaticClasses;
namespace ZallaNix.SatisYonetimi.Kartlar
{
    public class mdl_4_caritanitimkarti : BaseModel
    {
        public mdl_4_caritanitimkarti(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// The API call sends the whole record as one JSON string and returns the remote
        /// DefaultReturn as is.
        /// </summary>
        public DefaultReturn Kaydet(WelmeVia.MIKRO.Ortak.CARI_HESAPLAR data)
        {
            var sonuc = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                sonuc = KaydetLokal(data);
            }
            else
            {
                sonuc = zallanix.GetApiSonuc2(session.apipath + "apireel/api_4/Kaydet", new List<string> { data.tojson() },
                    session, GetType().Name);
            }

            return sonuc;
        }

        /// <summary>
        /// The results of the delete and of the four reads are each overwritten by the next call,
        /// so only a failed insert or an exception yields Basarili false.
        /// </summary>
        public DefaultReturn KaydetLokal(WelmeVia.MIKRO.Ortak.CARI_HESAPLAR data)
        {

            var result = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    var carkar = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();

                    cmd.CommandText = "select * from CARI_HESAPLAR with(nolock) where cari_kod = @kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "AAA");


                    result = carkar.ReadData(cmd, o.session.erp.erpversiyon);

                    // A failed read of the fixed code leads to the insert branch; a successful one
                    // leads to the delete.
                    if (!result.Basarili)
                    {
                        carkar.Temizle();
                        carkar.cari_kod = "AAA";
                        carkar.cari_unvan1 = "DENEME";
                        carkar.cari_RECid_RECno = o.GetRandomRECidRECno();
                        carkar.cari_Guid = Guid.NewGuid();

                        result = carkar.Insert(cmd, o);
                        if (!result.Basarili)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        carkar.cari_unvan1 = "ASDD";
                        result = carkar.Delete(cmd, o.session.erp.erpversiyon);
                    }
                    // Each overload takes a different key: the number 1002, the Guid currently in
                    // carkar, and the code "AAA" with OnlyCari and then All.
                    result = carkar.ReadData(cmd, o.session.erp.erpversiyon, 1002);
                    result = carkar.ReadData(cmd, o.session.erp.erpversiyon, carkar.cari_Guid);
                    result = carkar.ReadData(cmd, "AAA", o.session.erp.erpversiyon,
                        enumarations.okumaTipi.OnlyCari);
                    result = carkar.ReadData(cmd, 1002, o.session.erp.erpversiyon, enumarations.okumaTipi.All);

                    result.Basarili = true;
                    result.Sonuc = $"{carkar.cari_unvan1}";
                }

            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }

            return result;
        }
    }
}
