/*
 * Keeps single service definition records in the ERP database. Each record holds a code, a name,
 * type, class and group codes, a price, a VAT rate and a unit name. Kaydet, Listele, KdvListesi
 * and BirimList read the session's local-run flag. When the flag is set, they run their local
 * counterparts; otherwise they call the matching api_1056 endpoint under the session's API path.
 * KaydetLokal looks up the code, then updates or inserts the one record inside a transaction.
 * ListeleLocal and BirimListLocal run stored procedures and return rows as JSON, while
 * KdvListesilocal hands off to OrtakSiniflar. BaseClass is both the save payload and the listing
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

namespace ZallaNix.HizmetVeMasrafYonetimi.Kartlar
{
    public class mdl_1056_HizmetTanimlari : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// This field is created anew on each KdvListesilocal call and is read only by that method.
        /// </summary>
        ZallaNix.OrtakTanimlar.OrtakSiniflar mdlortak;
        public mdl_1056_HizmetTanimlari(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [KAYDET]
        /// <summary>
        /// In remote mode the record is serialized to JSON and sent as the single argument to the
        /// api_1056 Kaydet endpoint.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(BaseClass data)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.KaydetLokal(data);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1056/Kaydet", new List<string>() { TeldaRia.Tools.tojson(data) }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// KaydetLokal follows the existence, update-or-insert flow of the type, class and group
        /// cards, but for one record instead of a list. The lookup and the write share a
        /// transaction, and a failed write is rolled back. A null bc throws inside the try and is
        /// returned as a failure with the exception text.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(BaseClass bc)
        {
            TeldaRia.DefaultReturn gr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // The database switch makes the service procedure and the record write run in
                    // the session's ERP database.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    WelmeVia.MIKRO.Ortak.HIZMET_HESAPLARI hiz = new WelmeVia.MIKRO.Ortak.HIZMET_HESAPLARI();
                    hiz.Temizle();

                    #region [TRANSACTION BASLAT]
                    // SqlClient requires commands on a connection with a pending transaction to
                    // carry that transaction, so it is assigned to cmd on the next line.
                    SqlTransaction trans = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trans;
                    #endregion [TRANSACTION BASLAT]

                    bool varmi = false;

                    cmd.CommandText = @"exec reelsp_1056_Hizmet_Varmi @kodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.getstring(bc.kodu));
                    // A successful ReadData is taken to mean the service code already exists; its
                    // message is discarded when gr is reassigned.
                    gr = hiz.ReadData(cmd, o.session.erp.erpversiyon);
                    if (gr.Basarili == false)
                    {
                        varmi = false;
                    }
                    else
                    {
                        varmi = true;
                    }

                    // The name must be non-blank on both paths, and the check runs before any
                    // write.
                    if (TeldaRia.Tools.getstring(bc.adi) == "")
                    {
                        gr.Basarili = false;
                        gr.Sonuc = "Hizmet Adını Belirtmelisiniz";
                        trans.Rollback();
                        return gr;
                    }
                    if (varmi == true)
                    {
                        // On update, the name, the three classification codes, the price, the
                        // currency, the VAT rate and the unit are all overwritten from bc. The
                        // code and the creation fields keep what the object holds after ReadData.
                        hiz.hiz_lastup_date = DateTime.Now;
                        hiz.hiz_lastup_user = o.session.erp.erpuserno;
                        hiz.hiz_isim = TeldaRia.Tools.getstring(bc.adi);
                        hiz.hiz_tipkod = TeldaRia.Tools.getstring(bc.hizmettipkodu);
                        hiz.hiz_sinifkod = TeldaRia.Tools.getstring(bc.hizmetsinifkodu);
                        hiz.hiz_grupkod = TeldaRia.Tools.getstring(bc.hizmetgrupkodu);
                        hiz.hiz_fiyat = TeldaRia.Tools.getdeci(bc.hizmetfiyati);
                        hiz.hiz_doviz_cinsi = 0; //testdeki gibi default 0 gonderdik
                        // The int kdvorani goes through getbyte before it is stored in hiz_KDV.
                        hiz.hiz_KDV = TeldaRia.Tools.getbyte(bc.kdvorani);
                        hiz.hiz_birim_ad = TeldaRia.Tools.getstring(bc.hizmetbirimadi);
                        gr = hiz.Update(cmd, this.o);
                        if (gr.Basarili == false)
                        {
                            trans.Rollback();
                            gr.Sonuc = "Güncelleme Hatası: " + gr.Sonuc;
                            return gr;
                        }
                    }
                    else
                    {
                        // A blank service code is refused only when a new record would be
                        // inserted.
                        if (TeldaRia.Tools.getstring(bc.kodu) == "")
                        {
                            gr.Basarili = false;
                            gr.Sonuc = "Hizmet Grup Kodu Belirtmelisiniz!";
                            trans.Rollback();
                            return gr;
                        }
                        hiz.hiz_create_date = DateTime.Now;
                        hiz.hiz_lastup_date = DateTime.Now;
                        hiz.hiz_create_user = o.session.erp.erpuserno;
                        hiz.hiz_lastup_user = hiz.hiz_create_user;
                        // The file id comes from the HIZMET enum value via Tamsayi. The special1
                        // field gets the fixed text REEL.
                        hiz.hiz_fileid = TeldaRia.Tools.Tamsayi(TeldaRia.enumarations.tabloFileId.HIZMET);
                        hiz.hiz_special1 = "REEL";
                        hiz.hiz_kod = TeldaRia.Tools.getstring(bc.kodu);
                        hiz.hiz_isim = TeldaRia.Tools.getstring(bc.adi);
                        hiz.hiz_tipkod = TeldaRia.Tools.getstring(bc.hizmettipkodu);
                        hiz.hiz_sinifkod = TeldaRia.Tools.getstring(bc.hizmetsinifkodu);
                        hiz.hiz_grupkod = TeldaRia.Tools.getstring(bc.hizmetgrupkodu);
                        hiz.hiz_fiyat = TeldaRia.Tools.getdeci(bc.hizmetfiyati);
                        hiz.hiz_doviz_cinsi = 0; //testdeki gibi default 0 gonderdik
                        hiz.hiz_KDV = TeldaRia.Tools.getbyte(bc.kdvorani);
                        hiz.hiz_birim_ad = TeldaRia.Tools.getstring(bc.hizmetbirimadi);
                        // A new record gets a value from GetRandomRECidRECno and a fresh Guid.
                        hiz.hiz_RECid_RECno = this.o.GetRandomRECidRECno();
                        hiz.hiz_Guid = System.Guid.NewGuid();
                        gr = hiz.Insert(cmd, this.o);
                        if (gr.Basarili == false)
                        {
                            trans.Rollback();
                            gr.Sonuc = "Kayıt Hatası: " + gr.Sonuc;
                            return gr;
                        }
                    }

                    // The commit runs only after the single update or insert has succeeded. gr is
                    // then set to the success message in place of the write result.
                    trans.Commit();
                    gr.Basarili = true;
                    gr.Sonuc = "Kayıt Başarılı";
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including a failed connection or a null bc, is returned as a
                // failure whose Sonuc is the exception text.
                gr.Basarili = false;
                gr.Sonuc = ex.ToString();
            }
            return gr;
        }

        #endregion

        #region [LISTELE]
        /// <summary>
        /// Takes the full BaseClass, but the local listing reads only its kodu and adi.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(BaseClass bc)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.ListeleLocal(bc);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1056/Listele", new List<string>() { }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Runs the service listing procedure filtered by code and name, and returns the filled
        /// DataTable as JSON in Sonuc. Because the try sits inside the using, errors yield a failed
        /// result and the connection is still disposed.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLocal(BaseClass bc)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"exec reelsp_1056_Listele @kodu,@adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.getstring(bc.kodu));
                    cmd.Parameters.AddWithValue("@adi", TeldaRia.Tools.getstring(bc.adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;
        }
        #endregion

        #region [KDV LISTESI]
        /// <summary>
        /// Routes to KdvListesilocal or to the api_1056 kdvlistesi endpoint, with no arguments in
        /// either case.
        /// </summary>
        public TeldaRia.DefaultReturn KdvListesi()
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.KdvListesilocal();
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1056/kdvlistesi", new List<string>() { }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Returns the DefaultReturn produced by OrtakSiniflar.KdvBilgileriniAl. An exception while
        /// creating the helper or calling it becomes a failure with the exception text.
        /// </summary>
        public TeldaRia.DefaultReturn KdvListesilocal()
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                mdlortak = new OrtakTanimlar.OrtakSiniflar();
                d.Basarili = true;
                d = mdlortak.KdvBilgileriniAl();
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// kdvoranlari holds one value of the kdvoranlari enumeration as kdvtype.
        /// </summary>
        public class kdvoranlari
        {
            public TeldaRia.enumarations.kdvoranlari kdvtype { get; set; }
        }
        #endregion

        #region [BIRIM LISTESI]
        /// <summary>
        /// Routes to BirimListLocal or to the api_1056 BirimList endpoint, with no arguments in
        /// either case.
        /// </summary>
        public TeldaRia.DefaultReturn BirimList()
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.BirimListLocal();
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1056/BirimList", new List<string>() { }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Calls the unit listing procedure and returns its rows as JSON in Sonuc. Failures in
        /// Open, the procedure or Fill come back as a failed result with the exception text.
        /// </summary>
        public TeldaRia.DefaultReturn BirimListLocal()
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"exec reelsp_1056_BirimListesi @userid,@ns,@ctrl";
                    cmd.Parameters.Clear();
                    // The procedure receives three values: the session's user id converted with
                    // Tamsayi, the string form of this object's runtime type passed through
                    // getstring, and an empty string for @ctrl.
                    cmd.Parameters.AddWithValue("@userid", TeldaRia.Tools.Tamsayi(o.session.userid));
                    cmd.Parameters.AddWithValue("@ns", TeldaRia.Tools.getstring(this.GetType()));
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;
        }
        #endregion

        /// <summary>
        /// BaseClass is the payload for saving one service and the filter for listing, where only
        /// adi and kodu are read.
        /// </summary>
        public class BaseClass
        {
            public string adi { get; set; }
            public string kodu { get; set; }
            public string hizmettipkodu { get; set; }
            public string hizmetsinifkodu { get; set; }
            public string hizmetgrupkodu { get; set; }
            /// <summary>
            /// hizmetfiyati and kdvorani are value types, so when a caller leaves them unset they
            /// hold 0 rather than null, and the save writes that 0.
            /// </summary>
            public decimal hizmetfiyati { get; set; }
            public int kdvorani { get; set; }
            public string hizmetbirimadi { get; set; }
        }
    }
}
