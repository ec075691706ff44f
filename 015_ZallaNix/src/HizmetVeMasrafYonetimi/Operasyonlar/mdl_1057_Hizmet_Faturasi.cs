/*
 * Records service invoices as current-account movements in the ERP database, either directly over
 * SQL or through a remote API, and lists the students tied to a service. Each public operation
 * reads the session's localdencalis flag: when it is true the matching Local method runs against
 * the database, otherwise the matching apireel/api_1057 endpoint is called and its DefaultReturn
 * is passed back as is. Evrak_Kontrol proposes the next sequence number for a document series,
 * which matters because Kaydet rejects a zero number. Kaydet updates the movement if one already
 * exists for that series and number, and otherwise inserts a new one with tax worked out. Every
 * result travels in DefaultReturn, with Basarili as the success flag and Sonuc holding JSON rows,
 * a message or exception text.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;

namespace ZallaNix.HizmetVeMasrafYonetimi.Operasyonlar
{
    /// <summary>
    /// The connection string, the ERP settings and the API path all come from o and session, which
    /// the constructor hands to BaseModel.
    /// </summary>
    public class mdl_1057_Hizmet_Faturasi : BaseModel
    {
        public mdl_1057_Hizmet_Faturasi(Oturum o, SessionUser session) : base(o, session)
        {

        }




        /// <summary>
        /// Input for Evrak_Kontrol and Kaydet. Only the insert path in KaydetLocal reads the
        /// series, number, dates, document number and discount amount. The update path touches just
        /// the account, project, responsibility centre, service code and price.
        /// </summary>
        public class BaseClass
        {






            public string cha_evrakno_seri { get; set; }
            public int cha_evrakno_sira { get; set; }
            public string belge_no { get; set; }
            public string cari_kodu { get; set; }
            public DateTime belge_tarihi { get; set; }
            public DateTime evrak_tarihi { get; set; }
            public string proje_kodu { get; set; }
            public string sorumluluk_merkezi { get; set; }
            public string hizmet_kodu { get; set; }
            public decimal miktar { get; set; }
            public decimal fiyat { get; set; }
            public decimal iskonto_yuzdesi { get; set; }
            public decimal iskonto_tutari { get; set; }

        }

        /// <summary>
        /// The remote branch sends an empty argument list, so the endpoint gets nothing from bc.
        /// </summary>
        public DefaultReturn Evrak_Kontrol(BaseClass bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = Evrak_KontrolLocal(bc);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1057/Evrak_Kontrol", new List<string>(), this.session, (this.GetType().Name));

            }

            return d;

        }
        /// <summary>
        /// Sonuc holds a one-row table as JSON with the next free number for the series. ISNULL
        /// turns an empty series into 1, and otherwise the result is the largest number plus one,
        /// so a top number of 41 yields 42. A database error is caught and its text returned with
        /// Basarili false.
        /// </summary>
        public DefaultReturn Evrak_KontrolLocal(BaseClass bc)
        {
            DefaultReturn d = new DefaultReturn();




            using (SqlConnection con = new SqlConnection(o.connectionstring))
            {
                try
                {

                    con.Open();
                    SqlCommand comm = con.CreateCommand();
                    // The connection string's default database is not the ERP one, so the command
                    // is moved to the session's ERP database before any query.
                    comm.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));

                    comm.CommandText = @"select isnull( MAX(cha_evrakno_sira)+1,1) as cha_evrakno_sira from CARI_HESAP_HAREKETLERI with(nolock) where cha_cinsi=8 and cha_evrakno_seri=@evrakseri";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@evrakseri", Tools.getstring(bc.cha_evrakno_seri));
                    var adt = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adt.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);





                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }



            return d;

        }


        /// <summary>
        /// The remote branch, as in Evrak_Kontrol, passes no fields of bc.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass bc)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = KaydetLocal(bc);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1057/Kaydet", new List<string>(), this.session, (this.GetType().Name));

            }

            return d;

        }
        /// <summary>
        /// Works in one ReadCommitted transaction on the ERP database. It first checks the series
        /// and number, then tries to read an existing movement with them, and that read decides
        /// between an update and an insert. An exception anywhere, such as a missing service row,
        /// is caught by the outer handler and reported as Basarili false with the exception text.
        /// </summary>
        public DefaultReturn KaydetLocal(BaseClass bc)
        {
            DefaultReturn d = new DefaultReturn();

            try
            {


                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {



                    con.Open();
                    SqlCommand comm = con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));

                    CARI_HESAP_HAREKETLERI ch = new CARI_HESAP_HAREKETLERI();
                    // The record starts from Temizle's state before ReadData fills it or the
                    // insert path sets its fields.
                    ch.Temizle();



                    SqlTransaction sqlTrans = con.BeginTransaction(IsolationLevel.ReadCommitted);
                    comm.Transaction = sqlTrans;
                    bool islocal = false;


                    if (bc.cha_evrakno_seri == "")
                    {
                        d.Basarili = false;
                        d.Sonuc = "Evrak Seri Belirtmelisiniz";
                        return d;
                    }

                    if (bc.cha_evrakno_sira == 0)
                    {
                        d.Basarili = false;
                        d.Sonuc = "Evrak No Geçersiz";
                        return d;
                    }


                    comm.CommandText = "select * from CARI_HESAP_HAREKETLERI with(nolock) where cha_cinsi=8 and cha_evrakno_seri=@evrakseri and cha_evrakno_sira=@evraksira";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@evrakseri", Tools.getstring(bc.cha_evrakno_seri));
                    comm.Parameters.AddWithValue("@evraksira", Tools.Tamsayi(bc.cha_evrakno_sira));

                    // ReadData replaces d, so on the update path Sonuc carries whatever ReadData
                    // returned until Update overwrites it.
                    d = ch.ReadData(comm, o.session.erp.erpversiyon);
                    if (!d.Basarili)
                    {
                        islocal = false;
                    }
                    else
                    {
                        islocal = true;
                    }


                    if (islocal)
                    {


                        // On the update path only the account and price are checked; quantity is
                        // checked only when inserting.
                        if (bc.cari_kodu == "")
                        {
                            d.Basarili = false;
                            d.Sonuc = "Cari Geçersiz";
                            return d;
                        }
                        if (bc.fiyat == 0)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Fiyat Geçersiz";
                            return d;
                        }


                        ch.cha_lastup_date = DateTime.Now;
                        ch.cha_lastup_user = o.session.erp.erpuserno;
                        ch.cha_kod = Tools.getstring(bc.cari_kodu);
                        ch.cha_projekodu = Tools.getstring(bc.proje_kodu);
                        ch.cha_srmrkkodu = Tools.getstring(bc.sorumluluk_merkezi);
                        ch.cha_kasa_hizkod = Tools.getstring(bc.hizmet_kodu);
                        // The price is stored straight into cha_meblag here, so discount and tax
                        // are not recalculated for an existing movement.
                        ch.cha_meblag = Tools.getdeci(bc.fiyat);


                        d = ch.Update(comm, this.o);
                        if (!d.Basarili)
                        {
                            // A failed Update is rolled back explicitly, and its message is
                            // prefixed so the caller can tell an update error from an insert
                            // error.
                            sqlTrans.Rollback();
                            d.Sonuc = "Güncelleme Hatası: " + d.Sonuc;
                            return d;
                        }


                    }
                    else
                    {
                        if (bc.cha_evrakno_sira == 0)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Evrak No Geçersiz";
                            return d;
                        }
                        if (bc.cari_kodu == "")
                        {
                            d.Basarili = false;
                            d.Sonuc = "Cari Geçersiz";
                            return d;
                        }
                        if (bc.fiyat == 0)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Fiyat Geçersiz";
                            return d;
                        }

                        if (bc.miktar == 0)
                        {
                            d.Basarili = false;
                            d.Sonuc = "Miktar Geçersiz";
                            return d;
                        }



                        ch.cha_create_date = DateTime.Now;
                        ch.cha_create_user = o.session.erp.erpuserno;
                        ch.cha_lastup_date = DateTime.Now;
                        ch.cha_lastup_user = o.session.erp.erpuserno;
                        ch.cha_evrakno_seri = Tools.getstring(bc.cha_evrakno_seri);
                        ch.cha_evrakno_sira = Tools.Tamsayi(bc.cha_evrakno_sira);
                        // .Date drops the time of day, so both dates are stored as midnight
                        // values.
                        ch.cha_tarihi = Tools.getdate(bc.evrak_tarihi).Date;
                        ch.cha_belge_no = Tools.getstring(bc.belge_no);
                        ch.cha_belge_tarih = Tools.getdate(bc.belge_tarihi).Date;
                        ch.cha_kod = Tools.getstring(bc.cari_kodu);
                        ch.cha_projekodu = Tools.getstring(bc.proje_kodu);
                        ch.cha_srmrkkodu = Tools.getstring(bc.sorumluluk_merkezi);
                        // The same responsibility centre fills both the own and the counter centre
                        // fields.
                        ch.cha_karsisrmrkkodu = Tools.getstring(bc.sorumluluk_merkezi);
                        ch.cha_kasa_hizkod = Tools.getstring(bc.hizmet_kodu);

                        // The alternative-currency rate comes from KurBul for the session's
                        // alternative currency on the document date, using the session's rate
                        // method. The main and counter rates are fixed at 1.
                        ch.cha_altd_kur = Tools.KurBul(comm, o.session.erp.alternatifdoviz, ch.cha_tarihi, Tools.Tamsayi(o.session.erp.kurhesapsekli));
                        ch.cha_karsid_kur = 1;
                        ch.cha_d_kur = 1;
                        ch.cha_special1 = "REEL";

                        comm.CommandText = "select top 1 * from HIZMET_HESAPLARI with(nolock) where hiz_kod= @hizkod";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@hizkod", Tools.getstring(bc.hizmet_kodu));

                        DataTable hmt = new DataTable();
                        // The first matching service account supplies the tax pointer. If no row
                        // matches, Rows[0] throws and the outer catch reports the exception.
                        hmt.Load(comm.ExecuteReader());



                        ch.cha_ft_iskonto1 = Tools.getdeci(bc.iskonto_tutari);
                        // hiz_KDV is a pointer, not a rate. VergiOrani turns it into the
                        // percentage that is used below.
                        ch.cha_vergipntr = Tools.getbyte(hmt.Rows[0]["hiz_KDV"]);
                        ch.cha_aratoplam = Tools.getdeci(bc.fiyat);


                        decimal kdv = Tools.VergiOrani(comm, Tools.Tamsayi(ch.cha_vergipntr));
                        // Tax is taken on the price minus all six discount fields. Only the first
                        // is set from bc, and the other five keep their Temizle values. With a
                        // price of 1000, a discount of 100, zero for the rest and a 20 rate,
                        // kdvtut = 900 * 20 / 100 = 180.
                        decimal kdvtut = (Tools.getdeci(bc.fiyat) - ch.cha_ft_iskonto1 - ch.cha_ft_iskonto2 - ch.cha_ft_iskonto3 - ch.cha_ft_iskonto4 - ch.cha_ft_iskonto5 - ch.cha_ft_iskonto6) * kdv / 100;

                        // The stored amount is the net price plus tax, which is 900 + 180 = 1080
                        // in the example above.
                        ch.cha_meblag = Tools.getdeci(bc.fiyat) - ch.cha_ft_iskonto1 - ch.cha_ft_iskonto2 - ch.cha_ft_iskonto3 - ch.cha_ft_iskonto4 - ch.cha_ft_iskonto5 - ch.cha_ft_iskonto6 + kdvtut;

                        // The tax lands in the vergi field whose number equals the pointer. A
                        // pointer outside 1 to 10 stores the tax in no field, though cha_meblag
                        // still includes it.
                        switch (ch.cha_vergipntr)
                        {
                            case 1:
                                ch.cha_vergi1 = Tools.getdeci(kdvtut);
                                break;
                            case 2:
                                ch.cha_vergi2 = Tools.getdeci(kdvtut);
                                break;
                            case 3:
                                ch.cha_vergi3 = Tools.getdeci(kdvtut);
                                break;
                            case 4:
                                ch.cha_vergi4 = Tools.getdeci(kdvtut);
                                break;
                            case 5:
                                ch.cha_vergi5 = Tools.getdeci(kdvtut);
                                break;
                            case 6:
                                ch.cha_vergi6 = Tools.getdeci(kdvtut);
                                break;
                            case 7:
                                ch.cha_vergi7 = Tools.getdeci(kdvtut);
                                break;
                            case 8:
                                ch.cha_vergi8 = Tools.getdeci(kdvtut);
                                break;
                            case 9:
                                ch.cha_vergi9 = Tools.getdeci(kdvtut);
                                break;
                            case 10:
                                ch.cha_vergi10 = Tools.getdeci(kdvtut);
                                break;
                            default:
                                break;
                        }

                        ch.cha_cinsi = Tools.getbyte(Cha_Cins.Hizmet_Faturasi);
                        ch.cha_evrak_tip = Tools.getbyte(Cha_Evrak_tip.Bilinmiyor);
                        ch.cha_tip = Tools.getbyte(chatip.Borc);// borç kaydı
                        ch.cha_fileid = 51;
                        ch.cha_kasa_hizmet = 3;// Hizmet hareketi

                        // A random RECid/RECno and a fresh GUID give each inserted movement its
                        // own identity.
                        ch.cha_RECid_RECno = o.GetRandomRECidRECno();
                        ch.cha_Guid = Guid.NewGuid();


                        d = ch.Insert(comm, this.o);
                        if (!d.Basarili)
                        {
                            sqlTrans.Rollback();
                            d.Sonuc = "Kayıt Hatası: " + d.Sonuc;
                            return d;
                        }



                    }

                    // This is reached by both the update and the insert path. Sonuc keeps whatever
                    // the last Update or Insert returned.
                    sqlTrans.Commit();

                    d.Basarili = true;
                }

            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }



            return d;

        }




        /// <summary>
        /// Unlike the other remote calls, this one forwards both arguments and passes the full type
        /// name instead of the short name.
        /// </summary>
        public DefaultReturn HizmeteGoreOgrenciList(string hizmetkodu, string ogrenciadi)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = HizmeteGoreOgrenciListlocal(hizmetkodu, ogrenciadi);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1057/HizmeteGoreOgrenciList", new List<string>() { hizmetkodu, ogrenciadi }, this.session, (this.GetType().ToString()));

            }

            return d;

        }
        /// <summary>
        /// Runs in the session's master database, not the ERP one. The stored procedure gets empty
        /// namespace and controller values, the user id, the service code, and the student-name
        /// filter after Tools.mysearch has prepared it. The rows come back as JSON in Sonuc.
        /// </summary>
        public DefaultReturn HizmeteGoreOgrenciListlocal(string hizmetkodu, string ogrenciadi)
        {
            DefaultReturn d = new DefaultReturn();




            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {

                    con.Open();
                    SqlCommand comm = con.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(this.o.session.masterdb));

                    // The check runs after the connection is opened, so an empty service code
                    // still costs a connection, but no query is run.
                    if (hizmetkodu == "")
                    {
                        d.Basarili = false;
                        d.Sonuc = "Hizmet Seçmelisiniz";
                        return d;
                    }


                    comm.CommandText = "exec reelsp_1057_Hizmetegoreogrenciler @ns,@ctrl,@userid,@kod,@ogrenciadi";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@ns", ""); // NameSpace
                    comm.Parameters.AddWithValue("@ctrl", "");// Contller Name
                    comm.Parameters.AddWithValue("@userid", o.session.userid);
                    comm.Parameters.AddWithValue("@kod", Tools.getstring(hizmetkodu));
                    comm.Parameters.AddWithValue("@ogrenciadi", Tools.mysearch(ogrenciadi));
                    DataTable dt = new DataTable();
                    dt.Load(comm.ExecuteReader());
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(dt);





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
