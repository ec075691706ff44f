/*
 * Creates a "set" project from a view model, covering a main stock and its sub-stocks, in both the
 * ERP tables and the local tables. The input is validated first, with no writes. Next, the
 * customer and supplier accounts are checked and the main stock's ERP code is resolved or
 * generated. Then a local project code and an ERP project code are built. All writes after that go
 * through one SqlCommand bound to a single SqlTransaction, in this order: the ERP stock card (only
 * when the stock had no ERP code), its unit rows, barcodes and multicode rows, the ERP project,
 * the import file, the local project, and finally one project-stock row for the main stock and one
 * for each sub-stock. The local project's new Id must exist before the project-stock rows, because
 * each row carries it. Every failure path rolls back and returns an ErrorDataResult; only the end
 * of a full run commits.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Transactions;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.StokYonetimi.Kartlar;
using DalleDex.ADO;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using Reel.Entities.Enums;
using BARKOD_TANIMLARI = WelmeVia.MIKRO.Ortak.BARKOD_TANIMLARI;
using MULTIKOD_TANIMLARI = ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;

namespace ZallaNix.Valtavo.Kartlar
{
    public partial class mdl435:BaseModel
    {

        /// <summary>
        /// On success, returns the same view model with ErpStockId, ProjectId and ProjectCode
        /// filled in. On any failure, returns an ErrorDataResult whose message is a Turkish text or
        /// the failing call's own message.
        /// </summary>
        public IDataResult<SetProjectAddViewModel> AddSet(SetProjectAddViewModel projectAddViewModel)
        {
            // Any exception thrown anywhere below, including inside the open transaction, is
            // caught and turned into an ErrorDataResult. The `using` block closes the connection
            // on the way out, and ADO.NET rolls back an uncommitted transaction when its
            // connection closes.
            try
            {
                // These checks run before any database call, so a rejected model costs no round
                // trip.
                if (string.IsNullOrEmpty(projectAddViewModel.ProjectName))
                    return new ErrorDataResult<SetProjectAddViewModel>("Proje İsmi Zorunlu!");

                // Only SiparisTipi value 1 requires a GTIP code. The same value, trimmed, is later
                // copied to every project-stock row.
                if (projectAddViewModel.SiparisTipi == 1 && string.IsNullOrEmpty(projectAddViewModel.GTIPKodu))
                    return new ErrorDataResult<SetProjectAddViewModel>("Yurt Dışı Siparişlerde GTIP Kodu Zorunlu!");

                // A unit counts only if its name, passed through Tools.getstring, is non-empty.
                // For example, rows named "ADET", "" and "KOLI" give a count of 2 and pass the
                // check; rows "ADET" and "" give 1 and are rejected.
                var Units = projectAddViewModel.StokBirimleri.FindAll(x => Tools.getstring(x.BirimAdi).Length > 0);

                if (Units.Count < 2)
                    return new ErrorDataResult<SetProjectAddViewModel>("En Az 2 Birim Bilgisini Doldurmanız Gerekmektedir!");

                // When ÖTV applies, a list number and a positive rate are both required. Otherwise
                // both are forced to neutral values, because the stock card below copies them
                // unconditionally.
                if (projectAddViewModel.OtvUygulama != OTVUygulamaTipleri.Uygulanmiyor)
                {
                    if (projectAddViewModel.OtvListeNo == OTVListeNo.Yok)
                        return new ErrorDataResult<SetProjectAddViewModel>("Ötv Liste No Seçiniz!");

                    if (projectAddViewModel.OtvOranTutar <= 0)
                        return new ErrorDataResult<SetProjectAddViewModel>("Ötv Oranı Zorunlu!");
                }
                else
                {
                    projectAddViewModel.OtvListeNo = OTVListeNo.Yok;
                    projectAddViewModel.OtvOranTutar = 0;
                }

                // cds reads local product cards by id. It is used for the main stock here and
                // again for every sub-stock.
                var cds = new mdl_427_UrunKarti(o, session);

                // These record objects start empty and are filled just before their own insert.
                // cah is reused for both account lookups.
                var cah = new CARI_HESAPLAR_MDL();
                var stk = new STOKLAR();
                var bar = new BARKOD_TANIMLARI();
                var prj = new PROJELER();
                var ith = new ITHALAT_DOSYALARI();

                // The customer and supplier codes must both exist as current accounts. sonuc is
                // overwritten by each later call, so it only ever reflects the most recent
                // operation.
                var sonuc = cah.ReadData(o, projectAddViewModel.MusteriKodu);
                if (!sonuc.Basarili)
                    return new ErrorDataResult<SetProjectAddViewModel>(projectAddViewModel.MusteriKodu + " Koda Ait Cari Bulunamadı!");

                sonuc = cah.ReadData(o, projectAddViewModel.TedarikciKodu);
                if (!sonuc.Basarili)
                    return new ErrorDataResult<SetProjectAddViewModel>(projectAddViewModel.TedarikciKodu + " Koda Ait Cari Bulunamadı!");

                // StkLock records whether the local stock already has an ERP code. If it does,
                // that code is reused and the whole ERP stock-card block is skipped. If not, a
                // fresh code is generated from the accounting group and a new card is created.
                string ErpStockId = string.Empty;
                bool StkLock = false;
                // A missing or unreadable main stock stops the method here, with the reader's own
                // message.
                var STK = cds.GetById(projectAddViewModel.StockId);
                if (STK.Success == false)
                    return new ErrorDataResult<SetProjectAddViewModel>(STK.Message);

                if (!string.IsNullOrEmpty(STK.Data.ErpStockId))
                {
                    StkLock = true;
                    ErpStockId = STK.Data.ErpStockId;
                }
                else
                {
                    StkLock = false;
                    var ERPSTKOD = ErpStockCodeGenerateByMuhGrup(projectAddViewModel.MuhasebeGrupKodu);
                    if (ERPSTKOD.Success == false)
                        return new ErrorDataResult<SetProjectAddViewModel>(ERPSTKOD.Message);
                    ErpStockId = ERPSTKOD.Data;
                }

                // stokcode is the local project code. It becomes prj2.Code, is stored on the ERP
                // project, and is returned as ProjectCode.
                var scd = CodeGenerate(projectAddViewModel.DepartmanKodu, projectAddViewModel.StockCode);
                if (scd.Success == false)
                    return new ErrorDataResult<SetProjectAddViewModel>(scd.Message);

                var stokcode = scd.Data;

                // The ERP project code is derived from ErpStockId, so it has to wait until that
                // code is settled. It is reused as the ERP project key, the import file key,
                // prj2.ErpProjectId and every ps_projekodu.
                var erpprjcd = ErpProjectCodeGenerate(ErpStockId);
                if (erpprjcd.Success == false)
                    return new ErrorDataResult<SetProjectAddViewModel>(erpprjcd.Message);

                var prjcode = erpprjcd.Data;

                // The connection string points at the server, and the ERP database is then
                // selected explicitly. Every statement after that runs against that database.
                using (SqlConnection cn = new SqlConnection(this.o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = cn.CreateCommand();
                    // A CommandTimeout of 0 lets each statement wait without a time limit, which
                    // matters for the large UPDATE joins below.
                    cmd.CommandTimeout = 0;

                    // pst and prj2 are built over the same cmd that receives the transaction two
                    // lines later. pst is reused for every project-stock row.
                    var pst = new REEL_PROJE_STOKLARI(cmd);
                    var prj2 = new Projects(cmd, false);
                    // The transaction starts only after all reads and code generation are done.
                    // Each error branch from here on calls Rollback before it returns.
                    SqlTransaction Tran = cn.BeginTransaction();
                    cmd.Transaction = Tran;

                    // This block runs only when a new ERP code was generated. An existing ERP
                    // stock keeps its card, units, barcodes and multicodes unchanged.
                    if (!StkLock)
                    {
                        // rsb is a single unit record whose fields are overwritten for each unit
                        // row inserted in the loop below.
                        var rsb = new LANVEVIK_BIRIMLERI(cmd);

                        stk.sto_fileid = 13;
                        stk.sto_create_user = this.o.session.erp.erpuserno;
                        stk.sto_create_date = DateTime.Now;
                        stk.sto_lastup_date = DateTime.Now;
                        stk.sto_lastup_user = this.o.session.erp.erpuserno;
                        stk.sto_special1 = "RCBT";
                        stk.sto_muhgrup_kodu = projectAddViewModel.MuhasebeGrupKodu;
                        stk.sto_kod = ErpStockId;
                        stk.sto_isim = STK.Data.Name.Trim();
                        stk.sto_yabanci_isim = string.Empty;
                        stk.sto_kisa_ismi = string.Empty;
                        stk.sto_marka_kodu = string.Empty;
                        // The currency, tax pointer and ÖTV enum values are stored as bytes on the
                        // card. Tax is copied to both wholesale and retail.
                        stk.sto_doviz_cinsi = (byte)projectAddViewModel.DovizNo;
                        stk.sto_toptan_vergi = (byte)projectAddViewModel.VergiPointer;
                        stk.sto_perakende_vergi = (byte)projectAddViewModel.VergiPointer;
                        stk.sto_otvuygulama = (byte)projectAddViewModel.OtvUygulama;
                        stk.sto_otvtutar = projectAddViewModel.OtvOranTutar;
                        stk.sto_otvliste = (byte)projectAddViewModel.OtvListeNo;
                        // sto_otvbirimi is 0 when ÖTV is not applied and 1 otherwise. This keeps
                        // it consistent with the values reset during validation.
                        if (projectAddViewModel.OtvUygulama == OTVUygulamaTipleri.Uygulanmiyor)
                            stk.sto_otvbirimi = 0;
                        else
                            stk.sto_otvbirimi = 1;


                        // Unit 1 is the base unit, with coefficient 1. If no named unit has number
                        // 1, the birim1 fields keep the defaults of the new STOKLAR object.
                        var u1 = projectAddViewModel.StokBirimleri.Find(x => x.BirimNo == 1 && Tools.getstring(x.BirimAdi).Length > 0);
                        if (!(u1 is null))
                        {
                            stk.sto_birim1_ad = u1.BirimAdi.Trim();
                            stk.sto_birim1_katsayi = 1;
                            stk.sto_birim1_agirlik = 0;
                            stk.sto_birim1_en = 0;
                            stk.sto_birim1_boy = 0;
                            stk.sto_birim1_yukseklik = 0;
                            stk.sto_birim1_dara = 0;
                        }

                        // Units 2 and 3 are stored on the card with a negated coefficient, while
                        // the unit table row keeps it positive. For example, KOLI with Katsayi 12
                        // gives sto_birim2_katsayi -12 here and br_katsayi 12 in the loop below.
                        var u2 = projectAddViewModel.StokBirimleri.Find(x => x.BirimNo == 2 && Tools.getstring(x.BirimAdi).Length > 0);
                        if (!(u2 is null))
                        {
                            stk.sto_birim2_ad = u2.BirimAdi.Trim();
                            stk.sto_birim2_katsayi = -1 * (Tools.getdeci(u2.Katsayi));
                            stk.sto_birim2_agirlik = 0;
                            stk.sto_birim2_en = 0;
                            stk.sto_birim2_boy = 0;
                            stk.sto_birim2_yukseklik = 0;
                            stk.sto_birim2_dara = 0;
                        }

                        var u3 = projectAddViewModel.StokBirimleri.Find(x => x.BirimNo == 3 && Tools.getstring(x.BirimAdi).Length > 0);
                        if (!(u3 is null))
                        {
                            stk.sto_birim3_ad = u3.BirimAdi.Trim();
                            stk.sto_birim3_katsayi = -1 * (Tools.getdeci(u3.Katsayi));
                            stk.sto_birim3_agirlik = 0;
                            stk.sto_birim3_en = 0;
                            stk.sto_birim3_boy = 0;
                            stk.sto_birim3_yukseklik = 0;
                            stk.sto_birim3_dara = 0;
                        }

                        stk.sto_Guid = Guid.NewGuid();

                        // The insert runs through cmd, so it sits inside the transaction. A
                        // failure rolls back and reports the insert's own text.
                        sonuc = stk.Insert(cmd, this.o);
                        if (!sonuc.Basarili)
                        {
                            Tran.Rollback();
                            return new ErrorDataResult<SetProjectAddViewModel>("Stok Kayıt Hatası: " + sonuc.Sonuc);
                        }

                        // This fills the new card's accounting codes from the
                        // STOK_MUHASEBE_GRUPLARI row whose code matches MuhasebeGrupKodu. If no
                        // group row matches, zero rows change and no error is raised, because the
                        // affected count is not checked.
                        cmd.CommandText =
                                            "UPDATE STOKLAR    \r\n" +
                                            "SET\r\n" +
                                            "sto_muh_kod = stmuh_muh_kod\r\n" +
                                            ", sto_muh_Iade_kod = stmuh_iade_muh_kod, sto_muh_sat_muh_kod = stmuh_YurtIciSatMuhK, sto_muh_satIadmuhkod = stmuh_SatIadeMuhKod, sto_muh_sat_isk_kod = stmuh_SatIskMuhKod, sto_muh_aIiskmuhkod = stmuh_Al_IskMKod, sto_muh_satmalmuhkod = stmuh_SatMalMuhKod, sto_yurtdisi_satmuhk = stmuh_YurtDisiSatMuh, sto_ilavemasmuhkod = stmuh_ilavemasmuhkod, sto_yatirimtesmuhkod = stmuh_yatirimtesmuhkod, sto_depsatmuhkod = stmuh_depsatmuhkod, sto_depsatmalmuhkod = stmuh_depsatmalmuhkod, sto_bagortsatmuhkod = stmuh_bagortsatmuhkod, sto_bagortsatIadmuhkod = stmuh_bagortsatIadmuhkod, sto_bagortsatIskmuhkod = stmuh_bagortsatIskmuhkod, sto_satfiyfarkmuhkod = stmuh_satfiyfarkmuhkod, sto_yurtdisisatmalmuhkod = stmuh_yurtdisisatmalmuhkod, sto_bagortsatmalmuhkod = stmuh_bagortsatmalmuhkod, sto_ufrsfark_kod = stmuh_ufrsfark_kod, sto_iade_ufrsfark_kod = stmuh_iade_ufrsfark_kod, sto_yurticisat_ufrsfark_kod = stmuh_yurticisat_ufrsfark_kod, sto_satiade_ufrsfark_kod = stmuh_satiade_ufrsfark_kod, sto_satisk_ufrsfark_kod = stmuh_satisk_ufrsfark_kod, sto_alisk_ufrsfark_kod = stmuh_alisk_ufrsfark_kod, sto_satmal_ufrsfark_kod = stmuh_satmal_ufrsfark_kod, sto_yurtdisisat_ufrsfark_kod = stmuh_yurtdisisat_ufrsfark_kod, sto_ilavemas_ufrsfark_kod = stmuh_ilavemas_ufrsfark_kod, sto_yatirimtes_ufrsfark_kod = stmuh_yatirimtes_ufrsfark_kod, sto_depsat_ufrsfark_kod = stmuh_depsat_ufrsfark_kod, sto_depsatmal_ufrsfark_kod = stmuh_depsatmal_ufrsfark_kod, sto_bagortsat_ufrsfark_kod = stmuh_bagortsat_ufrsfark_kod, sto_bagortsatiade_ufrsfark_kod = stmuh_bagortsatiade_ufrsfark_kod, sto_bagortsatisk_ufrsfark_kod = stmuh_bagortsatisk_ufrsfark_kod, sto_satfiyfark_ufrsfark_kod = stmuh_satfiyfark_ufrsfark_kod, sto_yurtdisisatmal_ufrsfark_kod = stmuh_yurtdisisatmal_ufrsfark_kod, sto_bagortsatmal_ufrsfark_kod = stmuh_bagortsatmal_ufrsfark_kod, sto_uretimmaliyet_ufrsfark_kod = stmuh_uretimmaliyet_ufrsfark_kod, sto_uretimkapasite_ufrsfark_kod = stmuh_uretimkapasite_ufrsfark_kod, sto_degerdusuklugu_ufrs_kod = stmuh_degerdusuklugu_ufrs_kod " +
                                            "    FROM STOKLAR with(nolock), STOK_MUHASEBE_GRUPLARI with(nolock) " +
                                            "                              WHERE(sto_kod = @StokKodu) and(stmuh_kod = @MuhasebeGrupKodu)";

                        // cmd is shared by every statement in the transaction, so its parameter
                        // list is reset before each hand-written command.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", ErpStockId);
                        cmd.Parameters.AddWithValue("@MuhasebeGrupKodu", projectAddViewModel.MuhasebeGrupKodu);
                        cmd.ExecuteNonQuery();

                        // This writes the new ERP code back onto the local stock. A later call for
                        // the same stock then finds ErpStockId set and takes the locked path.
                        // Because it runs inside the transaction, a rollback undoes it too.
                        cmd.CommandText = "UPDATE Stocks set ErpStockId=@ErpStockId where Id=@StockId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StockId", projectAddViewModel.StockId);
                        cmd.Parameters.AddWithValue("@ErpStockId", ErpStockId);
                        cmd.ExecuteNonQuery();

                        // Named units are inserted in BirimNo order. Each iteration writes at most
                        // one barcode and exactly one unit row.
                        foreach (var unit in projectAddViewModel.StokBirimleri.Where(x => Tools.getstring(x.BirimAdi).Length > 0).OrderBy(x => x.BirimNo))
                        {
                            rsb.br_guid = System.Guid.NewGuid();
                            rsb.br_createdate = DateTime.Now;
                            rsb.br_lastupdate = DateTime.Now;
                            // Unit rows record the application user id, while the ERP cards above
                            // record the ERP user number.
                            rsb.br_createuser = this.o.session.userid;
                            rsb.br_lastupuser = this.o.session.userid;
                            rsb.br_stokkodu = ErpStockId;
                            rsb.br_birimno = unit.BirimNo;
                            rsb.br_birimadi = Tools.getstring(unit.BirimAdi).Trim();
                            rsb.br_katsayi = Tools.getdeci(unit.Katsayi);
                            rsb.br_agirlik = 0;
                            rsb.br_dara = 0;
                            rsb.br_en = 0;
                            rsb.br_boy = 0;
                            rsb.br_yukseklik = 0;
                            rsb.OtomatikBarkodOlustur = Tools.getbyte(unit.OtomatikBarkod);
                            // A barcode is written only when automatic barcode is Evet and a
                            // barcode number was entered. Otherwise just the unit row is inserted.
                            if (unit.OtomatikBarkod == YesNoTypes.Evet)
                            {
                                rsb.BarkodNumarasi = Tools.getstring(unit.BarkodNo).Trim();
                                if (!string.IsNullOrEmpty(unit.BarkodNo))
                                {
                                    // This is a duplicate check. If ReadData finds the barcode,
                                    // bar holds the existing row, so the error message can name
                                    // the stock code already using it before rolling back.
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(unit.BarkodNo));
                                    var BarkodControl = bar.ReadData(cmd, this.o.session.erp.erpversiyon);
                                    if (BarkodControl.Basarili)
                                    {
                                        Tran.Rollback();
                                        return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Girmiş olduğunuz barkod ", bar.bar_stokkodu, " stok kodunda kullanılmıştır!"));
                                    }

                                    // Temizle clears whatever the duplicate check loaded, so the
                                    // new barcode row starts empty.
                                    bar.Temizle();
                                    bar.bar_fileid = 15;
                                    bar.bar_create_user = this.o.session.erp.erpuserno;
                                    bar.bar_create_date = DateTime.Now;
                                    bar.bar_lastup_date = DateTime.Now;
                                    bar.bar_lastup_user = this.o.session.erp.erpuserno;
                                    bar.bar_stokkodu = ErpStockId;
                                    bar.bar_kodu = unit.BarkodNo.Trim();
                                    // bar_birimpntr ties the barcode to this unit's number. For
                                    // example, a barcode entered on unit 2 points at the card's
                                    // second unit.
                                    bar.bar_birimpntr = (byte)unit.BirimNo;
                                    bar.bar_Guid = Guid.NewGuid();
                                    sonuc = bar.Insert(cmd, this.o);
                                    if (!sonuc.Basarili)
                                    {
                                        Tran.Rollback();
                                        return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Barkod Kayıt Hatası: ", sonuc.Sonuc));
                                    }
                                }
                            }

                            // The unit row is inserted whether or not a barcode was written for
                            // it.
                            sonuc = rsb.Insert(cmd);
                            if (!sonuc.Basarili)
                            {
                                Tran.Rollback();
                                return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Stok Birim Kayıt Hatası: ", sonuc.Sonuc));
                            }
                        }

                        //Müşteri Stok Kartı Ekleme
                        if (!string.IsNullOrEmpty(projectAddViewModel.CustomerStockCode) || !string.IsNullOrEmpty(projectAddViewModel.CustomerStockName))
                        {
                            // A customer multicode row is saved when either the customer's stock
                            // code or name is filled. It links the customer account to the new ERP
                            // stock code.
                            var mul = new MULTIKOD_TANIMLARI_MDL();
                            var tbl = new MULTIKOD_TANIMLARI();
                            tbl.mcod_carikodu = projectAddViewModel.MusteriKodu.Trim();
                            tbl.mcod_stokkod = ErpStockId;
                            tbl.mcod_caristok_kod = projectAddViewModel.CustomerStockCode.Trim();
                            tbl.mcod_caristok_ismi = projectAddViewModel.CustomerStockName.Trim();
                            tbl.mcod_tipi = 0;

                            // If the save fails, the transaction is rolled back and the save's
                            // message is returned.
                            sonuc = mul.Kaydet(o, tbl);
                            if (!sonuc.Basarili)
                            {
                                Tran.Rollback();
                                return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Müşteri Stok Kayıt Hatası: ", sonuc.Sonuc));
                            }
                        }

                        //Tedarikçi Stok Kartı Ekleme
                        if (!string.IsNullOrEmpty(projectAddViewModel.SupplierModelNo) || !string.IsNullOrEmpty(projectAddViewModel.SupplierStockName))
                        {
                            // The supplier multicode works the same way, keyed by the supplier
                            // account and using the supplier's model number and stock name.
                            var mul = new MULTIKOD_TANIMLARI_MDL();
                            var tbl = new MULTIKOD_TANIMLARI();
                            tbl.mcod_carikodu = projectAddViewModel.TedarikciKodu;
                            tbl.mcod_stokkod = ErpStockId;
                            tbl.mcod_caristok_kod = projectAddViewModel.SupplierModelNo.Trim();
                            tbl.mcod_caristok_ismi = projectAddViewModel.SupplierStockName.Trim();
                            tbl.mcod_tipi = 0;

                            sonuc = mul.Kaydet(o, tbl);
                            if (!sonuc.Basarili)
                            {
                                Tran.Rollback();
                                return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Tedarikçi Stok Kayıt Hatası: ", sonuc.Sonuc));
                            }
                        }


                    }//Stok Kaydı Burada Kapanıyor

                    // The project name is the stock name and the project name in upper case,
                    // joined by a hyphen. For example, "Kahve Fincani Seti" and "Alti Kisilik
                    // Porselen Takim" become "KAHVE FINCANI SETI-ALTI KISILIK PORSELEN TAKIM",
                    // which is 46 characters.
                    var prjname = String.Concat(projectAddViewModel.StockName.ToUpper(), "-", projectAddViewModel.ProjectName.ToUpper());

                    // Temizle resets prj before the ERP project fields are filled.
                    prj.Temizle();
                    prj.pro_fileid = 176;
                    prj.pro_create_date = DateTime.Now;
                    prj.pro_create_user = this.o.session.erp.erpuserno;
                    prj.pro_lastup_date = DateTime.Now;
                    prj.pro_lastup_user = this.o.session.erp.erpuserno;
                    prj.pro_special1 = "RCBT";
                    prj.pro_kodu = prjcode;
                    // Names longer than 40 characters are split at the last space within the first
                    // 40. The head goes to pro_adi and the whole remainder to pro_aciklama. In the
                    // 46-character example, the last space in the first 40 is at index 31, giving
                    // "KAHVE FINCANI SETI-ALTI KISILIK" and "PORSELEN TAKIM".
                    if (prjname.Length > 40)
                    {
                        int indx = prjname.Substring(0, 40).LastIndexOf(' ');
                        prj.pro_adi = prjname.Substring(0, indx).Trim();
                        prj.pro_aciklama = prjname.Substring(indx).Trim();
                    }
                    else
                    {
                        prj.pro_adi = prjname.Trim();
                        prj.pro_aciklama = string.Empty;
                    }

                    // As the code sets it, the account field receives the supplier code, the
                    // department goes to the region field, and the local project code and customer
                    // code are kept in the two delay-reason fields.
                    prj.pro_musterikodu = projectAddViewModel.TedarikciKodu;
                    prj.pro_teminat_doviz_cinsi = (byte)projectAddViewModel.DovizNo;
                    prj.pro_bolgekodu = projectAddViewModel.DepartmanKodu;
                    prj.pro_baslangic_gecikmesebep = stokcode;
                    prj.pro_bitis_gecikmesebep = projectAddViewModel.MusteriKodu;

                    prj.pro_Guid = Guid.NewGuid();
                    // A random RECid/RECno pair is requested from o. The import file below gets
                    // its own pair.
                    prj.pro_RECid_RECno = o.GetRandomRECidRECno();

                    sonuc = prj.Insert(cmd, Utilities.Oturum.o);
                    if (!sonuc.Basarili)
                    {
                        Tran.Rollback();
                        return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Proje Kayıt Hatası: ", sonuc.Sonuc));
                    }

                    // The import file takes its key, name and vendor from the ERP project just
                    // filled. It must therefore follow the prj assignments and insert.
                    ith.Temizle();
                    ith.ith_fileid = 119;
                    ith.ith_create_date = DateTime.Now;
                    ith.ith_create_user = this.o.session.erp.erpuserno;
                    ith.ith_lastup_date = DateTime.Now;
                    ith.ith_lastup_user = this.o.session.erp.erpuserno;
                    ith.ith_special1 = "RCBT";
                    ith.ith_kodu = prj.pro_kodu;
                    ith.ith_ismi = prj.pro_adi;
                    ith.ith_satici = prj.pro_musterikodu;
                    ith.ith_dovizcinsi = (byte)projectAddViewModel.DovizNo;
                    // The import file uses accounting group "01", and the UPDATE below copies that
                    // group's codes onto it.
                    ith.ith_MuhGrupKodu = "01";
                    ith.ith_RECid_RECno = o.GetRandomRECidRECno();
                    ith.ith_teslimsekli = 12;
                    ith.ith_Guid = Guid.NewGuid();

                    sonuc = ith.Insert(cmd, Utilities.Oturum.o);
                    if (!sonuc.Basarili)
                    {
                        Tran.Rollback();
                        return new ErrorDataResult<SetProjectAddViewModel>("İthalat Kayıt Hatası: " + sonuc.Sonuc);
                    }

                    // The inner join copies the matching import accounting group's twenty cost
                    // codes and its goods-value code onto this import file. If the group row is
                    // missing, nothing is updated.
                    cmd.CommandText = " update ITHALAT_DOSYALARI "
                                + "set "
                                + " ith_MuhKodu_1=IthMuh_navlun_muh_kod"
                                + ",ith_MuhKodu_2=IthMuh_sigorta_muh_kod"
                                + ",ith_MuhKodu_3=IthMuh_gumruk_muh_kod"
                                + ",ith_MuhKodu_4=IthMuh_banka_muh_kod"
                                + ",ith_MuhKodu_5=IthMuh_diger1_muh_kod"
                                + ",ith_MuhKodu_6=IthMuh_diger2_muh_kod"
                                + ",ith_MuhKodu_7=IthMuh_diger3_muh_kod"
                                + ",ith_MuhKodu_8=IthMuh_diger4_muh_kod"
                                + ",ith_MuhKodu_9=IthMuh_diger5_muh_kod"
                                + ",ith_MuhKodu_10=IthMuh_diger6_muh_kod"
                                + ",ith_MuhKodu_11=IthMuh_diger7_muh_kod"
                                + ",ith_MuhKodu_12=IthMuh_diger8_muh_kod"
                                + ",ith_MuhKodu_13=IthMuh_diger9_muh_kod"
                                + ",ith_MuhKodu_14=IthMuh_diger10_muh_kod"
                                + ",ith_MuhKodu_15=IthMuh_diger11_muh_kod"
                                + ",ith_MuhKodu_16=IthMuh_diger12_muh_kod"
                                + ",ith_MuhKodu_17=IthMuh_diger13_muh_kod"
                                + ",ith_MuhKodu_18=IthMuh_diger14_muh_kod"
                                + ",ith_MuhKodu_19=IthMuh_diger15_muh_kod"
                                + ",ith_MuhKodu_20=IthMuh_diger16_muh_kod"
                                + ",ith_MalBedeliMuhKodu=IthMuh_MalBedeliMuhKodu"
                                + " from ITHALAT_DOSYALARI with(nolock) inner join ITHALAT_MUHASEBE_GRUPLARI with(nolock) on IthMuh_kod=ith_MuhGrupKodu where ith_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", ith.ith_kodu);
                    cmd.ExecuteNonQuery();

                    // This is the local project row. CurrentAccountId, InvoiceCurrentAccountId and
                    // MainProjectId are all stored as 0, and Description comes from
                    // ProjectTagName.
                    prj2.CreatedBy = this.o.session.userid;
                    prj2.CreatedDate = DateTime.Now;
                    prj2.IsActive = true;
                    prj2.CurrentAccountId = 0;
                    prj2.InvoiceCurrentAccountId = 0;
                    prj2.MainProjectId = 0;
                    prj2.Code = stokcode;
                    prj2.Name = prjname.Trim();
                    prj2.Maturity = 0;
                    prj2.Description = Tools.getstring(projectAddViewModel.ProjectTagName);
                    prj2.ErpProjectId = prjcode;
                    // Insert reports the new row's Id as text in sonuc.Sonuc.
                    sonuc = prj2.Insert(cmd);

                    if (!sonuc.Basarili)
                    {
                        Tran.Rollback();
                        return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Stok Proje Kayıt Hatası: ", sonuc.Sonuc));
                    }
                    // The parsed Id is needed before any project-stock row, since each row stores
                    // it as ProjectId. It is also returned to the caller.
                    prj2.Id = Tools.Tamsayi(sonuc.Sonuc);

                    // This is the main stock's project-stock row: ps_satirno 0, type "Set", stock
                    // direction "CIKIS", locked. pst.Katsayi is not assigned for this row.
                    pst.ps_guid = System.Guid.NewGuid();
                    pst.ps_createdate = DateTime.Now;
                    pst.ps_createuser = this.o.session.userid;
                    pst.ps_lastupdate = DateTime.Now;
                    pst.ps_lastupuser = this.o.session.userid;
                    pst.ps_projekodu = prjcode;
                    pst.ps_satirno = 0;
                    pst.ps_stokkodu = ErpStockId;
                    pst.ProjectId = prj2.Id;
                    pst.StockId = projectAddViewModel.StockId;
                    pst.KimlikTuru = "Set";
                    pst.StokTipi = "CIKIS";
                    pst.IsLocked = true;
                    pst.SiparisTipi = projectAddViewModel.SiparisTipi;
                    pst.DovizNo = projectAddViewModel.DovizNo;
                    pst.GTIPKodu = Tools.getstring(projectAddViewModel.GTIPKodu).Trim();

                    sonuc = pst.Insert(cmd);

                    if (!sonuc.Basarili)
                    {
                        Tran.Rollback();
                        return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Stok Proje Kayıt Hatası: ", sonuc.Sonuc));
                    }

                    // Each sub-stock resolves its ERP code the same way as the main stock. New
                    // codes come from the parent model's accounting group, and a failure at any
                    // step rolls back the whole set.
                    foreach (var item in projectAddViewModel.SubStockUnits)
                    {
                        var ErpStockIdSub = string.Empty;
                        bool SubLock = false;
                        var STKS = cds.GetById(item.StockId);
                        if (STKS.Success == false)
                        {
                            Tran.Rollback();
                            return new ErrorDataResult<SetProjectAddViewModel>(STKS.Message);
                        }

                        if (!string.IsNullOrEmpty(STKS.Data.ErpStockId))
                        {
                            SubLock = true;
                            ErpStockIdSub = STKS.Data.ErpStockId;
                        }
                        else
                        {
                            SubLock = false;
                            var ERPSTKODSUB = ErpStockCodeGenerateByMuhGrup(projectAddViewModel.MuhasebeGrupKodu);
                            if (ERPSTKODSUB.Success == false)
                            {
                                Tran.Rollback();
                                return new ErrorDataResult<SetProjectAddViewModel>(ERPSTKODSUB.Message);
                            }

                            ErpStockIdSub = ERPSTKODSUB.Data;
                        }

                        // A new ERP card for a sub-stock has only unit 1, with coefficient 1. Its
                        // tax and ÖTV values come from the sub-stock item, not the parent model.
                        if (!SubLock)
                        {
                            var stks = new STOKLAR();

                            stks.sto_fileid = 13;
                            stks.sto_create_user = this.o.session.erp.erpuserno;
                            stks.sto_create_date = DateTime.Now;
                            stks.sto_lastup_date = DateTime.Now;
                            stks.sto_lastup_user = this.o.session.erp.erpuserno;
                            stks.sto_special1 = "RCBT";
                            stks.sto_muhgrup_kodu = projectAddViewModel.MuhasebeGrupKodu;
                            stks.sto_kod = ErpStockIdSub;
                            stks.sto_isim = STK.Data.Name.Trim().ToUpper();
                            stks.sto_yabanci_isim = string.Empty;
                            stks.sto_kisa_ismi = string.Empty;
                            stks.sto_marka_kodu = string.Empty;
                            stks.sto_doviz_cinsi = (byte)projectAddViewModel.DovizNo;
                            stks.sto_toptan_vergi = (byte)item.VergiPointer;
                            stks.sto_perakende_vergi = (byte)item.VergiPointer;
                            stks.sto_otvuygulama = (byte)item.OtvUygulama;
                            stks.sto_otvtutar = item.OtvOranTutar;
                            stks.sto_otvliste = (byte)item.OtvListeNo;
                            if (item.OtvUygulama == OTVUygulamaTipleri.Uygulanmiyor)
                                stks.sto_otvbirimi = 0;
                            else
                                stks.sto_otvbirimi = 1;
                            // The unit name is trimmed and upper-cased, so an item whose BirimAdi
                            // is empty still produces a card with an empty unit name.
                            stks.sto_birim1_ad = item.BirimAdi.Trim().ToUpper();
                            stks.sto_birim1_katsayi = 1;
                            stks.sto_birim1_agirlik = 0;
                            stks.sto_birim1_en = 0;
                            stks.sto_birim1_boy = 0;
                            stks.sto_birim1_yukseklik = 0;
                            stks.sto_birim1_dara = 0;

                            stks.sto_Guid = Guid.NewGuid();
                            sonuc = stks.Insert(cmd, this.o);
                            if (!sonuc.Basarili)
                            {
                                Tran.Rollback();
                                return new ErrorDataResult<SetProjectAddViewModel>("Stok Kayıt Hatası: " + sonuc.Sonuc);
                            }
                            // This is the same accounting-code copy as for the main card, keyed by
                            // the sub-stock's new code and the parent's group.
                            cmd.CommandText =
                                                            "UPDATE STOKLAR    \r\n" +
                                                            "SET\r\n" +
                                                            "sto_muh_kod = stmuh_muh_kod\r\n" +
                                                            ", sto_muh_Iade_kod = stmuh_iade_muh_kod, sto_muh_sat_muh_kod = stmuh_YurtIciSatMuhK, sto_muh_satIadmuhkod = stmuh_SatIadeMuhKod, sto_muh_sat_isk_kod = stmuh_SatIskMuhKod, sto_muh_aIiskmuhkod = stmuh_Al_IskMKod, sto_muh_satmalmuhkod = stmuh_SatMalMuhKod, sto_yurtdisi_satmuhk = stmuh_YurtDisiSatMuh, sto_ilavemasmuhkod = stmuh_ilavemasmuhkod, sto_yatirimtesmuhkod = stmuh_yatirimtesmuhkod, sto_depsatmuhkod = stmuh_depsatmuhkod, sto_depsatmalmuhkod = stmuh_depsatmalmuhkod, sto_bagortsatmuhkod = stmuh_bagortsatmuhkod, sto_bagortsatIadmuhkod = stmuh_bagortsatIadmuhkod, sto_bagortsatIskmuhkod = stmuh_bagortsatIskmuhkod, sto_satfiyfarkmuhkod = stmuh_satfiyfarkmuhkod, sto_yurtdisisatmalmuhkod = stmuh_yurtdisisatmalmuhkod, sto_bagortsatmalmuhkod = stmuh_bagortsatmalmuhkod, sto_ufrsfark_kod = stmuh_ufrsfark_kod, sto_iade_ufrsfark_kod = stmuh_iade_ufrsfark_kod, sto_yurticisat_ufrsfark_kod = stmuh_yurticisat_ufrsfark_kod, sto_satiade_ufrsfark_kod = stmuh_satiade_ufrsfark_kod, sto_satisk_ufrsfark_kod = stmuh_satisk_ufrsfark_kod, sto_alisk_ufrsfark_kod = stmuh_alisk_ufrsfark_kod, sto_satmal_ufrsfark_kod = stmuh_satmal_ufrsfark_kod, sto_yurtdisisat_ufrsfark_kod = stmuh_yurtdisisat_ufrsfark_kod, sto_ilavemas_ufrsfark_kod = stmuh_ilavemas_ufrsfark_kod, sto_yatirimtes_ufrsfark_kod = stmuh_yatirimtes_ufrsfark_kod, sto_depsat_ufrsfark_kod = stmuh_depsat_ufrsfark_kod, sto_depsatmal_ufrsfark_kod = stmuh_depsatmal_ufrsfark_kod, sto_bagortsat_ufrsfark_kod = stmuh_bagortsat_ufrsfark_kod, sto_bagortsatiade_ufrsfark_kod = stmuh_bagortsatiade_ufrsfark_kod, sto_bagortsatisk_ufrsfark_kod = stmuh_bagortsatisk_ufrsfark_kod, sto_satfiyfark_ufrsfark_kod = stmuh_satfiyfark_ufrsfark_kod, sto_yurtdisisatmal_ufrsfark_kod = stmuh_yurtdisisatmal_ufrsfark_kod, sto_bagortsatmal_ufrsfark_kod = stmuh_bagortsatmal_ufrsfark_kod, sto_uretimmaliyet_ufrsfark_kod = stmuh_uretimmaliyet_ufrsfark_kod, sto_uretimkapasite_ufrsfark_kod = stmuh_uretimkapasite_ufrsfark_kod, sto_degerdusuklugu_ufrs_kod = stmuh_degerdusuklugu_ufrs_kod " +
                                                            "    FROM STOKLAR with(nolock), STOK_MUHASEBE_GRUPLARI with(nolock) " +
                                                            "                              WHERE(sto_kod = @StokKodu) and(stmuh_kod = @MuhasebeGrupKodu)";

                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StokKodu", ErpStockIdSub);
                            cmd.Parameters.AddWithValue("@MuhasebeGrupKodu", projectAddViewModel.MuhasebeGrupKodu);
                            cmd.ExecuteNonQuery();

                            // As with the main stock, the new code is written back onto the local
                            // stock row inside the transaction.
                            cmd.CommandText = "UPDATE Stocks set ErpStockId=@ErpStockId where Id=@StockId";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@StockId", item.StockId);
                            cmd.Parameters.AddWithValue("@ErpStockId", ErpStockIdSub);
                            cmd.ExecuteNonQuery();
                        }

                        // pst is reused, and every field is reassigned for each sub-stock. These
                        // rows carry stock direction "GIRIS" and the integer form of the item's
                        // coefficient.
                        pst.ps_guid = System.Guid.NewGuid();
                        pst.ps_createdate = DateTime.Now;
                        pst.ps_createuser = this.o.session.userid;
                        pst.ps_lastupdate = DateTime.Now;
                        pst.ps_lastupuser = this.o.session.userid;
                        pst.ps_projekodu = prjcode;
                        pst.ps_satirno = 0;
                        pst.ps_stokkodu = ErpStockIdSub;
                        pst.ProjectId = prj2.Id;
                        pst.StockId = item.StockId;
                        pst.KimlikTuru = "Set";
                        pst.StokTipi = "GIRIS";
                        pst.IsLocked = true;
                        pst.SiparisTipi = projectAddViewModel.SiparisTipi;
                        pst.DovizNo = projectAddViewModel.DovizNo;
                        pst.GTIPKodu = Tools.getstring(projectAddViewModel.GTIPKodu).Trim();
                        pst.Katsayi = Tools.Tamsayi(item.Katsayi);

                        sonuc = pst.Insert(cmd);

                        if (!sonuc.Basarili)
                        {
                            Tran.Rollback();
                            return new ErrorDataResult<SetProjectAddViewModel>(string.Concat("Stok Proje Kayıt Hatası: ", sonuc.Sonuc));
                        }
                    }

                    // The returned model carries the main ERP stock code, the local project Id and
                    // the local project code (stokcode), not the ERP project code.
                    projectAddViewModel.ErpStockId = ErpStockId;
                    projectAddViewModel.ProjectId = prj2.Id;
                    projectAddViewModel.ProjectCode = stokcode;

                    // This is the only commit. Every write since BeginTransaction becomes visible
                    // together here.
                    Tran.Commit();
                    return new SuccessDataResult<SetProjectAddViewModel>(projectAddViewModel);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is returned as the error
                // message.
                return new ErrorDataResult<SetProjectAddViewModel>(ex.ToString());
            }

        }
    }
}
