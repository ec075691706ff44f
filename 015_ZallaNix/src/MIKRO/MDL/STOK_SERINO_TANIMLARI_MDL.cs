/*
 * Validates and records serial numbers for stock items in the ERP database and returns each
 * outcome as a DefaultReturn. Basarili is the flag and Sonuc holds a message, a JSON payload or
 * the serial itself. Most methods open their own connection from o.connectionstring and switch to
 * the database named by o.session.erp.erpdbname. They then load the stock by code through
 * STOKLAR.ReadData and refuse it unless sto_detay_takip is 3. Serials longer than 25 characters
 * are cut to their last 25 before lookup or storage, so reads and writes must keep the same rule;
 * StokSeriNoKaydet alone works on a command the caller supplies.
 */
namespace ZallaNix.MIKRO.MDL

{

    /// <summary>
    /// Holds no state; each method builds its own STOKLAR and STOK_SERINO_TANIMLARI objects, so
    /// calls share nothing but the session passed in.
    /// </summary>
    public class STOK_SERINO_TANIMLARI_MDL

    {
        /// <summary>
        /// Confirms that serino is defined for stokkodu and returns the serial in its stored form:
        /// on success Sonuc is the possibly truncated serial, so a 30-character input comes back as
        /// its last 25 characters. Checks run in order (empty serial, unknown stock,
        /// sto_detay_takip other than 3, no matching serial row), and the first failing one decides
        /// the message.
        /// </summary>
        public TeldaRia.DefaultReturn StokSeriNoReadData(TeldaRia.Utilities.Oturum o, string stokkodu, string serino)

