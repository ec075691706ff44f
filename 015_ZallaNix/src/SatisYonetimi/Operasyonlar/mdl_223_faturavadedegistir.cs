/*
 * Reads and rewrites the due-day value (cha_vade) of current-account movements in the ERP
 * database, and posts paired account and ledger rows for each entry of a KrediBSMV schedule.
 * GetFatura and UpdateFatura check the session's local flag and either run their Local counterpart
 * against SQL Server or call the matching remote API endpoint. The Local methods switch the
 * connection to the ERP database, query CARI_HESAP_HAREKETLERI by document type and account code,
 * and return the matched rows as JSON inside a DefaultReturn. KrediBsmvInsert copies reference
 * rows once per schedule entry inside a single transaction. Errors raised inside each try block
 * come back as Basarili false with the exception text in Sonuc rather than being thrown.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// The class declares no fields, so calls do not depend on each other's order. Each database
    /// method opens its own SqlConnection from o.connectionstring and disposes it when it returns.
    /// </summary>
    public class mdl_223_faturavadedegistir : BaseModel
    {
        public mdl_223_faturavadedegistir(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Returns the movements of one account for one document type, in the JSON form
        /// GetFaturaLocal produces, or whatever the remote endpoint sends back.
        /// </summary>
        public DefaultReturn GetFatura(Document document)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                // When the session's localdencalis flag reads as true, the query runs in-process.
                // Otherwise the remote apireel/api_223/GetFatura endpoint is called through
                // GetApiSonuc2, which also receives the session and this class's name.
                if (Tools.getbool(o.session.localdencalis))
                {
                    r = GetFaturaLocal(document);
                }
                else
                {
                    r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_223/GetFatura", new List<string>() { }, session, GetType().Name);
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown by the dispatch itself land here. The Local method
                // already turns its own database errors into a failed DefaultReturn.
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        /// <summary>
        /// Lists every movement of document.cariKod whose cha_evrak_tip equals document.EvrakTipi.
        /// Column aliases such as [Fatura Tarihi] and [Cari Unvan] become the JSON property names.
        /// </summary>
        public DefaultReturn GetFaturaLocal(Document document)
        {
            DefaultReturn r = new DefaultReturn();
            // This check sits outside the try block. A blank or null account code returns the
            // "Cari Seçiniz!" message without touching the database, while a null document throws
            // to the caller.
            if (string.IsNullOrEmpty(document.cariKod))
            {
                r.Basarili = false;
                r.Sonuc = "Cari Seçiniz!";
                return r;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    {
                        // The queried tables live in the ERP database named in the session, not in
                        // whatever database the connection string opens.
                        conn.ChangeDatabase(o.session.erp.erpdbname);
                        SqlCommand command = conn.CreateCommand();
                        // A timeout of 0 makes ADO.NET wait for the command indefinitely instead
                        // of failing after the default 30 seconds.
                        command.CommandTimeout = 0;
                        // The Vade column is computed by dbo.fn_OpVadeGun from the stored cha_vade
                        // and the movement date. This gives callers the day count that
                        // UpdateFaturaLocal later writes back in negated form. with(nolock) reads
                        // without taking shared locks.
                        command.CommandText = @"select  
cha_tarihi as [Fatura Tarihi]
,cha_evrakno_seri as [EvrakSeri] 
,cha_evrakno_sira as [EvrakSira]
,cha_belge_no as [BelgeNo]
,cha_kod as [Cari Kod]
,dbo.fn_CarininIsminiBul(0,cha_kod) as [Cari Unvan]
,dbo.fn_OpVadeGun(cha_vade, cha_tarihi) as Vade 
from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=@chaevraktip and cha_kod=@carikod";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@carikod", document.cariKod);
                        command.Parameters.AddWithValue("@chaevraktip", document.EvrakTipi);
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                        r.Basarili = true;
                        // A query that matches nothing still succeeds and returns the JSON of an
                        // empty table.
                        r.Sonuc = Tools.tojson(dt);
                    }


                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        /// <summary>
        /// Same dispatch as GetFatura. The remote branch targets apireel/api_223/Update.
        /// </summary>
        public DefaultReturn UpdateFatura(Document document)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                if (Tools.getbool(o.session.localdencalis))
                {
                    r = UpdateFaturaLocal(document);
                }
                else
                {
                    r = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_223/Update", new List<string>() { }, session, GetType().Name);
                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        /// <summary>
        /// Sets a new due-day count on every movement of one document (type, series, sequence and
        /// account) and mirrors it into the matching CARI_HAREKET_BORC_ALACAK_ESLEME rows for
        /// document types 63 and 0. Afterwards it appends one audit row to
        /// EVRAK_VADE_GUNCELLEME_LOG.
        /// </summary>
        public DefaultReturn UpdateFaturaLocal(Document document)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    {
                        conn.ChangeDatabase(o.session.erp.erpdbname);
                        SqlCommand command = conn.CreateCommand();
                        command.CommandTimeout = 0;

                        CARI_HESAPLAR_MDL CARI_HESAPLAR_MDL = new CARI_HESAPLAR_MDL();
                        // The account must be readable through CARI_HESAPLAR_MDL before anything
                        // is changed. Its failed DefaultReturn is passed back unchanged. On
                        // success r is overwritten by the later steps.
                        r = CARI_HESAPLAR_MDL.ReadData(o, document.cariKod);
                        if (!r.Basarili)
                        {
                            return r;
                        }


                        // All four keys must match, so a document number under another account is
                        // never touched. The GUIDs collected here drive every update below.
                        command.CommandText = @"select
cha_Guid AS ChaGuid
,cha_tarihi
from CARI_HESAP_HAREKETLERI with(nolock)
where cha_evrak_tip = @evraktip and cha_evrakno_seri = @evrakseri and cha_evrakno_sira = @evraksira and cha_kod=@chakod";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@evraktip", document.EvrakTipi);
                        command.Parameters.AddWithValue("@evrakseri", document.EvrakSeri);
                        command.Parameters.AddWithValue("@evraksira", document.EvrakSira);
                        command.Parameters.AddWithValue("@chakod", document.cariKod);
                        DataTable dt = new DataTable();
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);

                        DateTime hareketTarih = DateTime.Now;
                        // Without a matching movement the method stops before any UPDATE or log
                        // insert runs.
                        if (dt.Rows.Count == 0)
                        {
                            r.Basarili = false;
                            r.Sonuc = "Cariye Ait Evrak Bulunamadı!";
                            return r;
                        }

                        // Only the date part of the first row's cha_tarihi is kept. That single
                        // base date is used for every row's matching-table due date in the loop.
                        hareketTarih = Tools.getdate(dt.Rows[0]["cha_tarihi"]).Date;

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // The day count is stored negated. For example, document.Vade = 45
                            // writes cha_vade = -45, and fn_OpVadeTarih in the branches below
                            // receives that same -45.
                            command.CommandText = @"UPDATE CARI_HESAP_HAREKETLERI set cha_vade = (-1) * @vade where cha_Guid=@chaGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@chaGuid", Tools.getguid(dt.Rows[i]["ChaGuid"]));
                            command.Parameters.AddWithValue("@vade", document.Vade);
                            command.ExecuteNonQuery();
                            if (document.EvrakTipi == 63)//bakiye 2
                            {
                                // For type 63 the movement is the debit side of a pairing, so
                                // chk_BorcVade is recomputed from the negated day count and the
                                // base date on rows whose chk_Borc_uid is this movement.
                                command.CommandText = @"UPDATE CARI_HAREKET_BORC_ALACAK_ESLEME set chk_BorcVade = dbo.fn_OpVadeTarih((-1) * @vade,@chatarih) where chk_Borc_uid=@chaGuid";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@chaGuid", Tools.getguid(dt.Rows[i]["ChaGuid"]));
                                command.Parameters.AddWithValue("@chatarih", hareketTarih);
                                command.Parameters.AddWithValue("@vade", document.Vade);
                                command.ExecuteNonQuery();
                            }
                            else if (document.EvrakTipi == 0)
                            {
                                // For type 0 the credit-side column chk_Alacakvade is recomputed
                                // instead, matched on chk_Alc_uid. Any other document type changes
                                // only cha_vade.
                                command.CommandText = @"UPDATE CARI_HAREKET_BORC_ALACAK_ESLEME set chk_Alacakvade = dbo.fn_OpVadeTarih((-1) * @vade,@chatarih) where chk_Alc_uid=@chaGuid";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@chaGuid", Tools.getguid(dt.Rows[i]["ChaGuid"]));
                                command.Parameters.AddWithValue("@chatarih", hareketTarih);
                                command.Parameters.AddWithValue("@vade", document.Vade);
                                command.ExecuteNonQuery();
                            }

                        }
                        // One log row is written per call, not per updated movement, and it
                        // records the document keys with the old and new day counts.
                        command.CommandText = @"INSERT INTO [dbo].[EVRAK_VADE_GUNCELLEME_LOG]
           ([EvrakTip]
           ,[EvrakSeri]
           ,[EvrakSira]
           ,[BelgeNo]
           ,[EskiVade]
           ,[YeniVade]
           ,[CreatedDate]
           ,[CreatedBy])
     VALUES
           (@EvrakTip
           ,@EvrakSeri
           ,@EvrakSira
           ,@BelgeNo
           ,@EskiVade
           ,@YeniVade
           ,@CreatedDate
           ,@CreatedBy
		   )";
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@EvrakTip", document.EvrakTipi);
                        command.Parameters.AddWithValue("@EvrakSeri", document.EvrakSeri);
                        command.Parameters.AddWithValue("@EvrakSira", document.EvrakSira);
                        command.Parameters.AddWithValue("@BelgeNo", document.BelgeNo);
                        // The old value comes from the caller's document rather than from the
                        // database, so the log holds whatever the client sent as EskiVade.
                        command.Parameters.AddWithValue("@EskiVade", document.EskiVade);
                        command.Parameters.AddWithValue("@YeniVade", document.Vade);
                        command.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
                        // CreatedBy is the session user's id, and CreatedDate is the application
                        // server's local clock.
                        command.Parameters.AddWithValue("@CreatedBy", o.session.userid);
                        command.ExecuteNonQuery();
                        r.Basarili = true;
                        // On success Sonuc holds the JSON of the GUID and date rows that were
                        // selected, not the updated values.
                        r.Sonuc = Tools.tojson(dt);
                    }


                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }

        /// <summary>
        /// For each VadeTutar entry, copies two reference movements and two reference ledger lines
        /// and saves them as new rows with the entry's amount. The first pair is labelled "Bsmv
        /// Gideri" with positive amounts and the second "Karşılık Mahsubu" with negated amounts.
        /// All writes share one transaction, so any failed read or insert rolls back every row
        /// added earlier in the call.
        /// </summary>
        public DefaultReturn KrediBsmvInsert(KrediBSMV model)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    {
                        conn.ChangeDatabase(o.session.erp.erpdbname);
                        SqlCommand command = conn.CreateCommand();
                        command.CommandTimeout = 0;


                        // The same two entity instances are reloaded by ReadData before every
                        // copy. Fields not overwritten below are therefore inherited from the
                        // reference row read just before.
                        CARI_HESAP_HAREKETLERI CARI_HESAP_HAREKETLERI = new CARI_HESAP_HAREKETLERI();
                        MUHASEBE_FISLERI MUHASEBE_FISLERI = new MUHASEBE_FISLERI();

                        // The transaction is attached to the command, and every ReadData, Insert
                        // and ExecuteNonQuery below runs on that command and so joins it.
                        SqlTransaction transaction = command.Connection.BeginTransaction();
                        command.Transaction = transaction;

                        // An empty VadeListesi commits nothing and returns Basarili true with
                        // Sonuc left at its default.
                        foreach (var item in model.VadeListesi)
                        {
                            // The row counters are incremented in place on the caller's model and
                            // keep climbing across entries. With ChaSatirNo starting at 10 and two
                            // entries, the movements get line numbers 11, 12, 13 and 14.
                            model.ChaSatirNo++;

                            command.CommandText = @"select * from CARI_HESAP_HAREKETLERI with(NOLOCK) where cha_Guid=@chaGuid";
                            command.Parameters.Clear();
                            // RefChaGuid and RefFisGuid must each hold at least two GUID strings.
                            // Index 0 is the template for the expense pair and index 1 for the
                            // offsetting pair.
                            command.Parameters.AddWithValue("@chaGuid", Tools.getguid(model.RefChaGuid[0]));
                            if (!CARI_HESAP_HAREKETLERI.ReadData(command, o.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                r.Basarili = false;
                                r.Sonuc = "Cari Hareket Bilgisi Okunamadı!";
                                return r;
                            }

                            // Marks the copy and stamps fresh creation and update times. Amount
                            // and subtotal are then both set to the entry's Tutar.
                            CARI_HESAP_HAREKETLERI.cha_special1 = "MMX";
                            CARI_HESAP_HAREKETLERI.cha_create_date = DateTime.Now;
                            CARI_HESAP_HAREKETLERI.cha_lastup_date = DateTime.Now;
                            CARI_HESAP_HAREKETLERI.cha_satir_no = model.ChaSatirNo;

                            CARI_HESAP_HAREKETLERI.cha_meblag = item.Tutar;
                            CARI_HESAP_HAREKETLERI.cha_aratoplam = item.Tutar;

                            CARI_HESAP_HAREKETLERI.cha_RECid_RECno = o.GetRandomRECidRECno();
                            // A new record id and a new GUID make the copy a distinct row. The
                            // ledger line later links to this new GUID through fis_ticari_uid.
                            CARI_HESAP_HAREKETLERI.cha_Guid = Guid.NewGuid();

                            r = CARI_HESAP_HAREKETLERI.Insert(command, o);
                            if (!r.Basarili)
                            {
                                transaction.Rollback();
                                // The insert's own error text is kept after a fixed prefix, so the
                                // caller sees both.
                                r.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + r.Sonuc;
                                return r;
                            }

                            model.FisSatirNo++;

                            command.CommandText = @"select * from MUHASEBE_FISLERI with(NOLOCK) where fis_Guid=@fisGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@fisGuid", Tools.getguid(model.RefFisGuid[0]));
                            if (!MUHASEBE_FISLERI.ReadData(command, o.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                r.Basarili = false;
                                r.Sonuc = "Muhasebe Fiş Bilgisi Okunamadı!";
                                return r;
                            }

                            MUHASEBE_FISLERI.fis_create_date = DateTime.Now;
                            MUHASEBE_FISLERI.fis_lastup_date = DateTime.Now;
                            MUHASEBE_FISLERI.fis_special1 = "MMX";
                            MUHASEBE_FISLERI.fis_satir_no = model.FisSatirNo;
                            // The reference description must contain at least two space-separated
                            // words. Otherwise aciklama[1] throws and the catch returns the
                            // exception text.
                            string[] aciklama = MUHASEBE_FISLERI.fis_aciklama1.Split(new char[] { ' ' });
                            // Keeps the first two words and appends the entry's year and month.
                            // Month 3 is written as "3", not "03".
                            MUHASEBE_FISLERI.fis_aciklama1 = string.Format("{0} {1} Bsmv Gideri {2}/{3}", aciklama[0], aciklama[1], item.Vade.Year, item.Vade.Month);
                            // When the movement's cha_d_cins is 1, fis_meblag0 is Tutar times
                            // cha_d_kur rounded to 2 places (100 at 32.5 gives 3250.00). Otherwise
                            // fis_meblag1 is Tutar divided by cha_altd_kur (1000 at 32.5 gives
                            // 30.77). fis_meblag2 is always Tutar.
                            if (CARI_HESAP_HAREKETLERI.cha_d_cins == 1)
                            {
                                MUHASEBE_FISLERI.fis_meblag0 = Tools.Yuvarla((decimal)(item.Tutar * CARI_HESAP_HAREKETLERI.cha_d_kur), 2);
                                MUHASEBE_FISLERI.fis_meblag1 = item.Tutar;
                                MUHASEBE_FISLERI.fis_meblag2 = item.Tutar;
                            }
                            else
                            {
                                MUHASEBE_FISLERI.fis_meblag0 = item.Tutar;
                                MUHASEBE_FISLERI.fis_meblag1 = Tools.Yuvarla((decimal)(item.Tutar / CARI_HESAP_HAREKETLERI.cha_altd_kur), 2);
                                MUHASEBE_FISLERI.fis_meblag2 = item.Tutar;
                            }

                            MUHASEBE_FISLERI.fis_ticari_uid = CARI_HESAP_HAREKETLERI.cha_Guid;
                            MUHASEBE_FISLERI.fis_Guid = Guid.NewGuid();
                            r = MUHASEBE_FISLERI.Insert(command, o);
                            if (!r.Basarili)
                            {
                                transaction.Rollback();
                                r.Sonuc = "Fiş Hareketi Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + r.Sonuc;
                                return r;
                            }

                            // Each new ledger line gets a companion MUHASEBE_FISLERI_USER row
                            // keyed by its GUID, carrying the entry's month and year and the fixed
                            // type 'Bsmv'.
                            command.CommandText = @"INSERT INTO [dbo].[MUHASEBE_FISLERI_USER]
           ([Record_uid]
           ,[ay]
           ,[yil]
           ,[Tip]
           ,[Detay])
     VALUES
           (@fisGuid--<Record_uid, uniqueidentifier,>
           , @AY--<ay, int,>
           , @YIL--<yil, int,>
           ,'Bsmv'--<Tip, nvarchar(50),>
           ,NULL--<Detay, nvarchar(25),>
		   )";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@fisGuid", MUHASEBE_FISLERI.fis_Guid);
                            command.Parameters.AddWithValue("@AY", item.Vade.Month);
                            command.Parameters.AddWithValue("@YIL", item.Vade.Year);
                            command.ExecuteNonQuery();

                            // Second pair for the same entry: the same steps, copied from the
                            // index-1 templates.
                            model.ChaSatirNo++;
                            command.CommandText = @"select * from CARI_HESAP_HAREKETLERI with(NOLOCK) where cha_Guid=@chaGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@chaGuid", Tools.getguid(model.RefChaGuid[1]));
                            if (!CARI_HESAP_HAREKETLERI.ReadData(command, o.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                r.Basarili = false;
                                r.Sonuc = "Cari Hareket Bilgisi Okunamadı!";
                                return r;
                            }

                            CARI_HESAP_HAREKETLERI.cha_special1 = "MMX";
                            CARI_HESAP_HAREKETLERI.cha_create_date = DateTime.Now;
                            CARI_HESAP_HAREKETLERI.cha_lastup_date = DateTime.Now;
                            CARI_HESAP_HAREKETLERI.cha_satir_no = model.ChaSatirNo;

                            CARI_HESAP_HAREKETLERI.cha_meblag = item.Tutar;
                            CARI_HESAP_HAREKETLERI.cha_aratoplam = item.Tutar;

                            CARI_HESAP_HAREKETLERI.cha_RECid_RECno = o.GetRandomRECidRECno();
                            CARI_HESAP_HAREKETLERI.cha_Guid = Guid.NewGuid();

                            r = CARI_HESAP_HAREKETLERI.Insert(command, o);
                            if (!r.Basarili)
                            {
                                transaction.Rollback();
                                r.Sonuc = "Cari Hareket Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + r.Sonuc;
                                return r;
                            }

                            model.FisSatirNo++;

                            command.CommandText = @"select * from MUHASEBE_FISLERI with(NOLOCK) where fis_Guid=@fisGuid";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@fisGuid", Tools.getguid(model.RefFisGuid[1]));
                            if (!MUHASEBE_FISLERI.ReadData(command, o.session.erp.erpversiyon).Basarili)
                            {
                                transaction.Rollback();
                                r.Basarili = false;
                                r.Sonuc = "Muhasebe Fiş Bilgisi Okunamadı!";
                                return r;
                            }

                            MUHASEBE_FISLERI.fis_create_date = DateTime.Now;
                            MUHASEBE_FISLERI.fis_lastup_date = DateTime.Now;
                            MUHASEBE_FISLERI.fis_special1 = "MMX";
                            MUHASEBE_FISLERI.fis_satir_no = model.FisSatirNo;
                            aciklama = MUHASEBE_FISLERI.fis_aciklama1.Split(new char[] { ' ' });
                            // The same two leading words are reused, followed by the "Karşılık
                            // Mahsubu" label.
                            MUHASEBE_FISLERI.fis_aciklama1 = string.Format("{0} {1} Karşılık Mahsubu {2}/{3}", aciklama[0], aciklama[1], item.Vade.Year, item.Vade.Month);
                            if (CARI_HESAP_HAREKETLERI.cha_d_cins == 1)
                            {
                                // Every amount here is the negation of the matching amount on the
                                // first ledger line, so each entry's two lines cancel out. 3250.00
                                // becomes -3250.00.
                                MUHASEBE_FISLERI.fis_meblag0 = (decimal)(-1) * Tools.Yuvarla((decimal)(item.Tutar * CARI_HESAP_HAREKETLERI.cha_d_kur), 2);
                                MUHASEBE_FISLERI.fis_meblag1 = (decimal)(-1) * item.Tutar;
                                MUHASEBE_FISLERI.fis_meblag2 = (decimal)(-1) * item.Tutar;
                            }
                            else
                            {
                                MUHASEBE_FISLERI.fis_meblag0 = (decimal)(-1) * item.Tutar;
                                MUHASEBE_FISLERI.fis_meblag1 = (decimal)(-1) * Tools.Yuvarla((decimal)(item.Tutar / CARI_HESAP_HAREKETLERI.cha_altd_kur), 2);
                                MUHASEBE_FISLERI.fis_meblag2 = (decimal)(-1) * item.Tutar;
                            }

                            MUHASEBE_FISLERI.fis_ticari_uid = CARI_HESAP_HAREKETLERI.cha_Guid;
                            MUHASEBE_FISLERI.fis_Guid = Guid.NewGuid();
                            r = MUHASEBE_FISLERI.Insert(command, o);
                            if (!r.Basarili)
                            {
                                transaction.Rollback();
                                r.Sonuc = "Fiş Hareketi Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı: " + r.Sonuc;
                                return r;
                            }


                            // The offsetting line is also tagged 'Bsmv' in the companion table.
                            command.CommandText = @"INSERT INTO [dbo].[MUHASEBE_FISLERI_USER]
           ([Record_uid]
           ,[ay]
           ,[yil]
           ,[Tip]
           ,[Detay])
     VALUES
           (@fisGuid--<Record_uid, uniqueidentifier,>
           , @AY--<ay, int,>
           , @YIL--<yil, int,>
           ,'Bsmv'--<Tip, nvarchar(50),>
           ,NULL--<Detay, nvarchar(25),>
		   )";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@fisGuid", MUHASEBE_FISLERI.fis_Guid);
                            command.Parameters.AddWithValue("@AY", item.Vade.Month);
                            command.Parameters.AddWithValue("@YIL", item.Vade.Year);
                            command.ExecuteNonQuery();
                        }
                        // The commit is reached only if every entry's four inserts and two
                        // companion rows succeeded. On success Sonuc keeps the text returned by
                        // the last ledger insert.
                        transaction.Commit();
                        r.Basarili = true;

                    }


                }
            }
            catch (Exception ex)
            {
                r.Basarili = false;
                r.Sonuc = ex.ToString();
            }
            return r;
        }
        /// <summary>
        /// Row shape with a movement GUID, document and account identifiers, a due value held as
        /// text, a project, and the invoice date.
        /// </summary>
        public class Line
        {
            public Guid ChaGuid { get; set; }
            public string BelgeNo { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string Vade { get; set; }
            public string Proje { get; set; }
            public DateTime FaturaTarihi { get; set; }
        }

        /// <summary>
        /// Input for both the read and the update. The read uses only cariKod and EvrakTipi, while
        /// the update also needs EvrakSeri, EvrakSira, Vade, BelgeNo and EskiVade.
        /// </summary>
        public class Document
        {
            public string BelgeNo { get; set; }
            /// <summary>
            /// Day count as a positive number. UpdateFaturaLocal stores it negated in cha_vade and
            /// in the matching-table dates.
            /// </summary>
            public int Vade { get; set; }
            public int EvrakTipi { get; set; }
            public string cariKod { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            /// <summary>
            /// Previous day count as supplied by the caller. It is written to the log only and
            /// never read from the database.
            /// </summary>
            public int EskiVade { get; set; }
        }
        /// <summary>
        /// Request for KrediBsmvInsert, naming the template rows to copy, the line-number counters
        /// to continue from, and the schedule of amounts.
        /// </summary>
        public class KrediBSMV
        {
            /// <summary>
            /// GUIDs as strings, parsed with Tools.getguid. Only indexes 0 and 1 are read, and both
            /// must exist.
            /// </summary>
            public List<string> RefChaGuid { get; set; }
            /// <summary>
            /// Last movement line number already in use. The method increments it twice per
            /// schedule entry, and FisSatirNo the same way.
            /// </summary>
            public int ChaSatirNo { get; set; }
            public List<string> RefFisGuid { get; set; }
            public int FisSatirNo { get; set; }
            public List<VadeTutar> VadeListesi { get; set; }
        }
        /// <summary>
        /// One schedule entry. Vade supplies the year and month for descriptions and companion
        /// rows, and Tutar is the amount copied to all four new rows.
        /// </summary>
        public class VadeTutar
        {
            public DateTime Vade { get; set; }
            public decimal Tutar { get; set; }
        }

    }
}
