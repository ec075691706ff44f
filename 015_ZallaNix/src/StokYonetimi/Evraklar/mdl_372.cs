/*
 * Reads, numbers, deletes and saves stock movement documents in STOK_HAREKETLERI, where a document
 * is found by its series, sequence, document type and kind. The four navigation methods all go
 * through EvrakNoBul, which runs one MIN or MAX scalar query over that key and can bound it by a
 * given sequence. Reading a document and taking a new sequence are passed on to
 * STOK_HAREKETLERI_MDL. SatirSil and EvrakKaydet each open their own connection, switch it to the
 * session's ERP database and send their SQL there. EvrakKaydet first takes a sequence if the
 * header has none, then computes the next line number once and inserts or updates every line
 * inside one transaction, writing the sequence back into the header it was given.
 */
using System;
using System.Data.SqlClient;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;

namespace ZallaNix.StokYonetimi.Evraklar
{
    /// <summary>
    /// Sample tracking (numune) documents: stock movement lines in STOK_HAREKETLERI under one
    /// series, sequence, document type and kind. A line's GIRISCIKIS is its sth_tip (0 in, 1 out).
    /// </summary>
    public class mdl_372 : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_372(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// EvrakKaydet calls this only when the header sequence is 0, and calls it before opening
        /// its own connection and transaction.
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            return new STOK_HAREKETLERI_MDL().EvrakSiraAl(o, seri, sthevraktip, sthcins);
        }

