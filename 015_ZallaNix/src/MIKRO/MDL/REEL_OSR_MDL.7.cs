/*
 * Changes and cancels order records for customer detail lines and payment terms, and keeps the
 * linked proforma order rows in step. Each method opens its own connection from the session and
 * switches to the session's ERP database. It reads the rows it needs, then performs its writes
 * inside one transaction on a single shared command, rolling back and returning at the first
 * failed step. Because the command is reused, its text and parameters are reset before every
 * query. Outcomes travel in a DefaultReturn: Basarili holds success and Sonuc holds a message, and
 * a caught exception becomes a failed result carrying the exception text.
 */
using WelmeVia.MIKRO.Ortak;
using DalleDex.Logs;
using DalleDex.SatisYonetimi.Kartlar;
using DalleDex.SatisYonetimi.Operasyonlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MIKRO.MDL
{
    public partial class REEL_OSR_MDL
    {
        /// <summary>
        /// Replaces a customer detail line's unit price with the price from its linked project
        /// price record. It records the change in an audit row, recomputes the line's tax, and then
        /// writes the same price, amount and tax to the matching proforma order row.
        /// </summary>
        public DefaultReturn UpdateSatisBirimFiyat(Oturum o, int osrMusteriDetayId)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open(); SqlCommand cmd = cn.CreateCommand(); cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    PROFORMA_SIPARISLER pro = new PROFORMA_SIPARISLER(); PROFORMA_SIPARISLER pro_1 = new PROFORMA_SIPARISLER();
                    REEL_OSR_MUSTERI_DETAY tbl = new REEL_OSR_MUSTERI_DETAY(cmd);
                    REEL_OSR_MUSTERI_DETAY_AUDIT tblAudit = new REEL_OSR_MUSTERI_DETAY_AUDIT(cmd);
                    LANVEVIK_SATIS_FIYATLARI_PROJE FiyatProje = new LANVEVIK_SATIS_FIYATLARI_PROJE(cmd, false);

                    // Both lookups run before any transaction exists, so a missing detail or price
                    // record returns without writing anything.
                    cmd.CommandText = "select * from REEL_OSR_MUSTERI_DETAY with(NOLOCK) where Id=@Id";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@Id", osrMusteriDetayId);
                    if (!tbl.ReadData(cmd))
                    {
                        r.Basarili = false; r.Sonuc = "Kayıt Bulunamadı!";
                        return r;
                    }
                    cmd.CommandText = "select * from LANVEVIK_SATIS_FIYATLARI_PROJE where Id=@id";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@id", tbl.FiyatProjeId);
                    if (!FiyatProje.ReadData(cmd))
                    {
                        r.Basarili = false; r.Sonuc = "Fiyat Kaydı Bulunamadı!";
                        return r;
                    }
                    // The transaction is assigned to the shared command at once, because SqlClient
                    // rejects commands on a connection with a pending local transaction unless
                    // they carry it.
                    var transaction = cn.BeginTransaction(); cmd.Transaction = transaction;
                    tblAudit.OsrMusteriDetayGuid = tbl.OsrMusteriDetayGuid;
                    tblAudit.Operation = "UPDATE";
                    tblAudit.ChangedAt = DateTime.Now;
                    tblAudit.ChangedBy = o.session.userid;
                    tblAudit.ColumnName = "BirimFiyat";
                    // The old value must be captured here, before BirimFiyat is overwritten
                    // further down, or the audit row would record the new price twice.
                    tblAudit.OldValue = tbl.BirimFiyat.ToString();
                    tblAudit.NewValue = FiyatProje.Fiyat.ToString();
                    r = tblAudit.Insert(cmd);
                    if (!r.Basarili)
                    {
                        transaction.Rollback();
                        r.Basarili = false; r.Sonuc = "Güncelleme Hata: " + r.Sonuc;
                        return r;
                    }
                    decimal fiyat = FiyatProje.Fiyat;
                    // The amount is price times quantity. For example, a price of 12.50 and Miktar
                    // of 4 give vTutari 50. The tax function returns a whole percentage, which is
                    // divided by 100, so 18 becomes 0.18 and Vergi becomes 9.00.
                    decimal vTutari = fiyat * tbl.Miktar; cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer)";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@vergiPointer", tbl.VergiPointer);
                    decimal vYuzde = Tools.getdeci(cmd.ExecuteScalar()) / 100;
                    tbl.BirimFiyat = fiyat;
                    tbl.Vergi = vTutari * vYuzde;

                    if (!tbl.Update(cmd).Basarili)
                    {
                        transaction.Rollback();
                        r.Basarili = false; r.Sonuc = "Güncelleme Hata: " + r.Sonuc;
                        return r;
                    }
                    // The proforma row is found through the detail line's ProformaGuid. If it is
                    // missing, the audit insert and detail update already made are rolled back.
                    cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@proGuid", tbl.ProformaGuid);
                    if (!pro.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        transaction.Rollback();
                        r.Basarili = false; r.Sonuc = "Kayıt Bulunamadı!";
                        return r;
                    }
                    pro.pro_bfiyati = fiyat;
                    // The proforma amount is set to the same vTutari as the detail line, so both
                    // rows hold identical price, amount and tax.
                    pro.pro_tutari = vTutari;
                    pro.pro_vergi = pro.pro_tutari * vYuzde;
                    r = pro.Update(cmd, o);
                    if (!r.Basarili)
                    {
                        transaction.Rollback();
                        r.Basarili = false;
                        return r;
                    }
                    transaction.Commit(); r.Basarili = true;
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
        /// Cancels every payment-term row of the order identified by osrGuid. Each row is copied
        /// into the log table, stamped with the deleting user and time, and then deleted.
        /// </summary>
        public DefaultReturn OdemeSartiİptal(Oturum o, Guid osrGuid)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open(); SqlCommand cmd = cn.CreateCommand(); cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_ODEME_SARTLARI tbl = new REEL_OSR_ODEME_SARTLARI(cmd);
                    REEL_OSR_ODEME_SARTLARI_LOG tblLog = new REEL_OSR_ODEME_SARTLARI_LOG(cmd, true);
                    var DETAY = new REEL_OSR_DETAY(cmd);
                    // Only the ids are loaded into a DataTable first, so the loop can reuse the
                    // same command for per-row reads and writes.
                    cmd.CommandText = "select Id from REEL_OSR_ODEME_SARTLARI with(NOLOCK) where OsrGuid=@OsrGuid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@OsrGuid", osrGuid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd); DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An order with no payment terms counts as success, with an empty message, and
                    // no transaction is opened.
                    if (dt.Rows.Count == 0)
                    {
                        r.Basarili = true; r.Sonuc = string.Empty;
                        return r;
                    }
                    var transaction = cn.BeginTransaction(); cmd.Transaction = transaction;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cmd.CommandText = "select * from REEL_OSR_ODEME_SARTLARI with(NOLOCK) where Id=@Id";
                        cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@Id", Tools.Tamsayi(dt.Rows[i]["Id"]));
                        // An id that no longer reads back is skipped without error, and the loop
                        // moves on.
                        if (tbl.ReadData(cmd))
                        {
                            // The log row keeps the original Id together with the creation and
                            // modification fields, so the deleted row can be traced to its
                            // history.
                            tblLog.Id = tbl.Id;
                            tblLog.OsrOdemeSartGuid = tbl.OsrOdemeSartGuid;
                            tblLog.CreatedBy = tbl.CreatedBy;
                            tblLog.CreatedDate = tbl.CreatedDate;
                            tblLog.LastModifiedBy = tbl.LastModifiedBy;
                            tblLog.LastModifiedDate = tbl.LastModifiedDate;
                            tblLog.DeletedBy = o.session.userid;
                            tblLog.DeletedDate = DateTime.Now;
                            tblLog.OsrGuid = osrGuid;
                            tblLog.OdemeTarihi = tbl.OdemeTarihi;
                            tblLog.OdemeTipi = tbl.OdemeTipi;
                            tblLog.OdemeCinsi = tbl.OdemeCinsi;
                            tblLog.Tutar = tbl.Tutar;
                            tblLog.DovizNo = tbl.DovizNo;
                            tblLog.Aciklama = tbl.Aciklama;
                            tblLog.SatirNo = tbl.SatirNo;
                            tblLog.Vade = tbl.Vade;
                            r = tblLog.Insert(cmd);
                            if (!r.Basarili)
                            {
                                transaction.Rollback();
                                r.Basarili = false; r.Sonuc = "Güncelleme Hata: " + r.Sonuc;
                                return r;
                            }
                            // Delete reports a plain bool and puts its error text in hatamesaji,
                            // unlike Insert, which returns a DefaultReturn.
                            if (!tbl.Delete(cmd, tbl.Id))
                            {
                                transaction.Rollback();
                                r.Basarili = false; r.Sonuc = "Güncelleme Hata: " + tbl.hatamesaji;
                                return r;
                            }
                        }
                    }
                    transaction.Commit(); r.Basarili = true;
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
        /// Sets a new quantity on a customer detail line found by its Guid and recomputes the
        /// line's tax from its existing unit price. It then updates the proforma row's quantity,
        /// amount and tax to match.
        /// </summary>
        public DefaultReturn UpdateMusteriMiktar(Oturum o, Guid osrMusteriDetayGuid, decimal miktar)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open(); SqlCommand cmd = cn.CreateCommand(); cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_OSR_MUSTERI_DETAY tbl = new REEL_OSR_MUSTERI_DETAY(cmd);
                    PROFORMA_SIPARISLER pro = new PROFORMA_SIPARISLER();
                    cmd.CommandText = "select * from REEL_OSR_MUSTERI_DETAY with(nolock) where OsrMusteriDetayGuid=@OsrMusteriDetayGuid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@OsrMusteriDetayGuid", osrMusteriDetayGuid);
                    if (!tbl.ReadData(cmd))
                    {
                        r.Basarili = false; r.Sonuc = "Kayıt Bulunamadı!";
                        return r;
                    }
                    cmd.CommandText = "select dbo.fn_VergiYuzde(@vergiPointer)";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@vergiPointer", tbl.VergiPointer);
                    // The tax rate is read before the transaction begins. As with the price
                    // update, it is a whole percentage divided by 100.
                    decimal vYuzde = Tools.getdeci(cmd.ExecuteScalar()) / 100;
                    var transaction = cn.BeginTransaction(); cmd.Transaction = transaction;
                    // For example, a BirimFiyat of 10, a miktar of 3 and a vYuzde of 0.08 give
                    // Vergi 2.40.
                    tbl.Miktar =miktar; tbl.Vergi = tbl.BirimFiyat * miktar * vYuzde;
                    
                    if(!tbl.Update(cmd).Basarili)
                    {
                        transaction.Rollback();
                        r.Basarili = false; r.Sonuc = tbl.hatamesaji;
                        return r;
                    }
                    // If the linked proforma row cannot be read, the detail update is rolled back.
                    cmd.CommandText = "select * from PROFORMA_SIPARISLER with(nolock) where pro_Guid=@proGuid";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@proGuid", tbl.ProformaGuid);
                    if (!pro.ReadData(cmd,o.session.erp.erpversiyon).Basarili)
                    {
                        transaction.Rollback();
                        r.Basarili = false; r.Sonuc = "Kayıt Bulunamadı!";
                        return r;
                    }
                    pro.pro_miktar = miktar;
                    // The proforma amount uses the proforma's own unit price, pro_bfiyati, rather
                    // than the detail line's BirimFiyat. For example, 3 times 10 gives 30, and tax
                    // at 0.08 gives 2.40.
                    pro.pro_tutari = pro.pro_miktar * pro.pro_bfiyati;
                    pro.pro_vergi = pro.pro_tutari * vYuzde;
                    r = pro.Update(cmd, o);
                    if (!r.Basarili)
                    {
                        transaction.Rollback();
                        r.Basarili = false;
                        return r;
                    }
                    transaction.Commit(); r.Basarili = true;
                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }

    }
}