        {
            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    // The table and procedure names below are unqualified, so they resolve in the
                    // database chosen here rather than the one named in the connection string.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));





                    WelmeVia.MIKRO.Ortak.STOKLAR s = new WelmeVia.MIKRO.Ortak.STOKLAR();

                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI sktable = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();



                    // A null or empty serial returns here before any query is run.
                    if (string.IsNullOrEmpty(serino))

                    {

                        res.Sonuc = "Seri No Giriniz!";

                        res.Basarili = false;

                        return res;

                    }



                    // res is replaced by the stock reader's result; on failure only its message is
                    // rewritten, and later steps overwrite it again.
                    res = s.ReadData(cmd, TeldaRia.Tools.getstring(stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.kod);



                    if (!res.Basarili)

                    {

                        res.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    // Stock with any sto_detay_takip value other than 3 is rejected.
                    if (s.sto_detay_takip != 3)

                    {

                        res.Sonuc = "Stok Detay Takibi Uyumsuz!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    string sontext = "";

                    sontext = TeldaRia.Tools.getstring(serino);

                    // Keeps the last 25 characters: for a 30-character serial, Substring(5, 25)
                    // drops the first five. Serials of 25 characters or fewer pass unchanged.
                    if (sontext.Length > 25)

                    {

                        sontext = TeldaRia.Tools.getstring(serino).Substring(TeldaRia.Tools.getstring(serino).Length - 25, 25);

                    }



                    sktable.Temizle();

                    cmd.CommandText = "select * from STOK_SERINO_TANIMLARI with(nolock) where chz_stok_kodu=@stok and chz_serino=@serino";

                    cmd.Parameters.Clear();

                    // Matches on s.sto_kod, the code as read from STOKLAR, rather than on the raw
                    // stokkodu input.
                    cmd.Parameters.AddWithValue("@stok", s.sto_kod);

                    cmd.Parameters.AddWithValue("@serino", sontext);

                    // Any failed read is reported as an invalid serial, quoting the untruncated
                    // input rather than the value searched for.
                    res = sktable.ReadData(cmd, o.session.erp.erpversiyon);

                    if (!res.Basarili)

                    {

                        res.Sonuc = "Geçersiz Seri No!" + System.Environment.NewLine + "Seri No: " + TeldaRia.Tools.getstring(serino);

                        res.Basarili = false;

                        return res;

                    }



                    res.Basarili = true;

                    res.Sonuc = sontext;

                }



            }

            catch (System.Exception ex)

            {

                // Any exception, including a failed Open or ChangeDatabase, lands here and its
                // full text is returned in Sonuc instead of being thrown.
                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

        /// <summary>
        /// Runs the same checks and the same lookup as StokSeriNoReadData, step for step, and
        /// returns the same result, the stored serial in Sonuc. A change to the validation rules
        /// must therefore be made in both.
        /// </summary>
        public TeldaRia.DefaultReturn StokSeriNoEldekiMiktar(TeldaRia.Utilities.Oturum o, string stokkodu, string serino)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));





                    WelmeVia.MIKRO.Ortak.STOKLAR s = new WelmeVia.MIKRO.Ortak.STOKLAR();

                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI sktable = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();



                    if (string.IsNullOrEmpty(serino))

                    {

                        res.Sonuc = "Seri No Giriniz!";

                        res.Basarili = false;

                        return res;

                    }



                    res = s.ReadData(cmd, TeldaRia.Tools.getstring(stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.kod);



                    if (!res.Basarili)

                    {

                        res.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    if (s.sto_detay_takip != 3)

                    {

                        res.Sonuc = "Stok Detay Takibi Uyumsuz!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    string sontext = "";

                    sontext = TeldaRia.Tools.getstring(serino);

                    // Same last-25-characters rule as the other methods, so this lookup key
                    // matches what StokSeriNoKaydet stores.
                    if (sontext.Length > 25)

                    {

                        sontext = TeldaRia.Tools.getstring(serino).Substring(TeldaRia.Tools.getstring(serino).Length - 25, 25);

                    }



                    sktable.Temizle();

                    cmd.CommandText = "select * from STOK_SERINO_TANIMLARI with(nolock) where chz_stok_kodu=@stok and chz_serino=@serino";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@stok", s.sto_kod);

                    cmd.Parameters.AddWithValue("@serino", sontext);



                    // The stock and serial pair must both match; a serial defined only under
                    // another stock fails here.
                    res = sktable.ReadData(cmd, o.session.erp.erpversiyon);

                    if (!res.Basarili)

                    {

                        res.Sonuc = "Geçersiz Seri No!" + System.Environment.NewLine + "Seri No: " + TeldaRia.Tools.getstring(serino);

                        res.Basarili = false;

                        return res;

                    }



                    res.Basarili = true;

                    res.Sonuc = sontext;

                }



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

        /// <summary>
        /// Treats data.ipucu as a stock code and validates it like the other methods. It then runs
        /// the search procedure with the request's ns, ctrl, menuno and depono values plus the
        /// session user, and returns the result rows as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn StokSeriNoArama(TeldaRia.Utilities.Oturum o, ReelClassLibrary.MIKRO.STOKLAR.STOKARAMA data)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));



                    WelmeVia.MIKRO.Ortak.STOKLAR s = new WelmeVia.MIKRO.Ortak.STOKLAR();



                    // Only the success flag of the stock read is used; its own message is
                    // discarded in favour of the invalid-stock text.
                    if (!s.ReadData(cmd, TeldaRia.Tools.getstring(data.ipucu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.kod).Basarili)
                    {

                        res.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(data.ipucu);

                        res.Basarili = false;

                        return res;

                    }



                    if (s.sto_detay_takip != 3)

                    {

                        res.Sonuc = "Stok Detay Takibi Uyumsuz!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(data.ipucu);

                        res.Basarili = false;

                        return res;

                    }



                    // The exec passes its arguments by position, so the order of the placeholders
                    // here must follow the procedure's parameter order.
                    cmd.CommandText = "exec reelsp_0_StokSeriNoArama @ns,@ctrl,@userid,@menuno,@stok,@depono";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ns", TeldaRia.Tools.getstring(data.ns));

                    cmd.Parameters.AddWithValue("@ctrl", TeldaRia.Tools.getstring(data.ctrl));

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);

                    cmd.Parameters.AddWithValue("@menuno", TeldaRia.Tools.Tamsayi(data.menuno));

                    // Passes the raw ipucu, not s.sto_kod, so the procedure receives the code as
                    // it was typed.
                    cmd.Parameters.AddWithValue("@stok", TeldaRia.Tools.getstring(data.ipucu));

                    cmd.Parameters.AddWithValue("@depono", TeldaRia.Tools.Tamsayi(data.depono));



                    System.Data.DataTable dt = new System.Data.DataTable();

                    // A result with no rows still counts as success.
                    dt.Load(cmd.ExecuteReader());



                    res.Basarili = true;

                    res.Sonuc = TeldaRia.Tools.tojson(dt);



                }



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

        /// <summary>
        /// Ensures a serial row exists for sn.chz_stok_kodu and sn.chz_serino, inserting one when
        /// the lookup fails, and returns sn as JSON. It uses the caller's cmd and never opens or
        /// closes a connection, so the caller owns the connection, its current database and any
        /// transaction around the insert. sn is modified in place, and if a matching row already
        /// exists nothing is written and the call still succeeds.
        /// </summary>
        public TeldaRia.DefaultReturn StokSeriNoKaydet(System.Data.SqlClient.SqlCommand cmd, TeldaRia.Utilities.Oturum o, ReelClassLibrary.MIKRO.Tables.STOK_SERINO_TANIMLARI sn)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                WelmeVia.MIKRO.Ortak.STOKLAR s = new WelmeVia.MIKRO.Ortak.STOKLAR();

                WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI sktable = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();



                res = s.ReadData(cmd, sn.chz_stok_kodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.kod);

                if (!res.Basarili)

                {

                    res.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(sn.chz_stok_kodu);

                    res.Basarili = false;

                    return res;

                }



                if (s.sto_detay_takip != 3)

                {

                    res.Sonuc = "Stok Detay Takibi Uyumsuz!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(sn.chz_stok_kodu);

                    res.Basarili = false;

                    return res;

                }



                // For a 30-character serial, the full text moves to chz_aciklama3 first and
                // chz_serino then keeps only its last 25 characters. Any aciklama3 the caller set
                // is overwritten. The two steps must stay in this order.
                if (TeldaRia.Tools.getstring(sn.chz_serino).Length > 25)

                {

                    sn.chz_aciklama3 = sn.chz_serino;

                    sn.chz_serino = TeldaRia.Tools.getstring(sn.chz_serino).Substring(TeldaRia.Tools.getstring(sn.chz_serino).Length - 25, 25);

                }



                sktable.Temizle();

                cmd.CommandText = "select * from STOK_SERINO_TANIMLARI with(nolock) where chz_stok_kodu=@stok and chz_serino=@serino";

                cmd.Parameters.Clear();

                // Unlike the other methods, this lookup uses the stock code from sn as given
                // rather than s.sto_kod.
                cmd.Parameters.AddWithValue("@stok", TeldaRia.Tools.getstring(sn.chz_stok_kodu));

                cmd.Parameters.AddWithValue("@serino", TeldaRia.Tools.getstring(sn.chz_serino));



                // Only a failed read leads to an insert; an existing stock and serial row is left
                // untouched.
                if (!sktable.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                {

                    sktable.chz_fileid = 94;

                    // Both the create and last-update audit fields take the session's ERP user
                    // number and the current local time.
                    sktable.chz_create_user = o.session.erp.erpuserno;

                    sktable.chz_create_date = System.DateTime.Now;

                    sktable.chz_lastup_user = o.session.erp.erpuserno;

                    sktable.chz_lastup_date = System.DateTime.Now;

                    sktable.chz_special1 = TeldaRia.Tools.getstring(sn.chz_special1);

                    sktable.chz_special2 = TeldaRia.Tools.getstring(sn.chz_special2);

                    sktable.chz_special3 = TeldaRia.Tools.getstring(sn.chz_special3);

                    sktable.chz_serino = TeldaRia.Tools.getstring(sn.chz_serino);

                    sktable.chz_stok_kodu = TeldaRia.Tools.getstring(sn.chz_stok_kodu);

                    sktable.chz_grup_kodu = TeldaRia.Tools.getstring(sn.chz_grup_kodu);

                    sktable.chz_Tuktckodu = TeldaRia.Tools.getstring(sn.chz_Tuktckodu);

                    sktable.chz_aciklama1 = TeldaRia.Tools.getstring(sn.chz_aciklama1);

                    sktable.chz_aciklama2 = TeldaRia.Tools.getstring(sn.chz_aciklama2);

                    // Carries the full serial moved into sn.chz_aciklama3 above when the input was
                    // longer than 25 characters.
                    sktable.chz_aciklama3 = TeldaRia.Tools.getstring(sn.chz_aciklama3);

                    sktable.chz_RECid_RECno = o.GetRandomRECidRECno();

                    sktable.chz_Guid = System.Guid.NewGuid();



                    // On failure the insert's own message is kept behind a prefix naming the
                    // serial, and Basarili stays as Insert set it.
                    res = sktable.Insert(cmd, o);

                    if (!res.Basarili)

                    {

                        res.Sonuc = sktable.chz_serino + " Nolu Seri No Kaydedilemedi!" + System.Environment.NewLine + "Hata Mesajı: " + res.Sonuc;

                        return res;

                    }

                }



                // Copies sktable's serial back into sn so the returned JSON shows the value used
                // as the key.
                sn.chz_serino = TeldaRia.Tools.getstring(sktable.chz_serino);

                res.Basarili = true;

                res.Sonuc = TeldaRia.Tools.tojson(sn);



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

        /// <summary>
        /// Adds seri to the caller's list only if the stock is valid, its sto_detay_takip is 3, the
        /// serial is already defined for that stock, and the list has no entry with the same
        /// serial. The list is changed in place and the whole list is returned as JSON. A null seri
        /// or list throws inside the try and comes back as exception text.
        /// </summary>
        public TeldaRia.DefaultReturn SeriNoEkleSeriNoKontrollu(TeldaRia.Utilities.Oturum o, string stokkodu, ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI seri, System.Collections.Generic.List<ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI> dsserilistesi)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));



                    WelmeVia.MIKRO.Ortak.STOKLAR s = new WelmeVia.MIKRO.Ortak.STOKLAR();

                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI sotable = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();



                    if (string.IsNullOrEmpty(seri.sto_serino))

                    {

                        res.Sonuc = "Seri No Giriniz!";

                        res.Basarili = false;

                        return res;

                    }



                    res = s.ReadData(cmd, TeldaRia.Tools.getstring(stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.kod);

                    if (!res.Basarili)

                    {

                        res.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    if (s.sto_detay_takip != 3)

                    {

                        res.Sonuc = "Stok Detay Takibi Uyumsuz!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    string sontext = "";

                    sontext = TeldaRia.Tools.getstring(seri.sto_serino);

                    if (sontext.Length > 25)

                    {

                        sontext = TeldaRia.Tools.getstring(seri.sto_serino).Substring(TeldaRia.Tools.getstring(seri.sto_serino).Length - 25, 25);

                    }



                    sotable.Temizle();

                    cmd.CommandText = "select * from STOK_SERINO_TANIMLARI with(nolock) where chz_stok_kodu=@stok and chz_serino=@serino";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@stok", s.sto_kod);

                    cmd.Parameters.AddWithValue("@serino", sontext);



                    // The lookup uses the truncated serial, but the duplicate test below uses the
                    // untruncated one.
                    res = sotable.ReadData(cmd, o.session.erp.erpversiyon);

                    if (!res.Basarili)

                    {

                        res.Sonuc = "Geçersiz Seri No!" + System.Environment.NewLine + "Seri No: " + TeldaRia.Tools.getstring(seri.sto_serino);

                        res.Basarili = false;

                        return res;

                    }



                    // The duplicate test compares with ==, an exact ordinal match. Serials that
                    // differ only in case count as distinct. So do two long serials that differ
                    // only before their last 25 characters.
                    ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI ssd = dsserilistesi.Find(sx => sx.sto_serino == TeldaRia.Tools.getstring(seri.sto_serino));

                    if (ssd != null)

                    {

                        res.Sonuc = "Aynı Seri Noyu Ekleyemezsiniz!";

                        res.Basarili = false;

                        return res;

                    }



                    // The seri reference itself is added, without truncating its sto_serino.
                    dsserilistesi.Add(seri);

                    res.Basarili = true;

                    res.Sonuc = TeldaRia.Tools.tojson(dsserilistesi);



                }



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

        /// <summary>
        /// Same as SeriNoEkleSeriNoKontrollu except that it skips the STOK_SERINO_TANIMLARI lookup
        /// and never truncates. A serial not yet defined for the stock can therefore be added,
        /// though the stock itself is still read and checked.
        /// </summary>
        public TeldaRia.DefaultReturn SeriNoEkleSeriNoKontrolsuz(TeldaRia.Utilities.Oturum o, string stokkodu, ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI seri, System.Collections.Generic.List<ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI> dsserilistesi)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));



                    WelmeVia.MIKRO.Ortak.STOKLAR s = new WelmeVia.MIKRO.Ortak.STOKLAR();

                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI sotable = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();



                    if (string.IsNullOrEmpty(seri.sto_serino))

                    {

                        res.Sonuc = "Seri No Giriniz!";

                        res.Basarili = false;

                        return res;

                    }



                    res = s.ReadData(cmd, TeldaRia.Tools.getstring(stokkodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.kod);

                    if (!res.Basarili)

                    {

                        res.Sonuc = "Geçersiz Stok!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    if (s.sto_detay_takip != 3)

                    {

                        res.Sonuc = "Stok Detay Takibi Uyumsuz!" + System.Environment.NewLine + "Stok Kodu: " + TeldaRia.Tools.getstring(stokkodu);

                        res.Basarili = false;

                        return res;

                    }



                    // The only guard on the serial here is against repeats within the list, using
                    // the same exact comparison as the checked variant.
                    ReelClassLibrary.MIKRO.STOKLAR.STOK_SERINO_DETAYLARI ssd = dsserilistesi.Find(sx => sx.sto_serino == TeldaRia.Tools.getstring(seri.sto_serino));

                    if (ssd != null)

                    {

                        res.Sonuc = "Aynı Seri Noyu Ekleyemezsiniz!";

                        res.Basarili = false;

                        return res;

                    }



                    dsserilistesi.Add(seri);

                    res.Basarili = true;

                    res.Sonuc = TeldaRia.Tools.tojson(dsserilistesi);



                }



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

        /// <summary>
        /// Passes the session user id and the search text, first transformed by Tools.mysearch, to
        /// reelsp_0_SeriNoArama and returns the rows as JSON. Unlike StokSeriNoArama, it validates
        /// no stock first.
        /// </summary>
        public TeldaRia.DefaultReturn SeriNoArama(TeldaRia.Utilities.Oturum o, string arama)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));



