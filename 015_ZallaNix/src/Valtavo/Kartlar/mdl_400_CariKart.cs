/*
 * Saves and lists rows of REEL_ADAYCARI_TANIMLARI, choosing on each call between direct SQL work
 * on the session's ERP database and a remote API, based on the session's localdencalis flag.
 * Kaydet and Listele are the entry points, and their Lokal counterparts do the database work.
 * KaydetLokal updates an existing row matched by Cari.ID or inserts a new one with a fresh GUID.
 * Only on insert does it read the files named in Ek from disk through GetDosyaEkTipi and store
 * them as attachments keyed to that GUID. Both branches then queue a mail entry for the row and
 * commit one transaction. ListeleLokal runs a stored procedure and returns its rows as Cari
 * objects in JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ReelClassLibrary.Sistem.Ortak;
using ZallaNix.DataAccess;
using ZallaNix.OrtakTanimlar;
using DalleDex.Valtavo;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Valtavo.Kartlar
{
    public class mdl_400_CariKart:BaseModel
    {
        /// <summary>
        /// Flat input for KaydetLokal and output shape of ListeleLokal. On save, ID decides between
        /// update and insert, and the other six properties map one-to-one onto the adaycari_
        /// columns.
        /// </summary>
        public class Cari
        {
            public int ID { get; set; }
            public string CariTipi { get; set; }
            public string CariKonumu { get; set; }
            public string SirketTipi { get; set; }
            public string FirmaUnvan { get; set; }
            public string DovizCinsi { get; set; }
            public string VadeBilgisi { get; set; }
        }

        /// <summary>
        /// Holds paths of files on the local disk that are attached to a newly inserted row. Each
        /// non-empty path is read with File.ReadAllBytes in GetDosyaEkTipi, so it must point to a
        /// readable file or the whole save ends in the catch with Basarili false.
        /// </summary>
        public class Ek
        {
            public string ProformaFile { get; set; }
            public string YurtDısıBilgiFormuFile { get; set; }
            public string CompanyFile { get; set; }
            public string VergiLehvasıFile { get; set; }
            public string ImzaBeyannamesi { get; set; }
            public string TicaretSicilGazetesi { get; set; }
            public string KimlikFotokopisi { get; set; }
            public string YurticiCariBilgiFormu { get; set; }
            /// <summary>
            /// Several declarations can be given in one save. Each becomes its own attachment
            /// entry, and all of them use the same type id 34.
            /// </summary>
            public List<Beyyaname> FirmanınSonDonemBeyyannamesi { get; set; }
            public string ImzaSirküleriFile { get; set; }
            public string FaaliyetBelgesiFile { get; set; }
        }

        public class Beyyaname
        {
            public string  BeyyannemeFile { get; set; }
        }
        
        public mdl_400_CariKart(Oturum o, SessionUser session) : base(o, session)
        {}

        /// <summary>
        /// Picks the path from o.session.localdencalis. When it is true, the save runs in-process
        /// through KaydetLokal, which is handed the static Oturum.o. Otherwise the call goes to the
        /// api_ortak/Kaydet endpoint with an empty parameter list, and that response is returned
        /// as-is.
        /// </summary>
        public DefaultReturn Kaydet(Oturum o,Cari cari,Ek ek)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = KaydetLokal(Oturum.o, cari, ek);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireelist/api_ortak/Kaydet", new List<string>() { }, session, GetType().ToString());
            }

            return sonuc;
        }

        /// <summary>
        /// Runs the whole save in one SqlTransaction on the ERP database in this order: read by ID,
        /// then update or insert, then attachments (insert only), then a mail queue entry, then
        /// commit. Any failed step rolls back and returns that step's DefaultReturn. An exception
        /// is caught and returned as Basarili false with the exception text, and the uncommitted
        /// transaction is discarded when the using block disposes the connection.
        /// </summary>
        public DefaultReturn KaydetLokal(Oturum o,Cari cari,Ek ek)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sc = sqlConnection.CreateCommand();
                    // Switches to the ERP database named in the session before the transaction
                    // begins, so every command run through sc targets that database.
                    sc.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlTransaction myTrans = sc.Connection.BeginTransaction();
                    sc.Transaction = myTrans;
                    // A timeout of zero lets commands run without a time limit.
                    sc.CommandTimeout = 0;
                    DosyaEkleriDAL dosyaEkleriDal = new DosyaEkleriDAL(o);
                    List<DosyaEkTipleri> dosyaList = new List<DosyaEkTipleri>();

                    // Aday is bound to sc. ReadData runs the select set on sc just below, and a
                    // true result means a row with this ID exists, which sends control to the
                    // update branch.
                    var Aday = new REEL_ADAYCARI_TANIMLARI(sc);
                    sc.CommandText = "select * from REEL_ADAYCARI_TANIMLARI with(nolock) where adaycari_id=@adaycari_id";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@adaycari_id", cari.ID);
                    if (Aday.ReadData(sc))
                    {
                        // For an existing row, only the last-update stamps and the six Cari values
                        // change. The create stamps and GUID are left as read, and no attachments
                        // are processed on this path.
                        Aday.adaycari_lastupdate = DateTime.Now;
                        Aday.adaycari_lastupuser = o.session.userid;
                        Aday.adaycari_tipi = cari.CariTipi;
                        Aday.adaycari_konumu = cari.CariKonumu;
                        Aday.adaycari_sirkettipi = cari.SirketTipi;
                        Aday.adaycari_unvan = cari.FirmaUnvan;
                        Aday.adaycari_dovizcinsi = cari.DovizCinsi;
                        Aday.adaycari_vade = cari.VadeBilgisi;

                        sonuc = Aday.Update(sc);
                        if (!sonuc.Basarili)
                        {
                            sonuc.Sonuc = "Güncelleme Yapılamadı!";
                            myTrans.Rollback();
                            return sonuc;
                        }
                    } else
                    {
                        // For a new row, both the create and last-update stamps get the current
                        // user and time. A fresh GUID is assigned before Insert, and the
                        // attachment entries and the mail entry below refer to that GUID.
                        Aday.adaycari_createdate = DateTime.Now;
                        Aday.adaycari_createuser = o.session.userid;
                        Aday.adaycari_lastupdate = DateTime.Now;
                        Aday.adaycari_lastupuser = o.session.userid;
                        Aday.adaycari_tipi = cari.CariTipi;
                        Aday.adaycari_konumu = cari.CariKonumu;
                        Aday.adaycari_sirkettipi = cari.SirketTipi;
                        Aday.adaycari_unvan = cari.FirmaUnvan;
                        Aday.adaycari_dovizcinsi = cari.DovizCinsi;
                        Aday.adaycari_vade = cari.VadeBilgisi;
                        Aday.adaycari_guid = Guid.NewGuid();
                        

                        sonuc = Aday.Insert(sc);
                        if (!sonuc.Basarili)
                        {
                            myTrans.Rollback();
                            return sonuc;
                        }

                        // Each non-empty file field becomes one DosyaEkTipleri with its own
                        // numeric type id, tied to the new row by its GUID and table name. Empty
                        // fields are skipped, so an Ek with no paths produces an empty list.
                        if (Tools.getstring(ek.ProformaFile) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(24, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.ProformaFile)));

                        }
                        if (Tools.getstring(ek.YurtDısıBilgiFormuFile) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(29, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.YurtDısıBilgiFormuFile)));

                        }
                        if (Tools.getstring(ek.CompanyFile) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(28, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.CompanyFile)));

                        }
                        if (Tools.getstring(ek.VergiLehvasıFile) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(30, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.VergiLehvasıFile)));

                        }
                        if (Tools.getstring(ek.ImzaBeyannamesi) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(32, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.ImzaBeyannamesi)));

                        }
                        if (Tools.getstring(ek.TicaretSicilGazetesi) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(31, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.TicaretSicilGazetesi)));

                        }
                        if (Tools.getstring(ek.KimlikFotokopisi) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(33, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.KimlikFotokopisi)));

                        }
                        if (Tools.getstring(ek.YurticiCariBilgiFormu) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(37, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.YurticiCariBilgiFormu)));

                        }
                        // A null list and null items are skipped. For example, three items where
                        // one has an empty path add two entries.
                        if (ek.FirmanınSonDonemBeyyannamesi != null)
                        {
                            foreach (Beyyaname beyyaname in ek.FirmanınSonDonemBeyyannamesi)
                            {
                                if (beyyaname != null && Tools.getstring(beyyaname.BeyyannemeFile) != String.Empty)
                                {
                                    dosyaList.Add(GetDosyaEkTipi(34, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(beyyaname.BeyyannemeFile)));
                                }
                            }
                        }

                        if (Tools.getstring(ek.ImzaSirküleriFile) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(35, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.ImzaSirküleriFile)));

                        }

                        if (Tools.getstring(ek.FaaliyetBelgesiFile) != String.Empty)
                        {
                            dosyaList.Add(GetDosyaEkTipi(36, Aday.adaycari_guid, "REEL_ADAYCARI_TANIMLARI", Tools.getstring(ek.FaaliyetBelgesiFile)));
                        }
                        
                        // All collected attachments are saved in one call after the row insert. On
                        // failure, the error text gets a fixed prefix and the transaction is
                        // rolled back, which also undoes the row insert.
                        sonuc = dosyaEkleriDal.DosyaEkKaydetV2(o, dosyaList);
                        if (!sonuc.Basarili)
                        {
                            sonuc.Sonuc = "Dosya Ekleri Yüklenemedi !"+Tools.getstring(sonuc.Sonuc);
                            myTrans.Rollback();
                            sonuc.Basarili = false;
                            return sonuc;
                        }

                        
                    }

                    // Both branches reach this point. It queues a mail entry that points at the
                    // row by the class name of Aday and by the GUID held in Aday, then commits.
                    MailKuyruklariDAL mailKuyruklariDal = new MailKuyruklariDAL();
                    ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk mailKuyruk =
                        new ReelClassLibrary.Sistem.MailKuyruklari.MailKuyruk();
                    mailKuyruk.CreatedBy = o.session.userid;
                    mailKuyruk.TableName = Aday.GetType().Name;
                    mailKuyruk.TableGuid = Tools.getstring(Aday.adaycari_guid);
                    mailKuyruklariDal.Insert(o, mailKuyruk);
                    myTrans.Commit();
                    // Basarili is set to true after the commit, while Sonuc keeps whatever text
                    // the last DAL call left in it.
                    sonuc.Basarili = true;
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }

            return sonuc;
        }
        
        /// <summary>
        /// Uses the same local/remote switch as Kaydet. The remote path calls the
        /// api_98_muh_fis_yazdir/Listele endpoint with arama as its only parameter.
        /// </summary>
        public DefaultReturn Listele(string arama)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal(arama);
            }
            else
            {
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_98_muh_fis_yazdir/Listele",
                    new List<string>() { arama.ToString() }, session, GetType().Name);
            }

            return sonuc;
        }
        

        public DefaultReturn ListeleLokal(string arama)
        {
            DefaultReturn sonuc = new DefaultReturn();

            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sc = sqlConnection.CreateCommand();
                    sc.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    sc.CommandText = "exec reelsp_400_Listele @cari";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@cari", arama);
                    SqlDataAdapter sa = new SqlDataAdapter(sc);
                    DataTable data = new DataTable();
                    sa.Fill(data);
                    List<Cari> cariList = JsonConvert.DeserializeObject<List<Cari>>(Tools.tojson(data));
                    sonuc.Basarili = true;
                    sonuc.Sonuc = Tools.tojson(cariList);
                }
            }
            catch (Exception e)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = Tools.tojson(e);
                return sonuc;
            }

            return sonuc;
        }
        
        /// <summary>
        /// Builds one attachment group that holds a single file. The type id, table name and row
        /// GUID say where the file belongs, and the file is read fully into memory. For example, a
        /// path ending in report.pdf gives Extension ".pdf" and FileNameWithExtension "report.pdf".
        /// A missing or unreadable path makes ReadAllBytes throw, and the exception surfaces in
        /// KaydetLokal's catch.
        /// </summary>
        private DosyaEkTipleri GetDosyaEkTipi(int id,Guid tableGuid, string tableName, string filePath)
        {
            string extension = System.IO.Path.GetExtension(filePath);
            string fileNameWithExtension = System.IO.Path.GetFileName(filePath);
            byte[] fileBytes = System.IO.File.ReadAllBytes(filePath);

            DosyaEkTipleri ekTipi = new DosyaEkTipleri();
            ekTipi.Id = id;
            ekTipi.TableKayitGuid = tableGuid;
            ekTipi.TableName = tableName;
            ekTipi.Ekler = new List<DosyaEkleri>();

            ekTipi.Ekler.Add(new DosyaEkleri()
            {
                Id = 0, FilePath = filePath,
                Extension = extension, FileNameWithExtension = fileNameWithExtension,
                FileBytes = fileBytes
            });

            return ekTipi;
        }
    }
}
