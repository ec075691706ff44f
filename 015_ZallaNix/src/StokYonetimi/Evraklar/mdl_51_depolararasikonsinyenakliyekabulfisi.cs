/*
 * Accepts consignment goods that were shipped between depots. It loads task details for a
 * shipment, and on save it checks the received lines against the order lines and marks each
 * consignment movement as accepted. Each public operation has a Lokal twin that works directly
 * against SQL Server, and the wrapper picks between the two from the session's localdencalis flag.
 * KaydetLokal first validates quantities and stock codes, then updates the movements inside one
 * transaction and commits. Only after that does it close the related task, and only when a task id
 * was given.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.STOKLAR;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.GorevYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.GorevYonetim.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.StokYonetimi.Evraklar
{
    public class mdl_51_depolararasikonsinyenakliyekabulfisi : BaseModel
    {
        public mdl_51_depolararasikonsinyenakliyekabulfisi(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Source, transport and target depot codes, serialised as one JSON argument when the
        /// document number is requested remotely.
        /// </summary>
        public class NAKLİYE_FISI_KABUL
        {
            public string nk_kaynakdepo { get; set; }
            public string nk_nakliyedepo { get; set; }
            public string nk_hedefdepo { get; set; }
        }
        /// <summary>
        /// The remote path sends the whole parameter object as a single JSON string in the argument
        /// list.
        /// </summary>
        public DefaultReturn EvrakNoGetir(NAKLİYE_FISI_KABUL parameter)
        {
            var res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = EvrakNoGetirLokal(parameter);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/EvrakNoGetir", new List<string>() { Tools.tojson(parameter) }, session, this.GetType().ToString());
            }
            return res;
        }
        public DefaultReturn EvrakNoGetirLokal(NAKLİYE_FISI_KABUL parameter)
        {
            var res = new DefaultReturn();


            return res;
        }
        /// <summary>
        /// menuno is sent to the API as a string, but the local query below does not use it.
        /// </summary>
        public DefaultReturn GorevBilgileri(int menuno, Guid gorevid)
        {

            var res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = GorevBilgileriLokal(menuno, gorevid);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_51_depolararasikonsinyenakliyekabulfisi/GorevBilgileri", new List<string>() { menuno.ToString(), gorevid.ToString() }, session, this.GetType().ToString());
            }
            return res;
        }
        public DefaultReturn GorevBilgileriLokal(int menuno, Guid gorevid)
        {
            var res = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // the stored procedure runs there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    REEL_GOREV_HAREKETLERI gorevharektleri = new REEL_GOREV_HAREKETLERI(cmd);
                    cmd.CommandText = "exec reelsp_51_GorevBilgileri @ns,@ctrl,@userid,@gorevharguid";
                    cmd.Parameters.Clear();
                    // @ns carries this class's full type name and @ctrl is always empty here;
                    // gorevid is passed as the task movement GUID.
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@gorevharguid", gorevid);

                    SqlDataAdapter dr = new SqlDataAdapter(cmd);
                    DataTable dtYukleme = new DataTable();
                    dr.Fill(dtYukleme);
                    // Every row returned by the procedure is serialised to JSON, so an empty
                    // result still counts as success.
                    res.Basarili = true;
                    res.Sonuc = Tools.tojson(dtYukleme);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a connection or procedure error, is returned as Basarili
                // false with the full exception text rather than thrown.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }
        /// <summary>
        /// gorevharguid is passed as a string next to the JSON document; locally, Guid.Empty means
        /// no task is closed after saving.
        /// </summary>
        public DefaultReturn Kaydet(EVRAK_BILGILERI evrak, Guid gorevharguid)
        {
            var res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = KaydetLokal(evrak, gorevharguid);
            }
            else
            {
                res = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_21_konsinyedevirgirisambarfisi/Kaydet", new List<string>() { Tools.tojson(evrak), gorevharguid.ToString() }, session, this.GetType().Name);
            }
            return res;
        }
        public DefaultReturn KaydetLokal(EVRAK_BILGILERI evrak, Guid gorevharguid)
        {
            var res = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 removes the command time limit, so long updates inside the
                    // transaction are not cut off.
                    cmd.CommandTimeout = 0;
                    KONSINYE_HAREKETLERI_MDL konsinye = new KONSINYE_HAREKETLERI_MDL();

                    // An empty detail list stops the save before any check or database change.
                    if (evrak.dsevrak.Count == 0)
                    {
                        res.Basarili = false;
                        res.Sonuc = "Kayıt Edilecek Detay Bulunamadı!";
                        return res;
                    }

                    // Per stock code, the ordered total must equal the received total. For
                    // example, order rows of 5 and 3 for one code give 8, so received rows summing
                    // to 7 end the save with a message naming that code.
                    foreach (var item in evrak.dssiparis.GroupBy(sx => sx.sto_kod))
                    {
                        decimal siparisMiktari = evrak.dssiparis.Where(x => x.sto_kod == item.Key).Sum(xy => Tools.getdeci(xy.miktar));
                        decimal detayMiktar = evrak.dsevrak.Where(x => x.sto_kod == item.Key).Sum(xy => Tools.getdeci(xy.miktar));

                        if (siparisMiktari != detayMiktar)
                        {
                            res.Sonuc = "Stok Kodu: " + item.Key + " için evrakı tamamlayınız!";
                            res.Basarili = false;
                            return res;
                        }
                    }

                    // Every stock code in the received detail must also appear in the order list.
                    // Because dsevrak is non-empty by this point, an empty order list is also
                    // rejected here, so the update loop below always runs at least once.
                    foreach (var item in evrak.dsevrak.GroupBy(sx => sx.sto_kod))
                    {
                        var bulunmayanstoklar = evrak.dssiparis.Find(sx => sx.sto_kod == item.Key);
                        if (bulunmayanstoklar == null)
                        {
                            res.Sonuc = "Stok Kodu: " + item.Key + " Sipariş Listenizde Bulunmamaktadır!" + Environment.NewLine + "Evraktan İlgili Stoğu Silip Tekrar Deneyiniz!";
                            res.Basarili = false;
                            return res;
                        }
                    }
                    KONSINYE_HAREKETLERI konsinyeHareketi = new KONSINYE_HAREKETLERI();
                    // Validation has finished before this transaction starts, so a rejected
                    // document changes nothing. All updates below share this read-uncommitted
                    // transaction.
                    SqlTransaction transaction = con.BeginTransaction(IsolationLevel.ReadUncommitted);
                    cmd.Transaction = transaction;

                    // The defaults of 1 are always overwritten because the order list is
                    // non-empty. After the loop, nakliyedeposu holds the transport depot of the
                    // last order row as it was read, before the swap.
                    int kaynakdepo = 1;
                    int nakliyedeposu = 1;
                    foreach (var item in evrak.dssiparis)
                    {
                        // The same KONSINYE_HAREKETLERI instance is reloaded for each order row by
                        // its relatedguid, so its fields reflect that row's stored record.
                        konsinyeHareketi.ReadData(cmd, o.session.erp.erpversiyon, item.relatedguid);

                        kaynakdepo = konsinyeHareketi.kon_giris_depo_no;
                        nakliyedeposu = konsinyeHareketi.kon_nakliyedeposu;

                        // Swaps the entry depot and transport depot and marks the movement KABUL.
                        // For example, a row read with entry depot 3 and transport depot 7 is
                        // written back with entry depot 7 and transport depot 3.
                        konsinyeHareketi.kon_giris_depo_no = nakliyedeposu;
                        konsinyeHareketi.kon_nakliyedeposu = kaynakdepo;
                        konsinyeHareketi.kon_nakliyedurumu = (byte)Enum_KonsinyeNakliyeDurumu.KABUL;

                        konsinyeHareketi.kon_lastup_date = DateTime.Now;
                        konsinyeHareketi.kon_lastup_user = o.session.erp.erpuserno;

                        // The first failed update rolls back all earlier updates in this loop and
                        // returns that failure unchanged.
                        res = konsinyeHareketi.Update(cmd, o);
                        if (!res.Basarili)
                        {
                            transaction.Rollback();
                            return res;
                        }


                    }
                    // The task is closed after the commit, so its outcome cannot undo the saved
                    // movements.
                    transaction.Commit();
                    EVRAK_KAYIT evrakkayıt = new EVRAK_KAYIT();
                    evrakkayıt.KayitAciklama = "Kayıt Tamamlandı!";
                    if (gorevharguid != Guid.Empty)
                    {
                        mdl_45_gorevtanitimi gorevsonlandirma = new mdl_45_gorevtanitimi(o, session);
                        mdl_45_gorevtanitimi.GOREVKAPAT kapat = new mdl_45_gorevtanitimi.GOREVKAPAT();
                        var ilkeleman = evrak.dssiparis.FirstOrDefault();
                        // The task is closed against the transport depot read from the last order
                        // row, and the first order row is used as the related record.
                        kapat.depono = nakliyedeposu;
                        kapat.gorevid = gorevharguid;
                        if (ilkeleman != null)
                        {
                            kapat.relatedguid = Tools.getguid(ilkeleman.relatedguid);
                            kapat.relatedrecno = Tools.Tamsayi(ilkeleman.relatedrecno);
                            kapat.tablename = "KONSINYE_HAREKETLERI";
                        }
                        res = gorevsonlandirma.KullaniciGorevKapatLokal(kapat);
                    }
                    // The caller receives the saved-record message with Basarili true, which
                    // replaces the DefaultReturn from the task-closing call.
                    res.Sonuc = Tools.tojson(evrakkayıt);
                    res.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised anywhere in the save, including after the transaction began,
                // are returned as text with Basarili false.
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

    }
}
