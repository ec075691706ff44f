/*
 * Updates and deletes project-related records in the ERP database, and defines the view models and
 * request shapes that go with them. Each method that touches the database opens its own
 * SqlConnection from CNF.connectionstring, switches to the ERP database and sets no command
 * timeout. The writing methods first check the referenced rows with plain reads and only then
 * start a transaction on the same command for the writes. StokKdvGuncelle and CariKodGuncelle
 * carry a changed tax pointer or account code from the base ERP rows into the REEL_OSR document,
 * its detail rows and their proforma orders, writing an audit row before each tracked column
 * changes. Failures come back as ErrorResult objects holding a message or the exception text,
 * except when Delete is not running locally.
 */
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using Reel.Entities.ViewModels.ProjectViewModels;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.ORTAK;
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using DalleDex.ADO;
using DalleDex.Logs;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZallaNix.Valtavo.Kartlar
{
    public partial class mdl435 : BaseModel
    {

        /// <summary>
        /// Sets the stock card's retail and wholesale VAT pointer, and its ÖTV settings when
        /// otvDegistir is true. If the project has an OSR document, it then carries the new pointer
        /// and recomputed tax amounts into the matching detail row, the customer detail row and the
        /// proforma order behind each. All writes share one transaction, and any failed step rolls
        /// it back and returns an ErrorResult.
        /// </summary>
        public IResult StokKdvGuncelle(string projeKodu, string stokKodu,
            int vergiPointer, bool otvDegistir, decimal otvOrani,
            OTVUygulamaTipleri oTVUygulamaTipi, OTVListeNo oTVListeNo)

        {
            try
            {
                // The ÖTV inputs are checked only when they will be written; with otvDegistir
                // false they are ignored and the stock's ÖTV columns are not assigned.
                if (otvDegistir == true)
                {
                    // An active ÖTV application type needs both a list number and a positive rate;
                    // a rate of 0 or below is rejected before any database work.
                    if (oTVUygulamaTipi != ReelClassLibrary.ORTAK.ENUM.OTVUygulamaTipleri.Yok)
                    {
                        if (oTVListeNo == ReelClassLibrary.ORTAK.ENUM.OTVListeNo.Yok)
                        {
                            return new ErrorResult("Ötv Liste No Seçiniz!");
                        }

                        if (otvOrani <= 0)
                        {
                            return new ErrorResult("Ötv Oranı Zorunlu!");
                        }
                    }
                    else
                    {
                        // With the type set to Yok, list number and rate are zeroed, so the ÖTV
                        // columns written below for a Yok type are always zero, whatever the
                        // caller passed.
                        oTVListeNo = 0;
                        otvOrani = 0;
                    }
                }

                // The connection belongs to this using block; disposing it also ends a transaction
                // that was begun below but never committed.
                using (SqlConnection _baglanti = new SqlConnection(CNF.connectionstring))
                {
                    _baglanti.Open();
                    SqlCommand cmd = _baglanti.CreateCommand();
                    // ChangeDatabase points the open connection at the ERP database named in the
                    // session, so every unqualified table name below resolves there;
                    // CommandTimeout 0 lets statements run without a time limit.
                    cmd.Connection.ChangeDatabase(CNF.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    // One command object serves all these table objects; the REEL_ ones take it in
                    // their constructors, and each step below replaces its CommandText and
                    // parameters before use.
                    PROJELER erp_PROJELER = new PROJELER();
                    STOKLAR erp_STOKLAR = new STOKLAR();
                    REEL_OSR_EVRAK OSR_EVRAK = new REEL_OSR_EVRAK(cmd);
                    REEL_OSR_DETAY OSR_DETAY = new REEL_OSR_DETAY(cmd);
                    REEL_OSR_MUSTERI_DETAY OSR_MUSTERI_DETAY = new REEL_OSR_MUSTERI_DETAY(cmd);
                    REEL_OSR_DETAY_AUDIT OSR_DETAY_AUDIT = new REEL_OSR_DETAY_AUDIT(cmd);
                    PROFORMA_SIPARISLER erp_PROFORMA_SIPARISLER = new PROFORMA_SIPARISLER();
                    // A second proforma instance keeps the customer detail's proforma apart from
                    // the one loaded for the OSR detail, so the second read and update start from
                    // a fresh object.
                    PROFORMA_SIPARISLER erp_PROFORMA_SIPARISLERR = new PROFORMA_SIPARISLER();

                    //PROJE Kodu Kontrolü Devam
                    cmd.CommandText = "select * from PROJELER with(nolock) where pro_kodu=@projeKodu";
                    // Parameters are cleared before each new query because the shared command
                    // otherwise keeps the previous statement's parameters.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projeKodu", projeKodu);
                    // The project row is only checked for existence here; its contents are not
                    // used later in this method.
                    var projectResult = erp_PROJELER.ReadData(cmd, CNF.session.erp.erpversiyon);
                    if (projectResult.Basarili == false)
                    {
                        return new ErrorResult("Proje Kodu Bulunamadı! Proje Kodu:" + projeKodu);
                    }



                    //Stok nodu Kontrolü Devam
                    cmd.CommandText = "select * from STOKLAR where sto_kod=@stokKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                    // The same erp_STOKLAR instance that this read fills is changed and written
                    // back below.
                    var stokResult = erp_STOKLAR.ReadData(cmd, CNF.session.erp.erpversiyon);
                    if (stokResult.Basarili == false)
                    {
                        return new ErrorResult("Stok Kodu Bulunamadı! Stok Kodu:" + stokKodu);
                    }

                    // The transaction starts only after both checks pass, so a missing project or
                    // stock code returns without opening one. Once it exists, SqlCommand will not
                    // run on this connection unless cmd.Transaction is set, which is why the next
                    // line is needed.
                    SqlTransaction trans = _baglanti.BeginTransaction();
                    cmd.Transaction = trans;

                    // Retail and wholesale pointers get the same value, narrowed to a byte for
                    // these columns, so the pointer is expected to lie between 0 and 255.
                    erp_STOKLAR.sto_perakende_vergi = (byte)vergiPointer;
                    erp_STOKLAR.sto_toptan_vergi = (byte)vergiPointer;
                    if (otvDegistir)
                    {
                        // The enum values are stored as their byte codes.
                        erp_STOKLAR.sto_otvuygulama = (byte)oTVUygulamaTipi;
                        erp_STOKLAR.sto_otvtutar = otvOrani;
                        erp_STOKLAR.sto_otvliste = (byte)oTVListeNo;

                        // sto_otvbirimi follows the application type: 0 when ÖTV is Yok, 1 for any
                        // other type.
                        if (oTVUygulamaTipi == OTVUygulamaTipleri.Yok)
                        {
                            erp_STOKLAR.sto_otvbirimi = 0;
                        }
                        else
                        {
                            erp_STOKLAR.sto_otvbirimi = 1;
                        }
                    }
                    // The stock update goes first; if it fails, nothing else has been written
                    // inside the transaction yet.
                    var updResult = erp_STOKLAR.Update(cmd, CNF);
                    if (!updResult.Basarili)
                    {
                        trans.Rollback();
                        return new ErrorResult(updResult.Sonuc);
                    }

                    //OSR_EVRAK Tablosunda varsa KDV Güncelliyoruz

                    cmd.CommandText = "select * from REEL_OSR_EVRAK where osr_projekodu=@projeKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projeKodu", projeKodu);

                    // When the project has no OSR document, the whole block is skipped and only
                    // the stock change is committed.
                    if (OSR_EVRAK.ReadData(cmd))
                    {
                        //Detay tablodaki vergi pointer güncelliyoruz
                        cmd.CommandText = "select * from REEL_OSR_DETAY with(NOLOCK) where dty_osrguid=@OsrGuid and dty_stokkodu=@stokKodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OsrGuid", OSR_EVRAK.osr_guid);
                        cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                        if (!OSR_DETAY.ReadData(cmd))
                        {
                            trans.Rollback();
                            return new ErrorResult("Detay Kaydı Bulunamadı!");
                        }

                        // The audit row is filled before the detail changes, so OldValue still
                        // holds the detail's current pointer; moving it after the assignment below
                        // would record the new value twice.
                        OSR_DETAY_AUDIT.OsrDetayGuid = OSR_DETAY.dty_guid;
                        OSR_DETAY_AUDIT.Operation = "UPDATE";
                        OSR_DETAY_AUDIT.ChangedAt = DateTime.Now;
                        OSR_DETAY_AUDIT.ChangedBy = CNF.session.userid;
                        OSR_DETAY_AUDIT.ColumnName = "dty_vergipointer";
                        OSR_DETAY_AUDIT.OldValue = OSR_DETAY.dty_vergipointer.ToString();
                        OSR_DETAY_AUDIT.NewValue = vergiPointer.ToString();

                        // Audit, detail, proforma and customer rows all go through cmd, which
                        // already carries the transaction, so a rollback on any later failure
                        // removes this audit row too.
                        updResult = OSR_DETAY_AUDIT.Insert(cmd);
                        if (!updResult.Basarili)
                        {
                            trans.Rollback();
                            return new ErrorResult($"Audit Hata: {updResult.Sonuc}");
                        }


                        // The database function's result is treated as a percentage: a return
                        // value of 20 gives vatAmount 0.20. The same rate is reused for the
                        // detail, both proformas and the customer detail.
                        cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@vergiPointer", vergiPointer);
                        decimal vatAmount = Tools.getdeci(cmd.ExecuteScalar()) / 100;

                        OSR_DETAY.dty_vergipointer = vergiPointer;
                        // Tax is recomputed from the detail's own amount; dty_tutar 500 with
                        // vatAmount 0.20 gives dty_vergi 100.
                        OSR_DETAY.dty_vergi = OSR_DETAY.dty_tutar * vatAmount;

                        updResult = OSR_DETAY.Update(cmd);
                        if (!updResult.Basarili)
                        {
                            trans.Rollback();
                            return new ErrorResult($"OSR Detay Hata: {updResult.Sonuc}");
                        }

                        // The proforma to update is the one the OSR detail points to through
                        // dty_proformaguid.
                        cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@proGuid", OSR_DETAY.dty_proformaguid);
                        var erpData = erp_PROFORMA_SIPARISLER.ReadData(cmd, CNF.session.erp.erpversiyon);
                        if (erpData.Basarili == false)
                        {
                            trans.Rollback();
                            return new ErrorResult($"Audit Hata: {erp_PROFORMA_SIPARISLER}");
                        }

                        // Proforma tax is recomputed from pro_tutari with the same rate, and the
                        // pointer is stored as a byte like the stock columns.
                        erp_PROFORMA_SIPARISLER.pro_vergi = erp_PROFORMA_SIPARISLER.pro_tutari * vatAmount;
                        erp_PROFORMA_SIPARISLER.pro_vergipntr = (byte)vergiPointer;
                        updResult = erp_PROFORMA_SIPARISLER.Update(cmd, CNF);
                        if (!updResult.Basarili)
                        {
                            trans.Rollback();
                            return new ErrorResult("Proforma Hata: " + updResult.Sonuc);
                        }



                        //Müşteri Detayı

                        cmd.CommandText = "select * from REEL_OSR_MUSTERI_DETAY with(nolock) where OsrGuid=@OsrGuid and StokKodu=@StokKodu";
                        // Customer detail rows are matched by the same OSR document and stock
                        // code; a missing row rolls back everything done so far.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@OsrGuid", OSR_EVRAK.osr_guid);
                        cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                        if (!OSR_MUSTERI_DETAY.ReadData(cmd))
                        {
                            trans.Rollback();
                            return new ErrorResult("Müşteri Detay Kaydı Bulunamadı!");
                        }


                        OSR_MUSTERI_DETAY.VergiPointer = vergiPointer;
                        // Customer-side tax comes from quantity times unit price rather than a
                        // stored amount: Miktar 3, BirimFiyat 50 and vatAmount 0.20 give Vergi 30.
                        OSR_MUSTERI_DETAY.Vergi = OSR_MUSTERI_DETAY.Miktar * OSR_MUSTERI_DETAY.BirimFiyat * vatAmount;

                        updResult = OSR_MUSTERI_DETAY.Update(cmd);
                        if (!updResult.Basarili)
                        {
                            trans.Rollback();
                            return new ErrorResult($"OSR Detay Hata: {updResult.Sonuc}");
                        }

                        cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                        cmd.Parameters.Clear();
                        // This proforma is found through the customer detail's ProformaGuid and is
                        // loaded into the second instance.
                        cmd.Parameters.AddWithValue("@proGuid", OSR_MUSTERI_DETAY.ProformaGuid);
                        erpData = erp_PROFORMA_SIPARISLERR.ReadData(cmd, CNF.session.erp.erpversiyon);
                        if (erpData.Basarili == false)
                        {
                            trans.Rollback();
                            return new ErrorResult($"Müşteri Proforma Bulunamadı!: {erp_PROFORMA_SIPARISLER}");
                        }

                        // Same recomputation as for the first proforma, applied to the customer's
                        // proforma.
                        erp_PROFORMA_SIPARISLERR.pro_vergi = erp_PROFORMA_SIPARISLERR.pro_tutari * vatAmount;
                        erp_PROFORMA_SIPARISLERR.pro_vergipntr = (byte)vergiPointer;

                        updResult = erp_PROFORMA_SIPARISLERR.Update(cmd, CNF);
                        if (!updResult.Basarili)
                        {
                            trans.Rollback();
                            return new ErrorResult("Müşteri Proforma Hata: " + updResult.Sonuc);
                        }



                    }

                    // Commit is reached only when every step above succeeded, or when there was no
                    // OSR document to update.
                    trans.Commit();

                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown after the transaction began, is returned as
                // its full text; the pending transaction then ends without a commit when the
                // connection is disposed.
                return new ErrorResult(ex.ToString());
            }
        }

        /// <summary>
        /// Delete only works when the session is set to run locally; otherwise it throws instead of
        /// returning an ErrorResult, so callers must handle an exception on this path.
        /// </summary>
        public IResult Delete(int id)
        {

            if (Tools.getbool(CNF.session.localdencalis))
            {
                return DeleteLokal(id);
            }
            else
            {
                throw new Exception(InformationMessage.APINOTFOUND);
            }


        }

        /// <summary>
        /// Removes a project by Id. It loads the project, has the ERP stock model remove the linked
        /// ERP project when one is recorded, then writes a copy to the log table and deletes the
        /// project's sale price rows and the project row in one transaction.
        /// </summary>
        private IResult DeleteLokal(int id)
        {
            try
            {
                using (SqlConnection _baglanti = new SqlConnection(CNF.connectionstring))
                {
                    _baglanti.Open();
                    SqlCommand cmd = _baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(CNF.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    Projects projects = new Projects(cmd, false);
                    Projects_Log projects_Log = new Projects_Log(cmd, true);
                    REEL_PROJE_STOKLARI_MDL stokModel = new REEL_PROJE_STOKLARI_MDL();

                    // The project is read by its numeric Id, not by project code; a missing
                    // project returns before anything changes.
                    cmd.CommandText = "select * from Projects with(NOLOCK) where Id=@Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Id", id);
                    if (projects.ReadData(cmd) == false)
                    {
                        return new ErrorResult("Proje Kaydı Bulunamadı!");
                    }

                    // The ERP-side removal runs only for projects that carry an ErpProjectId. It
                    // is called before the transaction is begun and does not receive this command,
                    // so a later rollback here does not reverse it.
                    if (!string.IsNullOrEmpty(projects.ErpProjectId))
                    {
                        DefaultReturn erpResult = stokModel.Sil(CNF, projects.ErpProjectId);
                        if (erpResult.Basarili == false)
                        {
                            return new ErrorResult(erpResult.Sonuc);
                        }


                    }

                    // Everything from the log insert to the two deletes shares this transaction.
                    SqlTransaction trans = _baglanti.BeginTransaction();
                    cmd.Transaction = trans;

                    // The log row is a field-by-field copy of the project as read, plus who
                    // deleted it and when, with IsActive set to false.
                    projects_Log.Code = projects.Code;
                    projects_Log.CreatedBy = projects.CreatedBy;
                    projects_Log.CreatedDate = projects.CreatedDate;
                    projects_Log.CurrentAccountId = projects.CurrentAccountId;
                    projects_Log.DeletedBy = CNF.session.userid;
                    projects_Log.DeletedDate = DateTime.Now;
                    projects_Log.Description = projects.Description;
                    projects_Log.ErpProjectId = projects.ErpProjectId;
                    projects_Log.Id = projects.Id;
                    projects_Log.InvoiceCurrentAccountId = projects.InvoiceCurrentAccountId;
                    projects_Log.IsActive = false;
                    projects_Log.LastModifiedBy = projects.LastModifiedBy;
                    projects_Log.LastModifiedDate = projects.LastModifiedDate;
                    projects_Log.MainProjectId = projects.MainProjectId;
                    projects_Log.Maturity = projects.Maturity;
                    projects_Log.Name = projects.Name;

                    // The log is inserted before the deletes; if it fails, the transaction is
                    // rolled back and the project stays.
                    DefaultReturn result = projects_Log.Insert(cmd);
                    if (!result.Basarili)
                    {
                        trans.Rollback();
                        return new ErrorResult(result.Sonuc);
                    }

                    // This inner catch rolls the transaction back itself, because the outer catch
                    // only turns the exception into an ErrorResult and never touches trans.
                    try
                    {
                        // Price rows that reference the project go first, then the project row
                        // itself; both must succeed before the commit below.
                        cmd.CommandText = "DELETE LANVEVIK_SATIS_FIYATLARI_PROJE where ProjectId=@ProjectId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProjectId", id);
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "DELETE Projects where Id=@Id";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Id", id);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        return new ErrorResult(ex.ToString());
                    }

                    trans.Commit();

                }
                // Errors before the transaction, such as a failure to open the connection, land in
                // the outer catch as exception text.
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
        /// <summary>
        /// Looks up the ERP stock id that ValtavoStockErpCodes maps to the pair of accounting group
        /// code and stock id. The read runs without a transaction.
        /// </summary>
        public IDataResult<string> GetErpStockId(int stockId, string muhGrupKodu, string departmentCode)
        {
            try
            {
                using (SqlConnection _baglanti = new SqlConnection(CNF.connectionstring))
                {
                    _baglanti.Open();
                    SqlCommand cmd = _baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(CNF.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    // top 1 without ORDER BY returns one arbitrary row when several rows share the
                    // same group code and stock id.
                    cmd.CommandText = "select top 1 ErpStockId from ValtavoStockErpCodes with(NOLOCK) where MuhasebeGrupKodu=@MuhasebeGrupKodu and StockId=@StockId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MuhasebeGrupKodu", muhGrupKodu);
                    cmd.Parameters.AddWithValue("@StockId", stockId);

                    // ExecuteScalar gives null when no row matches, and the method still returns a
                    // success result holding whatever Tools.getstring makes of that value, so
                    // success alone does not mean a mapping was found.
                    string erpStockId = Tools.getstring(cmd.ExecuteScalar());

                    return new SuccessDataResult<string>(erpStockId, string.Empty);

                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<string>(ex.ToString());
            }
        }

        /// <summary>
        /// Changes the customer account on a project: on the ERP project row, on the import file
        /// with the same code and, if one exists, on the OSR document and every proforma order
        /// linked through its detail rows. The project, the account and the import file must all
        /// exist before any write starts.
        /// </summary>
        public IResult CariKodGuncelle(string projeKodu, string cariKod)
        {
            try
            {
                using (SqlConnection _baglanti = new SqlConnection(CNF.connectionstring))
                {
                    _baglanti.Open();
                    SqlCommand cmd = _baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(CNF.session.erp.erpdbname);
                    cmd.CommandTimeout = 0;

                    PROJELER erp_PROJELER = new PROJELER();
                    ITHALAT_DOSYALARI erp_ITHALAT_DOSYALARI = new ITHALAT_DOSYALARI();
                    CARI_HESAPLAR erp_CARI_HESAPLAR = new CARI_HESAPLAR();
                    REEL_OSR_EVRAK OSR_EVRAK = new REEL_OSR_EVRAK(cmd);
                    REEL_OSR_EVRAK_AUDIT OSR_EVRAK_AUDIT = new REEL_OSR_EVRAK_AUDIT(cmd);

                    cmd.CommandText = "select * from PROJELER with(nolock) where pro_kodu=@projeKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projeKodu", projeKodu);
                    var projectResult = erp_PROJELER.ReadData(cmd, CNF.session.erp.erpversiyon);
                    if (projectResult.Basarili == false)
                    {
                        return new ErrorResult("Proje Kodu Bulunamadı! Proje Kodu:" + projeKodu);
                    }

                    // The new account code must exist in CARI_HESAPLAR before it is written
                    // anywhere.
                    cmd.CommandText = "select * from CARI_HESAPLAR where cari_kod=@cariKod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cariKod", cariKod);
                    var erpCheckResult = erp_CARI_HESAPLAR.ReadData(cmd, CNF.session.erp.erpversiyon);
                    if (erpCheckResult.Basarili == false)
                    {
                        return new ErrorResult("Cari Kodu Bulunamadı! Cari Kodu:" + cariKod);
                    }

                    // The import file is looked up by ith_kodu using the project code, so a
                    // project without a matching import file cannot have its account changed.
                    cmd.CommandText = "select * from ITHALAT_DOSYALARI with(nolock) where ith_kodu=@projeKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projeKodu", projeKodu);
                    var ithDosyaResult = erp_ITHALAT_DOSYALARI.ReadData(cmd, CNF.session.erp.erpversiyon);
                    if (ithDosyaResult.Basarili == false)
                    {
                        return new ErrorResult("İthalat Kodu Bulunamadı! İthalat Kodu:" + projeKodu);
                    }


                    // As in the other methods, the command has to be enlisted in the transaction
                    // before the writes can run on this connection.
                    SqlTransaction trans = _baglanti.BeginTransaction();
                    cmd.Transaction = trans;
                    // On the project the new code goes into pro_musterikodu; on the import file it
                    // goes into ith_satici.
                    erp_PROJELER.pro_musterikodu = cariKod;

                    DefaultReturn result = erp_PROJELER.Update(cmd, CNF);
                    if (!result.Basarili)
                    {
                        trans.Rollback();
                        return new ErrorResult(result.Sonuc);
                    }

                    erp_ITHALAT_DOSYALARI.ith_satici = cariKod;
                    result = erp_ITHALAT_DOSYALARI.Update(cmd, CNF);
                    if (!result.Basarili)
                    {
                        trans.Rollback();
                        return new ErrorResult(result.Sonuc);
                    }

                    cmd.CommandText = "select * from REEL_OSR_EVRAK where osr_projekodu=@projeKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projeKodu", projeKodu);
                    if (OSR_EVRAK.ReadData(cmd))
                    {

                        // The audit row captures the document's old account code before
                        // osr_carikod is overwritten.
                        OSR_EVRAK_AUDIT.OsrGuid = OSR_EVRAK.osr_guid;
                        OSR_EVRAK_AUDIT.Operation = "UPDATE";
                        OSR_EVRAK_AUDIT.ChangedAt = DateTime.Now;
                        OSR_EVRAK_AUDIT.ChangedBy = CNF.session.userid;
                        OSR_EVRAK_AUDIT.ColumnName = "osr_carikod";
                        OSR_EVRAK_AUDIT.OldValue = OSR_EVRAK.osr_carikod;
                        OSR_EVRAK_AUDIT.NewValue = cariKod;
                        // A failed audit insert also rolls back the project and import file
                        // changes.
                        result = OSR_EVRAK_AUDIT.Insert(cmd);
                        if (!result.Basarili)
                        {
                            trans.Rollback();
                            return new ErrorResult("Audit Hata: " + result.Sonuc);
                        }

                        OSR_EVRAK.osr_carikod = cariKod;
                        result = OSR_EVRAK.Update(cmd);
                        if (!result.Basarili)
                        {
                            trans.Rollback();
                            return new ErrorResult(result.Sonuc);
                        }

                        // One statement moves all proformas whose Guid appears among this
                        // document's detail rows to the new account. The row count must be at
                        // least one; zero means the document has no linked proforma, and the whole
                        // change is rolled back, project and import file included.
                        cmd.CommandText = "UPDATE PROFORMA_SIPARISLER set pro_mustkodu=@carikod where pro_Guid IN (select dty_proformaguid from REEL_OSR_DETAY with(NOLOCK) WHERE dty_osrguid=@osrGuid)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@osrGuid", OSR_EVRAK.osr_guid);
                        cmd.Parameters.AddWithValue("@carikod", cariKod);
                        var rows = cmd.ExecuteNonQuery();
                        if (rows == 0)
                        {
                            trans.Rollback();
                            return new ErrorResult("Proforma siparişe ait detay bulunamadı!");
                        }
                    }

                    // Without an OSR document, the commit covers only the project and import file
                    // updates.
                    trans.Commit();

                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }





        #region Classes

        /// <summary>
        /// Read-only pair of supplier account code and title for display; the attributes give the
        /// captions and mark both fields as not editable.
        /// </summary>
        public class TedarikciViewModel
        {
            [DisplayName("Cari Kod")]
            [Editable(false)]
            public string CariKod { get; set; }

            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }
        }
        /// <summary>
        /// Flat input for adding a project together with its stock; StokBirimleri has no
        /// initializer and stays null until a caller sets it.
        /// </summary>
        public class ProjectAddViewModel
        {
            public string DepartmanKodu { get; set; }
            public string MuhasebeGrupKodu { get; set; }
            public string MusteriKodu { get; set; }
            public int SiparisTipi { get; set; }
            public string TedarikciKodu { get; set; }
            public int DovizNo { get; set; }
            public string ProjectTagName { get; set; }

            //Tabloda çekilen seçilmiş Stok bilgileri
            public int StockId { get; set; }
            public string StockCode { get; set; }
            public string StockName { get; set; }

            public string ProjectName { get; set; }

            //Bunlar zorunlu veriler
            public string SupplierStockName { get; set; }
            public string SupplierModelNo { get; set; }

            public string CustomerStockCode { get; set; }
            public string CustomerStockName { get; set; }

            /// <summary>
            /// The tax pointer and the three ÖTV fields have the same types as the matching
            /// parameters of StokKdvGuncelle.
            /// </summary>
            public int VergiPointer { get; set; }
            public string GTIPKodu { get; set; }
            public OTVUygulamaTipleri OtvUygulama { get; set; }
            public Decimal OtvOranTutar { get; set; }
            public OTVListeNo OtvListeNo { get; set; }
            public List<StockUnitAddViewModelHDF> StokBirimleri { get; set; }

            public string ProjectCode { get; set; }
            public int ProjectId { get; set; }
            public string ErpStockId { get; set; }

        }
        /// <summary>
        /// Carries the same fields as ProjectAddViewModel plus a list of sub stock units.
        /// </summary>
        public class SetProjectAddViewModel
        {
            public SetProjectAddViewModel()
            {
                // SubStockUnits starts as an empty list, so items can be added without a null
                // check; StokBirimleri gets no such initializer.
                this.SubStockUnits = new List<SubStockUnitsViewModel>();
            }

            public string DepartmanKodu { get; set; }
            public string MuhasebeGrupKodu { get; set; }
            public string MusteriKodu { get; set; }
            public int SiparisTipi { get; set; }
            public string TedarikciKodu { get; set; }
            public int DovizNo { get; set; }
            public string ProjectTagName { get; set; }

            //Tabloda çekilen seçilmiş Stok bilgileri
            public int StockId { get; set; }
            public string StockCode { get; set; }
            public string StockName { get; set; }

            public string ProjectName { get; set; }

            //Bunlar zorunlu veriler
            public string SupplierStockName { get; set; }
            public string SupplierModelNo { get; set; }

            public string CustomerStockCode { get; set; }
            public string CustomerStockName { get; set; }

            public int VergiPointer { get; set; }
            public string GTIPKodu { get; set; }
            public OTVUygulamaTipleri OtvUygulama { get; set; }
            public Decimal OtvOranTutar { get; set; }
            public OTVListeNo OtvListeNo { get; set; }
            public List<StockUnitAddViewModelHDF> StokBirimleri { get; set; }

            public string ProjectCode { get; set; }
            public int ProjectId { get; set; }
            public string ErpStockId { get; set; }

            public List<SubStockUnitsViewModel> SubStockUnits { get; set; }


        }
        /// <summary>
        /// Grid row for project lookup; every column is marked not editable.
        /// </summary>
        public class ProjectGridLookupViewModel
        {
            /// <summary>
            /// Display Order -1 is set on Id, DovizNo, ErpProjectId and DepartmentCode; the other
            /// columns keep the default order.
            /// </summary>
            [DisplayName("ID")]
            [Editable(false)]
            [Display(Order = -1)]
            public int Id { get; set; }

            /// <summary>
            /// CreatedDate is formatted as day.month.year followed by hours and minutes on a
            /// 24-hour clock.
            /// </summary>
            [DisplayName("Oluşturulma Zamanı")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [DisplayName("Oluşturan Kullanıcı")]
            [Editable(false)]
            public string CreatedBy { get; set; }

            [DisplayName("Proje Tipi")]
            [Editable(false)]
            public string ProjeTipi { get; set; }

            [DisplayName("Proje Kimlik Türü")]
            [Editable(false)]
            public string KimlikTuru { get; set; }

            [DisplayName("Proje Kodu")]
            [Editable(false)]
            public string ProjeKodu { get; set; }

            [DisplayName("Proje İsmi")]
            [Editable(false)]
            public string ProjeAdi { get; set; }


            [DisplayName("DovizNo")]
            [Editable(false)]
            [Display(Order = -1)]
            public int DovizNo { get; set; }


            [DisplayName("Mikro Proje Kodu")]
            [Editable(false)]
            [Display(Order = -1)]
            public string ErpProjectId { get; set; }

            [DisplayName("Departman Kodu")]
            [Editable(false)]
            [Display(Order = -1)]
            public string DepartmentCode { get; set; }


        }

        /// <summary>
        /// Department info holding a single VergiPointer string next to a list of VERGI entries.
        /// </summary>
        public class ValtavoDepartmentInfoViewModel
        {
            public ValtavoDepartmentInfoViewModel()
            {
                // The list is created here, so a new instance starts with an empty list rather
                // than null.
                VergiPointers = new List<VERGI>();
            }
            public string MuhasebeGrupKodu { get; set; }
            public string MusteriKodu { get; set; }
            public string MusteriUnvan { get; set; }
            public string VergiPointer { get; set; }

            public List<VERGI> VergiPointers { get; set; }
        }

        /// <summary>
        /// Sub stock unit row. The id fields carry Display Order -1 and no caption, Code, Name,
        /// Tamamlandi, GTIPKodu and BarkodNo have captions, and every property is marked not
        /// editable.
        /// </summary>
        public class SubStockUnitsViewModel
        {
            [Editable(false)]
            [Display(Order = -1)]
            public int StockId { get; set; }
            [Editable(false)]
            [Display(Order = -1)]
            public Guid RowId { get; set; }

            [Editable(false)]
            [Display(Order = -1)]
            public int MainParentCategoryId { get; set; }
            [Editable(false)]
            [Display(Order = -1)]
            public int ParentCategoryId { get; set; }
            [Editable(false)]
            [Display(Order = -1)]
            public int CategoryId { get; set; }
            [Editable(false)]
            [Display(Order = -1)]
            public int StockBrandId { get; set; }
            [Editable(false)]
            [Display(Order = -1)]
            public int StockModelId { get; set; }

            [DisplayName("Alt Ürün Kimlik Kodu")]
            [Editable(false)]
            public string Code { get; set; }

            [DisplayName("Alt Ürün Kimlik İsmi")]
            [Editable(false)]
            public string Name { get; set; }

            [Editable(false)]
            public int VergiPointer { get; set; }
            [Editable(false)]
            public OTVUygulamaTipleri OtvUygulama { get; set; }
            [Editable(false)]
            public Decimal OtvOranTutar { get; set; }
            [Editable(false)]
            public OTVListeNo OtvListeNo { get; set; }
            /// <summary>
            /// Katsayi is nullable, so a unit without a coefficient holds null rather than 0.
            /// </summary>
            [Editable(false)]
            public Decimal? Katsayi { get; set; }
            [Editable(false)]
            public string BirimAdi { get; set; }

            [DisplayName("Tamamlandı Mı?")]
            [Editable(false)]
            public bool Tamamlandi { get; set; }

            [DisplayName("Gtip Kodu")]
            [Editable(false)]
            public string GTIPKodu { get; set; }

            [DisplayName("Barkod")]
            [Editable(false)]
            public string BarkodNo { get; set; }
        }

        #endregion

        #region Request Classes
        public abstract partial class ProjectCreateBaseRequest
        {
            // Proje menüsünden gelen temel veriler
            public string ProjectName { get; set; }
            /// <summary>
            /// The base request repeats the project-add fields as plain properties; being abstract,
            /// it is used only through derived request types.
            /// </summary>
            public int SiparisTipi { get; set; }
            public string GTIPKodu { get; set; }
            public int StockId { get; set; }
            public string StockCode { get; set; }
            public string StockName { get; set; }
            public string MusteriKodu { get; set; }
            public string TedarikciKodu { get; set; }
            public string MuhasebeGrupKodu { get; set; }
            public string DepartmanKodu { get; set; }
            public int DovizNo { get; set; }
            /// <summary>
            /// VergiPointer and the ÖTV fields use the same types as the StokKdvGuncelle parameters
            /// they correspond to.
            /// </summary>
            public int VergiPointer { get; set; }
            public OTVUygulamaTipleri OtvUygulama { get; set; }
            public OTVListeNo OtvListeNo { get; set; }
            public decimal OtvOranTutar { get; set; }
            public string CustomerStockCode { get; set; }
            public string CustomerStockName { get; set; }
            public string SupplierModelNo { get; set; }
            public string SupplierStockName { get; set; }

            // Proje tag adı - skip etmek için
            public string ProjectTagName { get; set; }
        }



        #endregion
    }
}
