/*
 * Reads and saves multi-code definitions, the MULTIKOD_TANIMLARI rows keyed by cari code, stock
 * code and type. Both methods first confirm the cari and the stock through CARI_HESAPLAR_MDL and
 * STOKLAR_MDL, and stop with a fixed message if either read fails. ReadData then returns the
 * matching row as JSON. Kaydet updates the row matched by those three keys, or inserts a new one
 * when none exists. Results come back in a DefaultReturn, with the exception text in Sonuc when
 * something throws.
 */
using System;
using System.Data.SqlClient;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.Tools;

namespace ZallaNix.MIKRO.MDL
{
    public class MULTIKOD_TANIMLARI_MDL
    {
        public TeldaRia.DefaultReturn ReadData(Oturum o,string cariKod, string stokKod, int tip)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            CARI_HESAPLAR_MDL mdc = new CARI_HESAPLAR_MDL();
            STOKLAR_MDL mds = new STOKLAR_MDL();
            // d is reused: after each successful check it holds that read's result until it is
            // overwritten below, and these checks run before this method opens its own connection.
            d = mdc.ReadData(o, cariKod);
            // The caller sees only this fixed message; any error text from the cari read is
            // replaced.
            if (!d.Basarili)
            {
                d.Basarili = false;
                d.Sonuc = "Cari Bilgisi Okunamadı!";
                return d;
            }
            d = mds.ReadData(o, stokKod);
            if (!d.Basarili)
            {
                d.Basarili = false;
                d.Sonuc = "Stok Bilgisi Okunamadı!";
                return d;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    MULTIKOD_TANIMLARI kd = new MULTIKOD_TANIMLARI();
                    kd.Temizle();
                    cmd.CommandText = "SELECT * FROM MULTIKOD_TANIMLARI with(nolock) where mcod_carikodu=@mcod_carikodu and mcod_stokkod=@mcod_stokkod and mcod_tipi=@mcod_tipi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@mcod_carikodu", cariKod);
                    cmd.Parameters.AddWithValue("@mcod_stokkod", stokKod);
                    cmd.Parameters.AddWithValue("@mcod_tipi", tip);
                    // The read succeeds only for a row whose cari code, stock code and type all
                    // equal the given values; its result alone decides between the JSON and the
                    // not-found message.
                    if (kd.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        d.Basarili = true;
                        d.Sonuc = TeldaRia.Tools.tojson(kd);
                    }
                    else
                    {
                        d.Basarili = false;
                        d.Sonuc = "Multi Kod Bilgisi Bulunamadı!";
                    }
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        public TeldaRia.DefaultReturn Kaydet(Oturum o, ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI evrak)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                // Only the cari code is checked for emptiness up front; the stock code is
                // validated solely through the stock read below.
                if (string.IsNullOrEmpty(evrak.mcod_carikodu))
                {
                    d.Basarili = false;
                    d.Sonuc = "Cari Kodu Giriniz";
                    return d;
                }
                CARI_HESAPLAR_MDL mdc = new CARI_HESAPLAR_MDL();
                STOKLAR_MDL mds = new STOKLAR_MDL();
                d = mdc.ReadData(o, evrak.mcod_carikodu);
                if (!d.Basarili)
                {
                    d.Basarili = false;
                    d.Sonuc = "Cari Bilgisi Okunamadı!";
                    return d;
                }
                d = mds.ReadData(o, evrak.mcod_stokkod);
                if (!d.Basarili)
                {
                    d.Basarili = false;
                    d.Sonuc = "Stok Bilgisi Okunamadı!";
                    return d;
                }
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    MULTIKOD_TANIMLARI kd = new MULTIKOD_TANIMLARI();
                    cmd.CommandText = "select * from MULTIKOD_TANIMLARI with(nolock) where mcod_carikodu=@cariKod and mcod_stokkod=@stokKodu and mcod_tipi=@tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cariKod", evrak.mcod_carikodu);
                    cmd.Parameters.AddWithValue("@stokKodu", evrak.mcod_stokkod);
                    cmd.Parameters.AddWithValue("@tip", evrak.mcod_tipi);

                    // An existing row for the same cari, stock and type is updated in place. Only
                    // the last-update stamp and the two caristok fields change, and creation
                    // fields and keys keep their stored values.
                    if (kd.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        kd.mcod_lastup_date = DateTime.Now;
                        kd.mcod_lastup_user = o.session.erp.erpuserno;
                        kd.mcod_caristok_kod = getstring(evrak.mcod_caristok_kod);
                        kd.mcod_caristok_ismi = getstring(evrak.mcod_caristok_ismi);
                        d = kd.Update(cmd,o);
                        if (!d.Basarili)
                        {
                            // The update's own error text is kept after a prefix, so the cause
                            // reaches the caller.
                            d.Sonuc = "Kayıt Güncellenemedi" + Environment.NewLine + "Hata Mesajı:" + d.Sonuc;
                            return d;
                        }
                    }
                    else
                    {
                        // No match was found, so the object is reset and filled as a new row.
                        kd.Temizle();
                        // The file id 87, the special1 marker and the tipi value are fixed
                        // constants written with every insert.
                        kd.mcod_fileid = 87;
                        kd.mcod_create_user = o.session.erp.erpuserno;
                        kd.mcod_create_date = DateTime.Now;
                        kd.mcod_lastup_user = o.session.erp.erpuserno;
                        kd.mcod_lastup_date = DateTime.Now;
                        kd.mcod_special1 = "RCBT";
                        kd.mcod_carikodu = getstring(evrak.mcod_carikodu);
                        kd.mcod_stokkod = getstring(evrak.mcod_stokkod);
                        kd.mcod_caristok_kod = getstring(evrak.mcod_caristok_kod);
                        kd.mcod_caristok_ismi = getstring(evrak.mcod_caristok_ismi);
                        kd.mcod_tipi = 0;
                        // The record id comes from the session's GetRandomRECidRECno and a fresh
                        // Guid is assigned, so each insert gets new identifiers.
                        kd.mcod_RECid_RECno = o.GetRandomRECidRECno();
                        kd.mcod_Guid = Guid.NewGuid();
                        d = kd.Insert(cmd,o);
                        if (!d.Basarili)
                        {
                            d.Sonuc = "Multikod Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı:" + d.Sonuc;
                            return d;
                        }
                    }
                    // Either branch ends here with the saved object serialized, so callers receive
                    // the row as written rather than the incoming evrak.
                    d.Basarili = true;
                    d.Sonuc = kd.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
    }
}