        public DefaultReturn IlkEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri)
        {
            // With no documents of this series, type and kind, ISNULL turns the empty MIN into 0.
            // The sira argument of 0 only fills @sira, which this query never uses because no
            // condition is added.
            return EvrakNoBul(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, 0);
        }

        public DefaultReturn SonEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri)
        {
            // Gives the highest sequence in use, or 0 for a series that has none yet.
            return EvrakNoBul(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, 0);
        }

        public DefaultReturn OncekiEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            // Gives the largest sequence below sira. For example, with sequences 3, 5 and 8
            // stored, sira 5 gives 3 and sira 3 gives 0.
            return EvrakNoBul(o, "SELECT ISNULL(MAX(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, sira, " and sth_evrakno_sira<@sira");
        }

        public DefaultReturn SonrakiEvrakNo(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            // Gives the smallest sequence above sira. With sequences 3, 5 and 8, sira 5 gives 8
            // and sira 8 gives 0.
            return EvrakNoBul(o, "SELECT ISNULL(MIN(sth_evrakno_sira),0)", sthevraktip, sthcins, seri, sira, " and sth_evrakno_sira>@sira");
        }

        /// <summary>Sonuc is the sequence found, "0" when there is none in that direction.</summary>
        private DefaultReturn EvrakNoBul(Oturum o, string secim, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira, string kosul = "")
        {
            // kosul is joined into the SQL as text and comes only from the fixed strings of the
            // four callers above; every value is passed as a parameter. @sira is bound even when
            // no condition uses it. A null series is sent as an empty string, which matches the
            // empty series that EvrakKaydet stores for a null one.
            return new STOK_HAREKETLERI_MDL().Skaler(o, secim + " FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@sthevraktip and sth_cins=@sthcins" + kosul,
                "@seri", seri ?? string.Empty, "@sthevraktip", (int)sthevraktip, "@sthcins", (int)sthcins, "@sira", sira);
        }

        /// <summary>Reads the document through the stock movement model (see STOK_HAREKETLERI_MDL.EvrakGetir).</summary>
        public DefaultReturn EvrakGetir(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira)
        {
            return new STOK_HAREKETLERI_MDL().EvrakGetir(o, sthevraktip, sthcins, seri, sira);
        }

        /// <summary>Deletes one saved line of the document.</summary>
        public DefaultReturn SatirSil(Oturum o, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins, string seri, int sira, Guid recordguid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The connection is opened on o.connectionstring and then moved to the ERP
                // database named in the session, so STOK_HAREKETLERI is resolved in that database.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        // The guid must also match the document key, so a guid that belongs to
                        // another document, type or kind deletes nothing.
                        cmd.CommandText = "DELETE FROM STOK_HAREKETLERI where sth_Guid=@guid and sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.AddWithValue("@guid", recordguid);
                        cmd.Parameters.AddWithValue("@seri", seri ?? string.Empty);
                        cmd.Parameters.AddWithValue("@sira", sira);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sthevraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sthcins);
                        // Basarili is set before the delete runs; if ExecuteNonQuery throws, the
                        // catch block turns it back to false. On success Sonuc is the number of
                        // deleted rows as text, so "0" means the call succeeded but no line
                        // matched.
                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(cmd.ExecuteNonQuery());
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                // On failure Sonuc carries the whole exception text, stack trace included, rather
                // than just a message.
                dr.Sonuc = err.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Saves the document in one transaction: lines without a record guid are inserted, saved
        /// lines are updated. Sequence 0 takes the next free sequence of the series. On success
        /// evrakseri/evraksira give the saved document's number.
        /// </summary>
        public DefaultReturn EvrakKaydet(Oturum o, STOK_VIRMAN_EVRAK evrak)
        {
            DefaultReturn dr = new DefaultReturn();
            STOK_VIRMAN_EVRAK_BILGILERI eb = evrak.EVRAK_BILGILERI;
            // An empty or null line list is rejected before a sequence is taken, so no number is
            // used up for a document that is never saved.
            if (evrak.SATIR_BILGILERI == null || evrak.SATIR_BILGILERI.Count == 0)
            {
                dr.Basarili = false;
                dr.Sonuc = "Kaydedilecek satır yok!";
                return dr;
            }
            if (eb.EvrakSira == 0)
            {
                // The sequence is taken outside the transaction below. It stays written into the
                // caller's header even if the save later fails, and callers such as mdl_373 read
                // it back from there.
                DefaultReturn siraDr = EvrakSiraAl(o, eb.EvrakSeri, eb.VirmanEvraktip, eb.VirmanCins);
                if (!siraDr.Basarili) return siraDr;
                eb.EvrakSira = siraDr.Sonuc.Tamsayi();
            }
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // The database is switched before BeginTransaction so that the transaction and
                    // every command run in the ERP database.
                    cnn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    using (SqlTransaction tr = cnn.BeginTransaction())
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Transaction = tr;
                        cmd.CommandText = "SELECT ISNULL(MAX(sth_satirno),-1)+1 FROM STOK_HAREKETLERI where sth_evrakno_seri=@seri and sth_evrakno_sira=@sira and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.AddWithValue("@seri", eb.EvrakSeri ?? string.Empty);
                        cmd.Parameters.AddWithValue("@sira", eb.EvrakSira);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)eb.VirmanEvraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)eb.VirmanCins);
                        int satirno = cmd.ExecuteScalar().Tamsayi();
                        foreach (STOK_VIRMAN_SATIR_BILGILERI satir in evrak.SATIR_BILGILERI)
                        {
                            // A line depot of 0 falls back to the header depot, and that one depot
                            // is written as both the entry depot and the exit depot.
                            int depo = satir.DepoNo == 0 ? eb.DepoNo : satir.DepoNo;
                            DefaultReturn sonuc;
                            // A line with an empty record guid has never been saved, so it is
                            // inserted; any other guid is treated as an existing row to update.
                            if (satir.recordguid == Guid.Empty)
                            {
                                WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI sth = new WelmeVia.MIKRO.Ortak.STOK_HAREKETLERI();
                                sth.sth_Guid = Guid.NewGuid();
                                sth.sth_create_user = o.session.userid;
                                sth.sth_create_date = DateTime.Now;
                                sth.sth_lastup_user = o.session.userid;
                                sth.sth_lastup_date = DateTime.Now;
                                sth.sth_tarih = eb.EvrakTarihi;
                                // The line's cins becomes sth_tip: 0 for an incoming line, 1 for
                                // an outgoing one.
                                sth.sth_tip = (byte)satir.cins;
                                sth.sth_cins = (byte)eb.VirmanCins;
                                sth.sth_evraktip = (byte)eb.VirmanEvraktip;
                                sth.sth_evrakno_seri = eb.EvrakSeri ?? string.Empty;
                                sth.sth_evrakno_sira = eb.EvrakSira;
                                // Post-increment: this line takes the current number and the next
                                // new line takes the one after it. For example, starting at 5,
                                // three new lines get 5, 6 and 7.
                                sth.sth_satirno = satirno++;
                                sth.sth_belge_no = eb.BelgeNo ?? string.Empty;
                                sth.sth_belge_tarih = eb.BelgeTarihi;
                                sth.sth_stok_kod = satir.kod;
                                sth.sth_miktar = satir.miktar1;
                                sth.sth_miktar2 = satir.miktar2;
                                sth.sth_birim_pntr = (byte)satir.birimno;
                                sth.sth_tutar = satir.tutar;
                                sth.sth_har_doviz_cinsi = (byte)satir.DovizNo;
                                sth.sth_vergi_pntr = (byte)satir.VergiPointer;
                                sth.sth_proje_kodu = satir.projekodu ?? string.Empty;
                                sth.sth_cari_srm_merkezi = satir.srmkodu ?? string.Empty;
                                sth.sth_stok_srm_merkezi = satir.stoksrmkodu ?? string.Empty;
                                sth.sth_aciklama = satir.Aciklama ?? string.Empty;
                                sth.sth_giris_depo_no = depo;
                                sth.sth_cikis_depo_no = depo;
                                sth.sth_parti_kodu = satir.Partikod ?? string.Empty;
                                sth.sth_lot_no = satir.Lotno;
                                sth.sth_odeme_op = satir.OdemePlani;
                                sth.sth_plasiyer_kodu = satir.PlasiyerKodu ?? string.Empty;
                                sonuc = sth.Insert(cmd, o);
                            }
                            else
                            {
                                // The update looks up the row by guid alone and rewrites only the
                                // listed columns. Series, sequence, type, kind, line number,
                                // currency, tax, payment plan, salesperson and stock cost centre
                                // keep their stored values.
                                cmd.CommandText = "UPDATE STOK_HAREKETLERI SET sth_tarih=@tarih, sth_tip=@tip, sth_belge_no=@belgeno, sth_belge_tarih=@belgetarih, sth_stok_kod=@kod, sth_miktar=@miktar, sth_miktar2=@miktar2, sth_birim_pntr=@birim, sth_tutar=@tutar, sth_proje_kodu=@proje, sth_cari_srm_merkezi=@srm, sth_aciklama=@aciklama, sth_giris_depo_no=@depo, sth_cikis_depo_no=@depo, sth_parti_kodu=@parti, sth_lot_no=@lot, sth_lastup_user=@user, sth_lastup_date=GETDATE() where sth_Guid=@guid";
                                // Removes the parameters of the line-number query and of any
                                // earlier updated line; otherwise the same names would be added to
                                // the command again.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@tarih", eb.EvrakTarihi);
                                cmd.Parameters.AddWithValue("@tip", (int)satir.cins);
                                cmd.Parameters.AddWithValue("@belgeno", eb.BelgeNo ?? string.Empty);
                                cmd.Parameters.AddWithValue("@belgetarih", eb.BelgeTarihi);
                                cmd.Parameters.AddWithValue("@kod", satir.kod ?? string.Empty);
                                cmd.Parameters.AddWithValue("@miktar", satir.miktar1);
                                cmd.Parameters.AddWithValue("@miktar2", satir.miktar2);
                                cmd.Parameters.AddWithValue("@birim", satir.birimno);
                                cmd.Parameters.AddWithValue("@tutar", satir.tutar);
                                cmd.Parameters.AddWithValue("@proje", satir.projekodu ?? string.Empty);
                                cmd.Parameters.AddWithValue("@srm", satir.srmkodu ?? string.Empty);
                                cmd.Parameters.AddWithValue("@aciklama", satir.Aciklama ?? string.Empty);
                                cmd.Parameters.AddWithValue("@depo", depo);
                                cmd.Parameters.AddWithValue("@parti", satir.Partikod ?? string.Empty);
                                cmd.Parameters.AddWithValue("@lot", satir.Lotno);
                                cmd.Parameters.AddWithValue("@user", o.session.userid);
                                cmd.Parameters.AddWithValue("@guid", satir.recordguid);
                                cmd.ExecuteNonQuery();
                                // The update counts as successful whatever number of rows it
                                // changed, including none.
                                sonuc = new DefaultReturn() { Basarili = true };
                            }
                            if (!sonuc.Basarili)
                            {
                                // The first failed insert rolls back every line written earlier in
                                // this call. Its own result is returned, without evrakseri or
                                // evraksira.
                                tr.Rollback();
                                return sonuc;
                            }
                        }
                        // The commit happens only after every line has been written, so a document
                        // is saved whole or not at all.
                        tr.Commit();
                    }
                }
                // On success Sonuc is left unset; the saved document's number is returned in
                // evrakseri and evraksira.
                dr.Basarili = true;
                dr.evrakseri = eb.EvrakSeri;
                dr.evraksira = eb.EvrakSira;
            }
            catch (Exception err)
            {
                // An exception leaves the transaction uncommitted, and disposing it in the using
                // block rolls it back. A sequence already taken stays in the header.
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }
    }
}