                    cmd.CommandText = "exec reelsp_0_SeriNoArama @Userno ,@arama";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@Userno", o.session.userid);

                    cmd.Parameters.AddWithValue("@arama", TeldaRia.Tools.mysearch(arama));



                    System.Data.DataTable dt = new System.Data.DataTable();

                    dt.Load(cmd.ExecuteReader());



                    res.Basarili = true;

                    res.Sonuc = TeldaRia.Tools.tojson(dt);



                }



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

        /// <summary>
        /// Looks up a serial by serial alone, across all stocks, and returns the loaded
        /// STOK_SERINO_TANIMLARI object as JSON. The empty check runs before any connection is
        /// opened. Serino is matched as given and is not cut to 25 characters as the other methods
        /// do.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(TeldaRia.Utilities.Oturum o, string Serino)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();



            if (string.IsNullOrEmpty(Serino))

            {

                res.Basarili = false;

                res.Sonuc = "Seri No Seçiniz!";



                return res;

            }



            try

            {



                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));



                    WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI msk = new WelmeVia.MIKRO.Ortak.STOK_SERINO_TANIMLARI();



                    msk.Temizle();



                    cmd.CommandText = "select * FROM STOK_SERINO_TANIMLARI WITH (NOLOCK) where chz_serino=@serino";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@serino", Serino);



                    if (msk.ReadData(cmd, o.session.erp.erpversiyon).Basarili)

                    {

                        res.Basarili = true;

                        res.Sonuc = TeldaRia.Tools.tojson(msk);





                    }

                    else

                    {

                        res.Basarili = false;

                        // Every read failure gets this one fixed message, whatever the reader
                        // itself returned.
                        res.Sonuc = "Geçersiz Seri No" + System.Environment.NewLine + "Seri No Seçiniz!";



                    }

                }



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }



            return res;

        }

    }

}
