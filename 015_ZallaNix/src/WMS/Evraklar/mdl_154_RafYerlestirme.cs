/*
 * Moves a quantity of a barcoded item from a source location (Kaynak) to a target location
 * (Valtavo) inside one warehouse, and records the move as a pair of location movements. Kaydet
 * either does the work on a local database connection or forwards the call to a remote API,
 * depending on a session flag. KaydetLokal runs its checks in order on one reused SqlCommand:
 * warehouse, locations, source stock, optionally target emptiness, and a database-side control
 * function. It then writes an outgoing and an incoming movement in one transaction and releases
 * any matching box content record. Every failure returns a DefaultReturn with Basarili false and a
 * message in Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Newtonsoft.Json;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using System.ServiceModel;
using WelmeVia;
using TeldaRia;
using DalleDex.WMS.Evraklar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using WelmeVia.MIKRO.Ortak;
using JalmeRia;
using ZallaNix.OrtakTanimlar;
using Tools = TeldaRia.Tools;

namespace ZallaNix.WMS.Evraklar
{
    public class mdl_154_RafYerlestirme: ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// One placement request. Depo is the warehouse number, and Kaynak and Valtavo are location
        /// codes within it. Barkod is resolved to stock attributes, and Stokkodu is only passed to
        /// the control function. Miktar is written negated on the outgoing movement and unchanged
        /// on the incoming one.
        /// </summary>
        public class Evrak
        {
            public int Depo { get; set; }
            public string Kaynak { get; set; }
            public string Valtavo { get; set; }
            public string Stokkodu { get; set; }
            public string Barkod { get; set; }
            public decimal Miktar { get; set; }
            public string Serino { get; set; }
            public string PaletBarkodu { get; set; }
            public string KutuBarkodu { get; set; }

        }

        public mdl_154_RafYerlestirme(Oturum o, SessionUser session) : base(o, session)
        {

        }

        #region Kaydet

        /// <summary>
        /// When localdencalis converts to true, the move runs through KaydetLokal on this machine.
        /// Otherwise the result of the api_154_RafYerlestirme/Kaydet endpoint under session.apipath
        /// is returned as is, called with an empty argument list.
        /// </summary>
        public DefaultReturn Kaydet(Evrak evrak)
        {
            DefaultReturn ret = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
                ret = KaydetLokal(evrak);
            else
                ret = StaticClasses.GetApiSonuc2(session.apipath + "fenverix/api_154_RafYerlestirme/Kaydet", new List<string>() { }, session, this.GetType().ToString());

            return ret;
        }
        /// <summary>
        /// Validation steps return early with a message and write nothing. Only after all of them
        /// pass does a transaction open for the two movements and the box update. Any exception
        /// ends up in the catch below.
        /// </summary>
        public DefaultReturn KaydetLokal(Evrak evrak)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand sqlComm = conn.CreateCommand();
                    // Switches the connection to the ERP database, so the unqualified table names
                    // and dbo functions used below resolve there.
                    sqlComm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, so long-running
                    // lookups are never cut off by the client.
                    sqlComm.CommandTimeout = 0;
                    DEPOLAR reel_depolar = new DEPOLAR();

                    BARKOD_TANIMLARI reel_barkodlar = new BARKOD_TANIMLARI();
                    REEL_KORIDORLAR reel_koridorlar = new REEL_KORIDORLAR(sqlComm);
                    REEL_LOKASYON reel_lokasyon = new REEL_LOKASYON(sqlComm);
                    // The source and target location rows are held in separate objects, because
                    // each movement needs its own ls_id and the target row also supplies
                    // ls_kapasite.
                    REEL_LOKASYON reel_lokasyon_valtavo = new REEL_LOKASYON(sqlComm);
                    REEL_KUTUICERIK reel_kutuicerik = new REEL_KUTUICERIK(sqlComm);
                    REEL_DEPOLAR reel_depolar_str = new REEL_DEPOLAR(sqlComm);
                    REEL_LOKASYONHAREKETLERI reel_lokhareket = new REEL_LOKASYONHAREKETLERI(sqlComm);

                   

                    Params prms = new Params();
                    // Reads the FazlaMiktariIskontrol parameter for module 154 and the current
                    // user; its sonuc decides whether the target-emptiness check runs.
                    Params.Parametre prm = prms.ParametreOku(o, 154, o.session.userid, 0, TeldaRia.enumarations.ParametreNo.FazlaMiktariIskontrol);

                    sqlComm.CommandTimeout = 0;

                    sqlComm.CommandText = "select  * from REEL_DEPOLAR with (nolock) where depo_no=@depo_no ";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@depo_no", evrak.Depo);
                    // The warehouse must exist in REEL_DEPOLAR; its depo_lokasyontakibi flag, read
                    // here, controls the location lookups that follow.
                    if (!reel_depolar_str.ReadData(sqlComm))
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Depo Tanımı Gecersiz!";
                        return ret;
                    }
                    // Location lookups happen only for warehouses with location tracking. Both
                    // Kaynak and Valtavo must be present and must exist in this warehouse, or the
                    // method returns. For other warehouses both location objects keep their
                    // default values, and the movements below use their ls_id as read.
                    if (reel_depolar_str.depo_lokasyontakibi)
                    {
                      
                        if (!string.IsNullOrEmpty(evrak.Kaynak))
                        {
                            sqlComm.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            sqlComm.Parameters.AddWithValue("@ls_lokasyon", evrak.Kaynak);
                            if (!reel_lokasyon.ReadData(sqlComm))
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return ret;
                            }
                        }
                        else
                        {
                            ret.Basarili = false;
                            ret.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return ret;
                        }

                        if (!string.IsNullOrEmpty(evrak.Valtavo))
                        {
                            sqlComm.CommandText = "select  * from REEL_LOKASYON with (nolock) where ls_depo=@ls_depo and ls_lokasyon=@ls_lokasyon ";
                            sqlComm.Parameters.Clear();
                            sqlComm.Parameters.AddWithValue("@ls_depo", evrak.Depo);
                            sqlComm.Parameters.AddWithValue("@ls_lokasyon", evrak.Valtavo);
                            if (!reel_lokasyon_valtavo.ReadData(sqlComm))
                            {
                                ret.Basarili = false;
                                ret.Sonuc = "Lokasyon Gecersiz Bu Depo Bu Lakasyon Yok";
                                return ret;
                            }
                        }
                        else
                        {
                            ret.Basarili = false;
                            ret.Sonuc = "Lokasyon Takipli Depoda Lokasyon Okutunuz !";
                            return ret;
                        }
                    }

                    // Temizle resets the barcode object before the read, and the read fills the
                    // stock code, colour and size pointers, batch, lot and serial used by every
                    // later step.
                    reel_barkodlar.Temizle();
                    sqlComm.CommandText = "select * from BARKOD_TANIMLARI with(nolock) where bar_kodu=@bar_kodu";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@bar_kodu", evrak.Barkod);
                    if (!reel_barkodlar.ReadData(sqlComm, o.session.erp.erpversiyon).Basarili) { }






                    // The database function returns the quantity currently held at the source
                    // location code for this stock, colour, size, pallet, serial and box. For
                    // example, with Miktar 10, a result of 8 rejects the move, while a result of
                    // 10 lets it continue.
                    sqlComm.CommandText = "select dbo.reelfn_0_LokasyondakiMiktar(@stok,@renk,@beden,@lokasyon,@depo,@tarih,@PaletBarkodu,@Serino,@KutuBarkodu)";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@stok", reel_barkodlar.bar_stokkodu);
                    sqlComm.Parameters.AddWithValue("@lokasyon",evrak.Kaynak);
                    sqlComm.Parameters.AddWithValue("@depo", evrak.Depo);
                    sqlComm.Parameters.AddWithValue("@renk", reel_barkodlar.bar_renkpntr);
                    sqlComm.Parameters.AddWithValue("@beden", reel_barkodlar.bar_bedenpntr);
                    sqlComm.Parameters.AddWithValue("@tarih", DateTime.Now);
                    sqlComm.Parameters.AddWithValue("@PaletBarkodu", evrak.PaletBarkodu);
                    sqlComm.Parameters.AddWithValue("@Serino", evrak.Serino);
                    sqlComm.Parameters.AddWithValue("@KutuBarkodu", evrak.KutuBarkodu);

                    decimal lokmiktar = Tools.getdeci(sqlComm.ExecuteScalar());


                    if (evrak.Miktar > lokmiktar)
                    {
                        ret.Basarili = false;
                        ret.Sonuc = " Kaynak Lokasyon Yetersiz Miktar";
                        return ret;
                    }

                    // This check runs only when the parameter converts to false. It sums every
                    // movement at the target location code up to now, across all stock, so
                    // outgoing rows (negative) offset incoming ones and the sum is the net
                    // quantity there. The move is refused only if that sum is nonzero and the
                    // target has a positive capacity. For example, a sum of 5 with ls_kapasite 1
                    // is rejected, while the same sum with ls_kapasite 0 passes.
                    if (!Tools.getbool(prm.sonuc))
                    {

                        sqlComm.CommandText = @"select  sum(lsh_miktar) from REEL_LOKASYONHAREKETLERI with (nolock)
inner join  REEL_LOKASYON with(nolock)  ON  lsh_lokasyonid = ls_id   where lsh_depono = @depo AND lsh_tarih<= @tarih and ls_lokasyon = @lokasyon ";
                        sqlComm.Parameters.Clear();
                        sqlComm.Parameters.AddWithValue("@lokasyon", evrak.Valtavo);
                        sqlComm.Parameters.AddWithValue("@depo", evrak.Depo);
                        sqlComm.Parameters.AddWithValue("@tarih", DateTime.Now);

                        decimal lokmiktar_valtavo = Tools.getdeci(sqlComm.ExecuteScalar());

                        if (lokmiktar_valtavo != 0 && reel_lokasyon_valtavo.ls_kapasite > 0)
                        {
                            ret.Basarili = false;
                            ret.Sonuc = " Valtavo Lokasyon  Miktar Var !";
                            return ret;
                        }
                    }

                    // The server-side control function reports a problem as text; an empty result
                    // means the move is allowed.
                    sqlComm.CommandText = " select  dbo.reelfn_154_RafYerlestirmeKontrol(@UserId,@Palet,@Depo,@Kaynak,@Valtavo,@Stok,@Miktar) ";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@Palet", evrak.PaletBarkodu);
                    sqlComm.Parameters.AddWithValue("@Depo", evrak.Depo);
                    sqlComm.Parameters.AddWithValue("@Kaynak", evrak.Kaynak);
                    sqlComm.Parameters.AddWithValue("@Valtavo", evrak.Valtavo);
                    sqlComm.Parameters.AddWithValue("@Stok", evrak.Stokkodu);
                    sqlComm.Parameters.AddWithValue("@Miktar", evrak.Miktar);
                    sqlComm.Parameters.AddWithValue("@UserId", o.session.userid);


                    string sonucMesaj = sqlComm.ExecuteScalar().ToString();

                    // Any non-empty text from the function is handed back unchanged as the failure
                    // message.
                    if (Tools.getstring(sonucMesaj) != "")
                    {


                        ret.Basarili = false;
                        ret.Sonuc = sonucMesaj;

                        return ret;
                    }
                    // The transaction starts only after every check, so the checks themselves run
                    // outside it on nolock reads. The command must be bound to the transaction, or
                    // later statements on this connection would fail. If an exception occurs
                    // before Commit, the transaction stays uncommitted when the using block
                    // disposes the connection.
                    SqlTransaction sqlTrans = conn.BeginTransaction();
                    sqlComm.Transaction = sqlTrans;


                    #region 0 EVRAK ÇIKIŞ HAREKETİ

                    
                    // The outgoing movement uses harekettipi 1 and evraktipi 6, with the quantity
                    // negated at the source location id. Miktar 10 gives -10 here and +10 at the
                    // target, so the warehouse total is unchanged.
                    reel_lokhareket.Temizle();
                    reel_lokhareket.lsh_tarih = DateTime.Now.Date;
                    reel_lokhareket.lsh_barkod = evrak.Barkod;
                    reel_lokhareket.lsh_beden = (int)reel_barkodlar.bar_bedenpntr;
                    reel_lokhareket.lsh_parti = reel_barkodlar.bar_partikodu;
                    reel_lokhareket.lsh_lot = reel_barkodlar.bar_lotno;
                    reel_lokhareket.lsh_createdate = DateTime.Now;
                    reel_lokhareket.lsh_createuser = o.session.userid;
                    reel_lokhareket.lsh_depono = evrak.Depo;
                    reel_lokhareket.lsh_evraktipi = 6;
                    reel_lokhareket.lsh_guid = Guid.NewGuid();
                    reel_lokhareket.lsh_harekettipi = 1;
                    reel_lokhareket.lsh_lokasyonid = reel_lokasyon.ls_id;
                    reel_lokhareket.lsh_miktar = evrak.Miktar*-1;
                    reel_lokhareket.lsh_renk = (int)reel_barkodlar.bar_renkpntr;
                    reel_lokhareket.lsh_serino = reel_barkodlar.bar_serino_veya_bagkodu;
                    reel_lokhareket.lsh_skt = DateTime.Now.Date;
                    reel_lokhareket.lsh_stokkodu = reel_barkodlar.bar_stokkodu;
                    reel_lokhareket.lsh_tarih = DateTime.Now.Date;
                    reel_lokhareket.lsh_paletbarkodu = evrak.PaletBarkodu;
                    reel_lokhareket.lsh_aciklama = "RAF YERLEŞTİRME ÇIKIŞ";


                    // Insert's result replaces ret; on failure the transaction is rolled back and
                    // that result is returned.
                    ret = reel_lokhareket.Insert(sqlComm);
                    if (!ret.Basarili)
                    {
                        sqlTrans.Rollback();
                        return ret;
                    }
                    #endregion

                    #region 1 EVRAK GİRİŞ HAREKETİ

                    // Temizle clears the object again so no field from the outgoing row leaks into
                    // the incoming one, and a fresh Guid is assigned below.
                    reel_lokhareket.Temizle();
                    reel_lokhareket.lsh_tarih = DateTime.Now.Date;
                    reel_lokhareket.lsh_barkod = evrak.Barkod;
                    reel_lokhareket.lsh_parti = reel_barkodlar.bar_partikodu;
                    reel_lokhareket.lsh_lot = reel_barkodlar.bar_lotno;
                    reel_lokhareket.lsh_beden = (int)reel_barkodlar.bar_bedenpntr;
                    reel_lokhareket.lsh_createdate = DateTime.Now;
                    reel_lokhareket.lsh_createuser = o.session.userid;
                    reel_lokhareket.lsh_depono = evrak.Depo;
                    reel_lokhareket.lsh_evraktipi = 6;
                    reel_lokhareket.lsh_guid = Guid.NewGuid();
                    // The incoming movement uses harekettipi 0 with the positive quantity at the
                    // target location id.
                    reel_lokhareket.lsh_harekettipi = 0;
                    reel_lokhareket.lsh_lokasyonid = reel_lokasyon_valtavo.ls_id;
                    reel_lokhareket.lsh_miktar = evrak.Miktar;
                    reel_lokhareket.lsh_renk = (int)reel_barkodlar.bar_renkpntr;
                    reel_lokhareket.lsh_serino = reel_barkodlar.bar_serino_veya_bagkodu;
                    reel_lokhareket.lsh_skt = DateTime.Now.Date;
                    reel_lokhareket.lsh_stokkodu = reel_barkodlar.bar_stokkodu;
                    reel_lokhareket.lsh_tarih = DateTime.Now.Date;

                    reel_lokhareket.lsh_paletbarkodu = evrak.PaletBarkodu;
                    reel_lokhareket.lsh_aciklama = "RAF YERLEŞTİRME GİRİŞ";


                    ret = reel_lokhareket.Insert(sqlComm);
                    if (!ret.Basarili)
                    {
                        sqlTrans.Rollback();
                        return ret;
                    }

                    #endregion


                 


                    #region KUTU KAPSAMINDAYSA BAĞ ÇÖZÜLÜYOR BUNU KULLANICI GİRİŞ İŞLEMİNDE ÇÖZMELİDİR OTAMATİK OLARAK ÇÖZÜLÜYOR
                    // Looks up a box content row by the barcode's serial or link code, inside the
                    // same transaction. If one exists, it is marked with Durum 3, so the moved
                    // item no longer counts as part of its box.
                    sqlComm.CommandText = @"select * from   REEL_KUTUICERIK with(nolock)  where serino=@serino";
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@serino", reel_barkodlar.bar_serino_veya_bagkodu);

                    if (reel_kutuicerik.ReadData(sqlComm))
                    {
                        reel_kutuicerik.Durum = 3; //BAĞI ÇÖZÜLDÜ DEMEK
                        reel_kutuicerik.lastupuser = o.session.userid;
                        reel_kutuicerik.lastupdate = DateTime.Now;
                        reel_kutuicerik.Update(sqlComm);


                    }
                    #endregion

                    // The commit makes both movements and any box status change permanent
                    // together.
                    sqlTrans.Commit();


                }
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is returned as the message,
                // covering connection, SQL and conversion errors alike.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();

            }


            // On success, ret is the result of the incoming movement's Insert, since nothing after
            // it replaces ret.
            return ret;
        }
        #endregion
    }
}
