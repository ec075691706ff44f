/*
 * Validates a request to add a project for a stock item, then writes every ERP and local record
 * for it inside one SQL transaction on the ERP database. The helper calls GetErpStockId,
 * ErpStockCodeGenerateByMuhGrup, CodeGenerate and ErpProjectCodeGenerate run first, before any
 * connection opens, so a failure there writes nothing. If the stock already has an ERP code, only
 * the project records are written. Otherwise a new ERP stock card is created first, with its
 * units, barcodes and customer and supplier code mappings. The project, import file, local project
 * and project-stock link rows follow in that order, and each failed insert rolls the transaction
 * back before returning.
 */
using ReelClassLibrary.ORTAK.ENUM;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using ZallaNix.StokYonetimi.Kartlar;
using DalleDex.ADO;
using DalleDex.IxvaTo;
using DalleDex.StokYonetimi.Kartlar;
using DalleDex.Structure;
using TeldaRia;
using TeldaRia.Utilities;

using Reel.Core.Utilities.Results;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Valtavo.Kartlar
{
    public partial class mdl435 : BaseModel
    {
        /// <summary>
        /// On success returns the same view model with ErpStockId, ProjectId and ProjectCode filled
        /// in. Each validation or write failure returns an ErrorDataResult with a Turkish message,
        /// and nothing after that point runs.
        /// </summary>
        public IDataResult<ProjectAddViewModel> Add(ProjectAddViewModel projectAddViewModel)
        {
            try
            {
                // Reused for every ERP read and insert below. Basarili is checked right after each
                // call, and Sonuc holds either the error text or, after the local project insert,
                // the new id.
                DefaultReturn defaultReturn;

                // Checks run in a fixed order: project name, GTIP code, unit count, then ÖTV
                // fields. The first failing check decides the message.
                if (string.IsNullOrEmpty(projectAddViewModel.ProjectName))
                {
                    return new ErrorDataResult<ProjectAddViewModel>("Proje İsmi Zorunlu!");
                }

                // Only SiparisTipi 1 requires a GTIP code. Any other value skips this check, and
                // both null and empty fail it.
                if (projectAddViewModel.SiparisTipi == 1 && string.IsNullOrEmpty(projectAddViewModel.GTIPKodu))
                {
                    return new ErrorDataResult<ProjectAddViewModel>("Yurt Dışı Siparişlerde GTIP Kodu Zorunlu!");
                }

                // A unit row counts only if its name, read through Tools.getstring, is non-empty,
                // so rows with blank names are ignored here and in every later unit loop.
                List<StockUnitAddViewModelHDF> unitList = projectAddViewModel.StokBirimleri.FindAll(
                        delegate (StockUnitAddViewModelHDF pack)
                        {
                            return Tools.getstring(pack.BirimAdi).Length > 0;
                        }
                     );

                // Example: rows named "ADET", "" and "KOLI" give a count of 2 and pass, while a
                // single named row fails. The count covers any BirimNo, but the stock card below
                // fills only the slots for unit numbers 1 to 3.
                if (unitList.Count < 2)
                {
                    return new ErrorDataResult<ProjectAddViewModel>("En Az 2 Birim Bilgisini Doldurmanız Gerekmektedir!");
                }

                // When ÖTV applies, both a list number and a positive rate are required. Otherwise
                // both are forced to Yok and 0, so the stock card gets a consistent no-ÖTV state
                // whatever the client sent.
                if (projectAddViewModel.OtvUygulama != OTVUygulamaTipleri.Yok)
                {
                    if (projectAddViewModel.OtvListeNo == OTVListeNo.Yok)
                    {
                        return new ErrorDataResult<ProjectAddViewModel>("Ötv Liste No Seçiniz!");
                    }
                    // A rate of zero or below is rejected.
                    if (projectAddViewModel.OtvOranTutar <= 0)
                    {
                        return new ErrorDataResult<ProjectAddViewModel>("Ötv Oranı Zorunlu!");
                    }
                }
                else
                {
                    projectAddViewModel.OtvListeNo = OTVListeNo.Yok;
                    projectAddViewModel.OtvOranTutar = 0;
                }

                // These helpers are built and used outside the transaction, so the reads below are
                // not part of it.
                mdl_427_UrunKarti mdl427 = new mdl_427_UrunKarti(o, session);
                CARI_HESAPLAR_MDL cariHesapMdl = new CARI_HESAPLAR_MDL();

                PROJELER erpProje = new PROJELER();
                ITHALAT_DOSYALARI erpIthalat = new ITHALAT_DOSYALARI();

                // Customer and supplier codes must each resolve to an existing account. The same
                // instance reads both, and only the Basarili flags are used.
                defaultReturn = cariHesapMdl.ReadData(o, projectAddViewModel.MusteriKodu);
                if (!defaultReturn.Basarili)
                {
                    return new ErrorDataResult<ProjectAddViewModel>($"{projectAddViewModel.MusteriKodu} Koda Ait Cari Bulunamadı!");
                }

                defaultReturn = cariHesapMdl.ReadData(o, projectAddViewModel.TedarikciKodu);
                if (!defaultReturn.Basarili)
                {
                    return new ErrorDataResult<ProjectAddViewModel>($"{projectAddViewModel.TedarikciKodu} Koda Ait Cari Bulunamadı!");
                }

                string erpStockCode = string.Empty;

                bool guncelle = false;


                // The local stock must exist, because its Name becomes the ERP stock name when a
                // new card is created.
                IDataResult<StockEditViewModelHDF> stock = mdl427.GetById(projectAddViewModel.StockId);
                if(!stock.Success)
                {
                    return new ErrorDataResult<ProjectAddViewModel>(stock.Message);
                }

                // A successful result with empty Data means no ERP stock code is on record for
                // this stock, accounting group and department combination.
                IDataResult<string> errorCode = GetErpStockId(projectAddViewModel.StockId, projectAddViewModel.MuhasebeGrupKodu, projectAddViewModel.DepartmanKodu);
                if(!errorCode.Success)
                {
                    return new ErrorDataResult<ProjectAddViewModel>(errorCode.Message);
                }

                erpStockCode = errorCode.Data;

                // guncelle true means the existing ERP stock is reused and the whole stock-card
                // block inside the transaction is skipped. False means a new code is generated
                // from the accounting group and a card is created under it.
                if (!string.IsNullOrEmpty(erpStockCode))
                {
                    guncelle = true;
                }
                else
                {
                    guncelle = false;
                    var errorCode2 = ErpStockCodeGenerateByMuhGrup(projectAddViewModel.MuhasebeGrupKodu);
                    if(!errorCode2.Success)
                    {
                        return new ErrorDataResult<ProjectAddViewModel>(errorCode2.Message);
                    }
                    erpStockCode = errorCode2.Data;
                }

                // projectCode comes from the department and stock code. The ERP project code is
                // derived from erpStockCode, so it can only be generated once that code is
                // settled, whether reused or new.
                IDataResult<string> errorCode3 = CodeGenerate(projectAddViewModel.DepartmanKodu, projectAddViewModel.StockCode);
                if(!errorCode3.Success)
                {
                    return new ErrorDataResult<ProjectAddViewModel>(errorCode3.Message);
                }

                string projectCode = errorCode3.Data;

                IDataResult<string> errorCode4 = ErpProjectCodeGenerate(erpStockCode);

                if (!errorCode4.Success)
                {
                    return new ErrorDataResult<ProjectAddViewModel>(errorCode4.Message);
                }

                string erpProjectCode = errorCode4.Data;

                // Every command below goes through one SqlCommand bound to one transaction. Each
                // failure path calls Rollback before returning, and Commit is the final step.
                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    // Switches to the ERP database named in the session before any command runs.
                    connection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = connection.CreateCommand();
                    // A CommandTimeout of 0 lets statements run without a time limit.
                    cmd.CommandTimeout = 0;
                    // These table objects are built on the shared command before the transaction
                    // exists. Setting cmd.Transaction afterwards still puts their later inserts
                    // inside it, because they use the same command.
                    REEL_PROJE_STOKLARI stokProje = new REEL_PROJE_STOKLARI(cmd);
                    Projects erpHedeflerProject = new Projects(cmd, false);
                    SqlTransaction sqlTransaction = connection.BeginTransaction();
                    // SqlClient rejects commands on a connection that has a pending local
                    // transaction unless this property is set.
                    cmd.Transaction = sqlTransaction;

                    if (!guncelle)
                    {
                        STOKLAR erpStok = new STOKLAR();
                        BARKOD_TANIMLARI barkodError = new BARKOD_TANIMLARI();

                        LANVEVIK_BIRIMLERI stokBirim = new LANVEVIK_BIRIMLERI(cmd);
                        ValtavoStockErpCodes valtavoStockErpCodes = new ValtavoStockErpCodes(cmd, false);

                        // Header fields use the ERP user number for creator and last updater, and
                        // a fixed file id of 13. The special1 marker "RCBT" is also written on the
                        // project and import rows.
                        erpStok.sto_fileid = 13;
                        erpStok.sto_create_user = o.session.erp.erpuserno;
                        erpStok.sto_create_date = DateTime.Now;
                        erpStok.sto_lastup_date = DateTime.Now;
                        erpStok.sto_lastup_user = o.session.erp.erpuserno;
                        erpStok.sto_special1 = "RCBT";
                        erpStok.sto_muhgrup_kodu = projectAddViewModel.MuhasebeGrupKodu;
                        erpStok.sto_kod = erpStockCode;
                        // Trimmed and upper-cased, as every name and code written from user input
                        // below is, except where noted.
                        erpStok.sto_isim = stock.Data.Name.Trim().ToUpper();
                        erpStok.sto_yabanci_isim = string.Empty;
                        erpStok.sto_kisa_ismi = string.Empty;
                        erpStok.sto_marka_kodu = string.Empty;
                        // The currency, tax pointer and ÖTV enum values are stored as bytes.
                        erpStok.sto_doviz_cinsi = (byte)projectAddViewModel.DovizNo;
                        erpStok.sto_toptan_vergi = (byte)projectAddViewModel.VergiPointer;
                        erpStok.sto_perakende_vergi = (byte)projectAddViewModel.VergiPointer;
                        erpStok.sto_otvuygulama = (byte)projectAddViewModel.OtvUygulama;
                        erpStok.sto_otvtutar = projectAddViewModel.OtvOranTutar;
                        erpStok.sto_otvliste = (byte)projectAddViewModel.OtvListeNo;
                        // The ÖTV unit is 0 when no ÖTV applies and 1 otherwise.
                        if(projectAddViewModel.OtvUygulama== OTVUygulamaTipleri.Yok)
                        {
                            erpStok.sto_otvbirimi = (byte)0;
                        }
                        else
                        {
                            erpStok.sto_otvbirimi = (byte)1;
                        }

                        // Unit 1 is the base unit and always gets factor 1. A missing unit number
                        // leaves its card fields unset here.
                        var birim1 = projectAddViewModel.StokBirimleri.Find(delegate (StockUnitAddViewModelHDF pack)
                        {
                            return pack.BirimNo == 1 && Tools.getstring(pack.BirimAdi).Length > 0;
                        }
                        );

                        if (birim1 != null)
                        {
                            erpStok.sto_birim1_ad = birim1.BirimAdi.Trim().ToUpper();
                            erpStok.sto_birim1_katsayi = 1;
                            erpStok.sto_birim1_agirlik = 0;
                            erpStok.sto_birim1_en = 0;
                            erpStok.sto_birim1_boy = 0;
                            erpStok.sto_birim1_yukseklik = 0;
                            erpStok.sto_birim1_dara = 0;
                        }

                        var birim2 = projectAddViewModel.StokBirimleri.Find(delegate (StockUnitAddViewModelHDF pack)
                        {
                            return pack.BirimNo == 2 && Tools.getstring(pack.BirimAdi).Length > 0;
                        }
                        );

                        if (birim2 != null)
                        {
                            erpStok.sto_birim2_ad = birim2.BirimAdi.Trim().ToUpper();
                            // Units 2 and 3 store the negated factor. Example: Katsayi 12 on unit
                            // 2 gives sto_birim2_katsayi -12.
                            erpStok.sto_birim2_katsayi = -1 * Tools.getdeci(birim2.Katsayi);
                            erpStok.sto_birim2_agirlik = 0;
                            erpStok.sto_birim2_en = 0;
                            erpStok.sto_birim2_boy = 0;
                            erpStok.sto_birim2_yukseklik = 0;
                            erpStok.sto_birim2_dara = 0;
                        }


                        var birim3 = projectAddViewModel.StokBirimleri.Find(delegate (StockUnitAddViewModelHDF pack)
                        {
                            return pack.BirimNo == 3 && Tools.getstring(pack.BirimAdi).Length > 0;
                        }
                        );

                        if (birim3 != null)
                        {
                            erpStok.sto_birim3_ad = birim3.BirimAdi.Trim().ToUpper();
                            erpStok.sto_birim3_katsayi = -1 * Tools.getdeci(birim3.Katsayi);
                            erpStok.sto_birim3_agirlik = 0;
                            erpStok.sto_birim3_en = 0;
                            erpStok.sto_birim3_boy = 0;
                            erpStok.sto_birim3_yukseklik = 0;
                            erpStok.sto_birim3_dara = 0;
                        }

                        erpStok.sto_Guid = Guid.NewGuid();
                        // A failed card insert rolls back before anything else has been written in
                        // the transaction.
                        defaultReturn = erpStok.Insert(cmd, o);
                        if (!defaultReturn.Basarili)
                        {
                            sqlTransaction.Rollback();
                            return new ErrorDataResult<ProjectAddViewModel>($"Stok Kayıt Hatası: {defaultReturn.Sonuc}");
                        }

                        // Copies every accounting code from the STOK_MUHASEBE_GRUPLARI row whose
                        // code equals the chosen group into the new card, matched by sto_kod. The
                        // affected row count is not checked, so a group with no row leaves the
                        // codes empty without an error.
                        cmd.CommandText = @"UPDATE STOKLAR    
SET
sto_muh_kod = stmuh_muh_kod
, sto_muh_Iade_kod = stmuh_iade_muh_kod, sto_muh_sat_muh_kod = stmuh_YurtIciSatMuhK, sto_muh_satIadmuhkod = stmuh_SatIadeMuhKod, sto_muh_sat_isk_kod = stmuh_SatIskMuhKod, sto_muh_aIiskmuhkod = stmuh_Al_IskMKod, sto_muh_satmalmuhkod = stmuh_SatMalMuhKod, sto_yurtdisi_satmuhk = stmuh_YurtDisiSatMuh, sto_ilavemasmuhkod = stmuh_ilavemasmuhkod, sto_yatirimtesmuhkod = stmuh_yatirimtesmuhkod, sto_depsatmuhkod = stmuh_depsatmuhkod, sto_depsatmalmuhkod = stmuh_depsatmalmuhkod, sto_bagortsatmuhkod = stmuh_bagortsatmuhkod, sto_bagortsatIadmuhkod = stmuh_bagortsatIadmuhkod, sto_bagortsatIskmuhkod = stmuh_bagortsatIskmuhkod, sto_satfiyfarkmuhkod = stmuh_satfiyfarkmuhkod, sto_yurtdisisatmalmuhkod = stmuh_yurtdisisatmalmuhkod, sto_bagortsatmalmuhkod = stmuh_bagortsatmalmuhkod, sto_ufrsfark_kod = stmuh_ufrsfark_kod, sto_iade_ufrsfark_kod = stmuh_iade_ufrsfark_kod, sto_yurticisat_ufrsfark_kod = stmuh_yurticisat_ufrsfark_kod, sto_satiade_ufrsfark_kod = stmuh_satiade_ufrsfark_kod, sto_satisk_ufrsfark_kod = stmuh_satisk_ufrsfark_kod, sto_alisk_ufrsfark_kod = stmuh_alisk_ufrsfark_kod, sto_satmal_ufrsfark_kod = stmuh_satmal_ufrsfark_kod, sto_yurtdisisat_ufrsfark_kod = stmuh_yurtdisisat_ufrsfark_kod, sto_ilavemas_ufrsfark_kod = stmuh_ilavemas_ufrsfark_kod, sto_yatirimtes_ufrsfark_kod = stmuh_yatirimtes_ufrsfark_kod, sto_depsat_ufrsfark_kod = stmuh_depsat_ufrsfark_kod, sto_depsatmal_ufrsfark_kod = stmuh_depsatmal_ufrsfark_kod, sto_bagortsat_ufrsfark_kod = stmuh_bagortsat_ufrsfark_kod, sto_bagortsatiade_ufrsfark_kod = stmuh_bagortsatiade_ufrsfark_kod, sto_bagortsatisk_ufrsfark_kod = stmuh_bagortsatisk_ufrsfark_kod, sto_satfiyfark_ufrsfark_kod = stmuh_satfiyfark_ufrsfark_kod, sto_yurtdisisatmal_ufrsfark_kod = stmuh_yurtdisisatmal_ufrsfark_kod, sto_bagortsatmal_ufrsfark_kod = stmuh_bagortsatmal_ufrsfark_kod, sto_uretimmaliyet_ufrsfark_kod = stmuh_uretimmaliyet_ufrsfark_kod, sto_uretimkapasite_ufrsfark_kod = stmuh_uretimkapasite_ufrsfark_kod, sto_degerdusuklugu_ufrs_kod = stmuh_degerdusuklugu_ufrs_kod     FROM STOKLAR with(nolock), STOK_MUHASEBE_GRUPLARI with(nolock)                               WHERE(sto_kod = @StokKodu) and(stmuh_kod = @MuhasebeGrupKodu)";
                        // The command is shared by every step, so its parameters are cleared
                        // before this statement's two are added; the same pattern repeats before
                        // each raw SQL below.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@StokKodu", erpStockCode);
                        cmd.Parameters.AddWithValue("@MuhasebeGrupKodu", projectAddViewModel.MuhasebeGrupKodu);
                        cmd.ExecuteNonQuery();

                        // Mapping row that ties the local StockId, department and accounting group
                        // to the new ERP stock code.
                        valtavoStockErpCodes.CreatedBy = o.session.userid;
                        valtavoStockErpCodes.CreatedDate = DateTime.Now;
                        valtavoStockErpCodes.IsActive = true;
                        valtavoStockErpCodes.StockId = projectAddViewModel.StockId;
                        valtavoStockErpCodes.ErpStockId = erpStockCode;
                        valtavoStockErpCodes.DepartmentCode = projectAddViewModel.DepartmanKodu;
                        valtavoStockErpCodes.MuhasebeGrupKodu = projectAddViewModel.MuhasebeGrupKodu;


                        defaultReturn = valtavoStockErpCodes.Insert(cmd);
                        if (!defaultReturn.Basarili)
                        {
                            sqlTransaction.Rollback();
                            return new ErrorDataResult<ProjectAddViewModel>($"Erp Stok Kayıt Hatası: {defaultReturn.Sonuc}");
                        }

                        // Writes one unit row per named unit in BirimNo order, reusing one object.
                        // Each pass sets every field below and a new guid. Katsayi is stored as
                        // entered here, not negated as on the card.
                        foreach (var item in projectAddViewModel.StokBirimleri.Where(x => Tools.getstring(x.BirimAdi).Length > 0).OrderBy(x => x.BirimNo))
                        {
                            stokBirim.br_guid = Guid.NewGuid();
                            stokBirim.br_createdate = DateTime.Now;
                            stokBirim.br_lastupdate = DateTime.Now;
                            stokBirim.br_createuser = o.session.userid;
                            stokBirim.br_lastupuser = o.session.userid;

                            stokBirim.br_stokkodu = erpStockCode;
                            stokBirim.br_birimno = item.BirimNo;
                            stokBirim.br_birimadi = Tools.getstring(item.BirimAdi).Trim().ToUpper();
                            stokBirim.br_katsayi = Tools.getdeci(item.Katsayi);
                            stokBirim.br_agirlik = 0;
                            stokBirim.br_dara = 0;
                            stokBirim.br_en = 0;
                            stokBirim.br_boy = 0;
                            stokBirim.br_yukseklik = 0;
                            stokBirim.OtomatikBarkodOlustur = Tools.getbyte(item.OtomatikBarkod);
                            // A barcode is written only when automatic barcode is Evet and a
                            // barcode number is given. Otherwise the unit row is still inserted
                            // without one.
                            if (item.OtomatikBarkod == Reel.Entities.Enums.YesNoTypes.Evet)
                            {
                                stokBirim.BarkodNumarasi = Tools.getstring(item.BarkodNo).Trim();

                                if (!string.IsNullOrEmpty(item.BarkodNo))
                                {
                                    // Looks for the barcode already in use. A successful ReadData
                                    // means a row was found, and the whole operation aborts with
                                    // the stock code that already holds it.
                                    cmd.CommandText = "SELECT * FROM BARKOD_TANIMLARI with(NOLOCK) where bar_kodu=@barkod";
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@barkod", Tools.getstring(item.BarkodNo));
                                    if (barkodError.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                                    {
                                        sqlTransaction.Rollback();
                                        return new ErrorDataResult<ProjectAddViewModel>($"Girmiş olduğunuz barkod {barkodError.bar_stokkodu} stok kodunda kullanılmıştır!");
                                    }

                                    // Temizle clears the fields loaded by the lookup before the
                                    // object is refilled for the insert. bar_birimpntr links the
                                    // barcode to this unit's number.
                                    barkodError.Temizle();
                                    barkodError.bar_fileid = 15;
                                    barkodError.bar_create_user = o.session.erp.erpuserno;
                                    barkodError.bar_create_date = DateTime.Now;
                                    barkodError.bar_lastup_date = DateTime.Now;
                                    barkodError.bar_lastup_user = o.session.erp.erpuserno;
                                    barkodError.bar_stokkodu = erpStockCode;
                                    // BarkodNo cannot be null here, because the IsNullOrEmpty
                                    // check above already passed.
                                    barkodError.bar_kodu = item.BarkodNo.Trim();
                                    barkodError.bar_birimpntr = (byte)item.BirimNo;
                                    barkodError.bar_Guid = Guid.NewGuid();
                                    defaultReturn = barkodError.Insert(cmd, o);
                                    if (!defaultReturn.Basarili)
                                    {
                                        sqlTransaction.Rollback();
                                        return new ErrorDataResult<ProjectAddViewModel>($"Barkod Kayıt Hatası: {defaultReturn.Sonuc}");
                                    }
                                }
                            }
                            // Runs for every named unit, whether or not a barcode was added for
                            // it.
                            defaultReturn = stokBirim.Insert(cmd);
                            if (!defaultReturn.Basarili)
                            {
                                sqlTransaction.Rollback();
                                return new ErrorDataResult<ProjectAddViewModel>($"Stok Birim Kayıt Hatası: {defaultReturn.Sonuc}");
                            }

                        }

                        // A customer code mapping is created when either the code or the name is
                        // given. A missing one is stored as whatever Tools.getstring returns for
                        // it. Both mappings use mcod_tipi 0.
                        if (!string.IsNullOrEmpty(projectAddViewModel.CustomerStockCode) || !string.IsNullOrEmpty(projectAddViewModel.CustomerStockName))
                        {
                            MULTIKOD_TANIMLARI_MDL multiKodMdl = new MULTIKOD_TANIMLARI_MDL();
                            ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI musteriStok = new ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI();
                            musteriStok.mcod_carikodu = projectAddViewModel.MusteriKodu.Trim();
                            musteriStok.mcod_stokkod = erpStockCode;
                            musteriStok.mcod_caristok_kod = Tools.getstring(projectAddViewModel.CustomerStockCode).Trim().ToUpper();
                            musteriStok.mcod_caristok_ismi = Tools.getstring(projectAddViewModel.CustomerStockName).Trim().ToUpper();
                            musteriStok.mcod_tipi = 0;
                            defaultReturn = multiKodMdl.Kaydet(o, musteriStok);
                            if (!defaultReturn.Basarili)
                            {
                                sqlTransaction.Rollback();
                                return new ErrorDataResult<ProjectAddViewModel>($"Müşteri Stok Kayıt Hatası: {defaultReturn.Sonuc}");
                            }
                        }

                        // Same as the customer mapping, but keyed by the supplier account code,
                        // which is not trimmed.
                        if (!string.IsNullOrEmpty(projectAddViewModel.SupplierModelNo) || !string.IsNullOrEmpty(projectAddViewModel.SupplierStockName))
                        {
                            MULTIKOD_TANIMLARI_MDL multiKodMdl = new MULTIKOD_TANIMLARI_MDL();
                            ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI musteriStok = new ReelClassLibrary.MIKRO.Tables.MULTIKOD_TANIMLARI();
                            musteriStok.mcod_carikodu = projectAddViewModel.TedarikciKodu;
                            musteriStok.mcod_stokkod = erpStockCode;
                            musteriStok.mcod_caristok_kod = Tools.getstring(projectAddViewModel.SupplierModelNo).Trim().ToUpper();
                            musteriStok.mcod_caristok_ismi = Tools.getstring(projectAddViewModel.SupplierStockName).Trim().ToUpper();
                            musteriStok.mcod_tipi = 0;
                            defaultReturn = multiKodMdl.Kaydet(o, musteriStok);
                            if (!defaultReturn.Basarili)
                            {
                                sqlTransaction.Rollback();
                                return new ErrorDataResult<ProjectAddViewModel>($"Tedarikçi Stok Kayıt Hatası: {defaultReturn.Sonuc}");
                            }
                        }
                    }

                    // Runs in both branches. Example: stock "vida" and project "a1" give
                    // "VIDA-A1".
                    string projeAdi = $"{projectAddViewModel.StockName.ToUpper().Trim()}-{projectAddViewModel.ProjectName.ToUpper().Trim()}";
                    erpProje.Temizle();
                    erpProje.pro_fileid = 176;
                    erpProje.pro_create_date = DateTime.Now;
                    erpProje.pro_create_user = o.session.erp.erpuserno;
                    erpProje.pro_lastup_date = DateTime.Now;
                    erpProje.pro_lastup_user = o.session.erp.erpuserno;
                    erpProje.pro_special1 = "RCBT";
                    erpProje.pro_kodu = erpProjectCode;
                    // A name longer than 40 characters is split at the last space inside its first
                    // 40 characters, and the rest goes to the description. Example: a 50-character
                    // name whose last early space is at index 31 gives a 31-character pro_adi and
                    // a 19-character pro_aciklama, each trimmed. With no space, or one only at
                    // index 0, the cut falls at 40.
                    if (projeAdi.Length > 40)
                    {
                        var sonSpace = projeAdi.Substring(0, 40).LastIndexOf(' ');
                        if (sonSpace <= 0)
                        {
                            sonSpace = 40;
                        }
                        erpProje.pro_adi = projeAdi.Substring(0, sonSpace).Trim();
                        erpProje.pro_aciklama = projeAdi.Substring(sonSpace).Trim();
                    }
                    else
                    {
                        erpProje.pro_adi = projeAdi.Trim();
                        erpProje.pro_aciklama = string.Empty;
                    }

                    // The supplier code goes into pro_musterikodu, the local project code into
                    // pro_baslangic_gecikmesebep and the customer code into
                    // pro_bitis_gecikmesebep.
                    erpProje.pro_musterikodu = projectAddViewModel.TedarikciKodu;
                    erpProje.pro_teminat_doviz_cinsi = (byte)projectAddViewModel.DovizNo;
                    erpProje.pro_bolgekodu = projectAddViewModel.DepartmanKodu;
                    erpProje.pro_baslangic_gecikmesebep = projectCode;
                    erpProje.pro_bitis_gecikmesebep = projectAddViewModel.MusteriKodu;
                    erpProje.pro_Guid = Guid.NewGuid();
                    erpProje.pro_RECid_RECno = o.GetRandomRECidRECno();
                    // A failed project insert rolls back the stock card and units written earlier
                    // in the same transaction.
                    defaultReturn = erpProje.Insert(cmd, Oturum.o);
                    if (!defaultReturn.Basarili)
                    {
                        sqlTransaction.Rollback();
                        return new ErrorDataResult<ProjectAddViewModel>($"Proje Kayıt Hatası: {defaultReturn.Sonuc}");
                    }

                    // The import file mirrors the project: same code, the possibly shortened name,
                    // and the supplier as seller. The accounting group is fixed to "01" and the
                    // delivery type to 12.
                    erpIthalat.Temizle();
                    erpIthalat.ith_fileid = 119;
                    erpIthalat.ith_create_date = DateTime.Now;
                    erpIthalat.ith_create_user = o.session.erp.erpuserno;
                    erpIthalat.ith_lastup_date = DateTime.Now;
                    erpIthalat.ith_lastup_user = o.session.erp.erpuserno;
                    erpIthalat.ith_special1 = "RCBT";
                    erpIthalat.ith_kodu = erpProje.pro_kodu;
                    erpIthalat.ith_ismi = erpProje.pro_adi;
                    erpIthalat.ith_satici = erpProje.pro_musterikodu;
                    erpIthalat.ith_dovizcinsi = (byte)projectAddViewModel.DovizNo;
                    erpIthalat.ith_MuhGrupKodu = "01";
                    erpIthalat.ith_RECid_RECno = o.GetRandomRECidRECno();
                    erpIthalat.ith_teslimsekli = (byte)12;
                    erpIthalat.ith_Guid = Guid.NewGuid();
                    defaultReturn = erpIthalat.Insert(cmd, Oturum.o);
                    if (!defaultReturn.Basarili)
                    {
                        sqlTransaction.Rollback();
                        return new ErrorDataResult<ProjectAddViewModel>($"İthalat Kayıt Hatası: {defaultReturn.Sonuc}");
                    }

                    // Fills the twenty cost account codes and the goods-cost code from the import
                    // accounting group row that matches the file's group, found by file code. As
                    // with the stock update, the affected row count is not checked.
                    cmd.CommandText = @"update ITHALAT_DOSYALARI
set
 ith_MuhKodu_1=IthMuh_navlun_muh_kod
,ith_MuhKodu_2=IthMuh_sigorta_muh_kod
,ith_MuhKodu_3=IthMuh_gumruk_muh_kod
,ith_MuhKodu_4=IthMuh_banka_muh_kod
,ith_MuhKodu_5=IthMuh_diger1_muh_kod
,ith_MuhKodu_6=IthMuh_diger2_muh_kod
,ith_MuhKodu_7=IthMuh_diger3_muh_kod
,ith_MuhKodu_8=IthMuh_diger4_muh_kod
,ith_MuhKodu_9=IthMuh_diger5_muh_kod
,ith_MuhKodu_10=IthMuh_diger6_muh_kod
,ith_MuhKodu_11=IthMuh_diger7_muh_kod
,ith_MuhKodu_12=IthMuh_diger8_muh_kod
,ith_MuhKodu_13=IthMuh_diger9_muh_kod
,ith_MuhKodu_14=IthMuh_diger10_muh_kod
,ith_MuhKodu_15=IthMuh_diger11_muh_kod
,ith_MuhKodu_16=IthMuh_diger12_muh_kod
,ith_MuhKodu_17=IthMuh_diger13_muh_kod
,ith_MuhKodu_18=IthMuh_diger14_muh_kod
,ith_MuhKodu_19=IthMuh_diger15_muh_kod
,ith_MuhKodu_20=IthMuh_diger16_muh_kod
,ith_MalBedeliMuhKodu=IthMuh_MalBedeliMuhKodu
 from ITHALAT_DOSYALARI with(nolock) inner join ITHALAT_MUHASEBE_GRUPLARI with(nolock) on IthMuh_kod=ith_MuhGrupKodu where ith_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", erpIthalat.ith_kodu);
                    cmd.ExecuteNonQuery();


                    // The local project row uses zero account and main project ids. Its name is
                    // the full projeAdi, not the 40-character cut, and ErpProjectId links it to
                    // the ERP project.
                    erpHedeflerProject.CreatedBy = o.session.userid;
                    erpHedeflerProject.CreatedDate = DateTime.Now;
                    erpHedeflerProject.IsActive = true;
                    erpHedeflerProject.CurrentAccountId = 0;
                    erpHedeflerProject.InvoiceCurrentAccountId = 0;
                    erpHedeflerProject.MainProjectId = 0;
                    erpHedeflerProject.Code = projectCode;
                    erpHedeflerProject.Name = projeAdi.Trim();
                    erpHedeflerProject.Maturity = 0;
                    erpHedeflerProject.Description = Tools.getstring(projectAddViewModel.ProjectTagName);
                    erpHedeflerProject.ErpProjectId = erpProjectCode;
                    defaultReturn = erpHedeflerProject.Insert(cmd);
                    if (!defaultReturn.Basarili)
                    {
                        sqlTransaction.Rollback();
                        return new ErrorDataResult<ProjectAddViewModel>($"Stok Proje Kayıt Hatası: {defaultReturn.Sonuc}");
                    }


                    // After a successful insert, Sonuc carries the new row id. It is parsed here
                    // because the link row below needs it as ProjectId.
                    erpHedeflerProject.Id = Tools.Tamsayi(defaultReturn.Sonuc);

                    // The link row ties the ERP project code and ERP stock code to the local
                    // project id and local stock id. It also stores row number 0, fixed type
                    // strings, the locked flag, the order type, the currency and the GTIP code.
                    stokProje.ps_guid = Guid.NewGuid();
                    stokProje.ps_createdate = DateTime.Now;
                    stokProje.ps_createuser = o.session.userid;
                    stokProje.ps_lastupdate = DateTime.Now;
                    stokProje.ps_lastupuser = o.session.userid;
                    stokProje.ps_projekodu = erpProjectCode;
                    stokProje.ps_satirno = 0;
                    stokProje.ps_stokkodu = erpStockCode;
                    stokProje.ProjectId = erpHedeflerProject.Id;
                    stokProje.StockId = projectAddViewModel.StockId;
                    stokProje.KimlikTuru = "Tek";
                    stokProje.StokTipi = "GIRISCIKIS";
                    stokProje.IsLocked = true;
                    stokProje.SiparisTipi = projectAddViewModel.SiparisTipi;
                    stokProje.DovizNo = projectAddViewModel.DovizNo;
                    stokProje.GTIPKodu = Tools.getstring(projectAddViewModel.GTIPKodu).Trim();

                    defaultReturn = stokProje.Insert(cmd);
                    if (!defaultReturn.Basarili)
                    {
                        sqlTransaction.Rollback();
                        return new ErrorDataResult<ProjectAddViewModel>($"Stok Proje Kayıt Hatası: {defaultReturn.Sonuc}");
                    }

                    // The model is filled before Commit but is only returned on the success path
                    // below.
                    projectAddViewModel.ErpStockId = erpStockCode;
                    projectAddViewModel.ProjectId = erpHedeflerProject.Id;
                    projectAddViewModel.ProjectCode = projectCode;

                    // Commit runs only when every insert before it succeeded, so every record
                    // above is saved or none are.
                    sqlTransaction.Commit();
                }

                return new SuccessDataResult<ProjectAddViewModel>(projectAddViewModel);
            }
            catch(Exception e)
            {
                // Any exception anywhere in the method, including the connection, SQL or commit,
                // becomes an error result carrying the full exception text instead of propagating.
                return new ErrorDataResult<ProjectAddViewModel>(e.ToString());
            }
        }
    }
}
