/*
 * Lets the user pick loading documents from a server-provided list and merges their data into the
 * form's in-memory lists: stock rows (_dataStok), containers (dsKonteyners), per-container stock
 * (dsStokDagilimi), default costs (_dataMasraf) and default taxes (_dataVergi). The AntrepoSec
 * flag chooses between two paths. On the first path a firm must be chosen, and each selected row's
 * stock, containers, costs and taxes are fetched and merged. The invoice total, currency and
 * joined Konsimento numbers are then written to the form. On the other path each selected row sets
 * _id, calls Yerlestir and, for imports, reloads containers and costs. Server results arrive as
 * JSON in returns.Sonuc, and the grids are refreshed at the end.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Net.Http;
using TeldaRia;
using DevExpress.XtraPrinting;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.PririLia.DisTicaret;
using Newtonsoft.Json;
using static ZallaNix.SatınAlmaYonetimi.Operasyonlar.mdl_244_YurticiMalKabul;
using static ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu;
using static ZallaNix.IthalatYonetimi.Kartlar.mdl_245_IthalatMasrafIsimleri;
using static JalmeRia.Params;
using REEL_OSR_YUKLEME = ZallaNix.SatınAlmaYonetimi.Operasyonlar.mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void btnYuklemeListesi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                

                // AntrepoSec is forced true for _import or _DepoSevk. Otherwise it keeps whatever
                // value it already has, and that value picks the branch used for every selected
                // row below.
                if(_import || _DepoSevk)
                {
                    AntrepoSec = true;
                }


                DefaultReturn returns;
                // Only the non-AntrepoSec path needs a firm. Its code is read from the Tag of
                // txtCariFirmaUnvan and must pass _mdlcari.ReadData before any list is requested.
                if (!AntrepoSec)
                {
                    


                    // An empty firm code stops here, before the Loading window is shown, so there
                    // is nothing to close on this exit.
                    if (string.IsNullOrEmpty(txtCariFirmaUnvan.Tag.getstring()))
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Firma Seçiniz!");
                        txtFirma.Focus();
                        return;
                    }
                    returns = _mdlcari.ReadData(Utilities.Oturum.o, txtCariFirmaUnvan.Tag.getstring());
                    if (!returns.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, returns.Sonuc);
                        txtFirma.Focus();
                        return;
                    }
                }

                // The Loading window opened here is closed either in the failure branch below or
                // just before the picker dialog opens.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The firm code is passed even on the AntrepoSec path, where it may be empty. On
                // success, Sonuc holds a JSON table. On failure, it holds the message shown to the
                // user.
                returns = _mdl.YüklemeEvrakListesi(txtCariFirmaUnvan.Tag.getstring(),AntrepoSec);
                if (!returns.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the modal message box is up and re-enabled
                    // afterwards, so the user cannot act on the form behind the box.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The loop below reads these columns by name: ID, FaturaTutar, Konsimento No,
                // KapSayisi and Döviz Cinsi. Renaming one on the server side breaks the lookups.
                DataTable DataEvrak = JsonConvert.DeserializeObject<DataTable>(returns.Sonuc);
                UserControl.F10 control = new UserControl.F10(DataEvrak, this.Size, this.Location, true, false);

                // The auto filter row lets the user narrow the document list before selecting
                // rows.
                control.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                SharedForms.Loading.Close();
                // The form stays disabled while the picker is open and is only re-enabled after
                // the picker is disposed near the end of the method.
                this.Enabled = false;
                control.ShowDialog();
                // These accumulate across selected rows. anakonsimento gets ";" plus each
                // Konsimento No, so rows A1 and B2 give ";A1;B2". guncellenecek holds the currency
                // seen so far. Fatura sums FaturaTutar, and kapsayisi sums KapSayisi.
                string anakonsimento = "";
                string guncellenecek = "";
                decimal Fatura = 0;
                int kapsayisi = 0;
                // Nothing is merged unless the picker reports a selection. The dispose, re-enable
                // and grid refresh calls after this block run either way.
                if (control.selected)
                {
                    // These are grid row handles, used to read each row's cells back from the
                    // picker.
                    var selectedids = control.GetSelectedRows();
                    for (var i = 0; i < selectedids.Count(); i++)
                    {
                        if (AntrepoSec == false)
                        {
                            // lblID.Caption is overwritten on every pass, so after the loop it
                            // holds the ID of the last selected row.
                            Guid id = Tools.getguid(control.GetRowCellValue(selectedids[i], "ID"));
                            lblID.Caption = id.getstring();
                            Fatura += Tools.getdeci(control.GetRowCellValue(selectedids[i], "FaturaTutar"));
                            anakonsimento = anakonsimento + ";" + Tools.getstring(control.GetRowCellValue(selectedids[i], "Konsimento No"));
                            kapsayisi += Tools.Tamsayi(control.GetRowCellValue(selectedids[i], "KapSayisi"));
                            // The first row sets the currency, and any later row with a different
                            // Döviz Cinsi aborts. For example, USD, USD, EUR stops at the third
                            // row. Rows already merged stay in the lists, and the totals and
                            // refresh calls below are skipped.
                            if (guncellenecek != "" && guncellenecek != Tools.getstring(control.GetRowCellValue(selectedids[i], "Döviz Cinsi")))
                            {
                                SharedForms.Loading.Close();
                                this.Enabled = false;
                                _tl.MesajGoster(this.Text, "Farklı Döviz Cinsleri Bir Arada Olamaz", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            guncellenecek = Tools.getstring(control.GetRowCellValue(selectedids[i], "Döviz Cinsi"));

                            // Stock detail lines for this document come back as a JSON list, keyed
                            // later by project and stock code.
                            returns = _mdl.StokDetayBilgisi(id);
                            if (!returns.Basarili)
                            {
                                SharedForms.Loading.Close();
                                this.Enabled = false;
                                _tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            List<REEL_ITHALAT_TAKIP_STOK_DETAY> DataStokDetay = JsonConvert.DeserializeObject<List<REEL_ITHALAT_TAKIP_STOK_DETAY>>(returns.Sonuc);

                            // Stock lines merge on the pair (ProjeKodu, StokKodu). A new pair adds
                            // one stock row holding a single detail copy. A known pair adds its
                            // quantities to the existing row and appends the detail. For example,
                            // S1/P with 10 from one document and 5 from another gives one row with
                            // YuklenenMiktar 15 and two details.
                            foreach (var itemdetay in DataStokDetay)
                            {
                                REEL_ITHALAT_TAKIP_STOK itemstok = new REEL_ITHALAT_TAKIP_STOK();
                                REEL_ITHALAT_TAKIP_STOK_DETAY itemdet = new REEL_ITHALAT_TAKIP_STOK_DETAY();
                                if (!_dataStok.Any(x => x.ProjeKodu == itemdetay.ProjeKodu && x.StokKodu == itemdetay.StokKodu))
                                {
                                    itemdet.StokKodu = itemdetay.StokKodu;
                                    itemdet.StokIsmi = itemdetay.StokIsmi;
                                    itemdet.ProjeKodu = itemdetay.ProjeKodu;
                                    itemdet.OsrId = itemdetay.OsrId;
                                    itemdet.YuklenenMiktar = itemdetay.YuklenenMiktar;
                                    itemdet.YuklenenMiktar2 = itemdetay.YuklenenMiktar2;
                                    itemdet.YuklenenMiktar6 = itemdetay.YuklenenMiktar6;
                                    itemdet.Birim = itemdetay.Birim;

                                    itemstok.StokKodu = itemdetay.StokKodu;
                                    itemstok.StokIsmi = itemdetay.StokIsmi;
                                    itemstok.ProjeKodu = itemdetay.ProjeKodu;
                                    itemstok.YuklenenMiktar = itemdetay.YuklenenMiktar;
                                    // YuklemeMiktarı starts equal to the loaded quantity and is
                                    // increased alongside it in the merge branch.
                                    itemstok.YuklemeMiktarı = itemdetay.YuklenenMiktar;
                                    // Sirano is the list count plus one, so rows appended in turn
                                    // are numbered 1, 2, 3 and so on.
                                    itemstok.Sirano = Tools.Tamsayi(_dataStok.Count()) + 1;
                                    itemstok.Birim = itemdetay.Birim;
                                    itemstok.YuklenenMiktar2 = itemdetay.YuklenenMiktar2;
                                    itemstok.YuklenenMiktar6 = itemdetay.YuklenenMiktar6;
                                    
                                    itemstok.StokDetay.Add(itemdet);
                                    _dataStok.Add(itemstok);
                                }
                                else
                                {
                                    // ToList takes a snapshot before the loop, and break stops
                                    // after the first match. Only the first row with this pair
                                    // receives the added quantities and the detail.
                                    foreach (var item in _dataStok.Where(x => x.StokKodu == itemdetay.StokKodu && x.ProjeKodu == itemdetay.ProjeKodu).ToList())
                                    {
                                        item.YuklenenMiktar += itemdetay.YuklenenMiktar;
                                        item.YuklemeMiktarı += itemdetay.YuklenenMiktar;
                                        item.YuklenenMiktar2 += itemdetay.YuklenenMiktar2;
                                        item.YuklenenMiktar6 += itemdetay.YuklenenMiktar6;
                                        itemdet.StokIsmi = itemdetay.StokIsmi;
                                        itemdet.StokKodu = itemdetay.StokKodu;
                                        itemdet.ProjeKodu = itemdetay.ProjeKodu;
                                        itemdet.OsrId = itemdetay.OsrId;
                                        itemdet.YuklenenMiktar = itemdetay.YuklenenMiktar;
                                        itemdet.YuklenenMiktar2 = itemdetay.YuklenenMiktar2;
                                        itemdet.YuklenenMiktar6 = itemdetay.YuklenenMiktar6;
                                        itemdet.Birim = itemdetay.Birim;
                                        item.StokDetay.Add(itemdet);
                                        break;
                                    }

                                }
                            }

                            //Konteyner Detayları
                            returns = _mdl.KonteynerBilgisi(id);
                            // A container lookup failure aborts the whole selection in the same
                            // way as the stock lookup above.
                            if (!returns.Basarili)
                            {
                                SharedForms.Loading.Close();
                                this.Enabled = false;
                                _tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.Enabled = true;
                                return;
                            }
                            List<Konteynir> DataKonteyner = JsonConvert.DeserializeObject<List<Konteynir>>(returns.Sonuc);
                            // Each KonteynerNo is added to dsKonteyners once. ToplamMiktar is the
                            // sum of StokMiktar over that container's rows in this response only.
                            // For example, rows of 4 and 6 for container C give 10.
                            foreach (var item in DataKonteyner)
                            {
                                if (!dsKonteyners.Any(x => x.KonteynerNo == item.KonteynerNo))
                                {
                                    item.ToplamMiktar = DataKonteyner.Where(x => x.KonteynerNo == item.KonteynerNo).Sum(x => x.StokMiktar).getdeci();
                                    item.Sirano = (int)(dsKonteyners.Count() + 1);
                                    dsKonteyners.Add(item);
                                }
                                KonteynirStokDagilimi itemstok = new KonteynirStokDagilimi();
                                // Distribution entries are unique per (KonteynerNo, StokKodu).
                                // Miktar sums that pair within this response. The two extra
                                // quantities come from StokBirimHesapla with this row's StokMiktar
                                // and unit selectors 2 and 6.
                                if (!dsStokDagilimi.Any(x => x.KonteynerNo == item.KonteynerNo && x.StokKodu == item.Stokkodu))
                                {
                                    itemstok.KonteynerNo = item.KonteynerNo;
                                    itemstok.StokKodu = Tools.getstring(item.Stokkodu);
                                    itemstok.StokIsmi = Tools.getstring(item.StokIsmi);
                                    itemstok.Miktar = (DataKonteyner.Where(x => x.KonteynerNo == item.KonteynerNo && x.Stokkodu == item.Stokkodu).Sum(x => x.StokMiktar)).getdeci();
                                    itemstok.KayitID = Tools.getguid(item.YuklemeKonteynerStokID);
                                    itemstok.Birim = Tools.getstring(item.Birimi);
                                    itemstok.Sirano = (int)(dsStokDagilimi.Count() + 1);
                                    itemstok.YuklenenMiktar2 = _mdlstoklar.StokBirimHesapla(Utilities.Oturum.o, Tools.getstring(item.Stokkodu), 1, Tools.getdeci(item.StokMiktar), 2);
                                    itemstok.YuklenenMiktar6 = _mdlstoklar.StokBirimHesapla(Utilities.Oturum.o, Tools.getstring(item.Stokkodu), 1, Tools.getdeci(item.StokMiktar), 6);
                                    dsStokDagilimi.Add(itemstok);
                                }
                            }

                            // An exception while building costs and taxes is shown as an error,
                            // and processing carries on with the next selected row.
                            try
                            {

                                // The full cost-name list is fetched again for every selected row.
                                // A failed fetch warns and leaves the method.
                                IDataResult<List<REEL_ITHALAT_MASRAFLARI>> GetAll = _mdlMasraflar.GetAll();
                                if (!GetAll.Success) { _tl.ShowWarningMessage(this, this.Text, GetAll.Message); return; }
                                List<REEL_ITHALAT_MASRAFLARI> ithalatkostisimleri = new List<REEL_ITHALAT_MASRAFLARI>();
                                ithalatkostisimleri = GetAll.Data;
                                // These are default non-tax cost names, in im_sirano order. A code
                                // already in _dataMasraf is skipped, so selecting several
                                // documents adds each cost only once. Its supplier lookup still
                                // runs each time.
                                foreach (var item in ithalatkostisimleri.Where(x => x.Varsayilan == true && x.vergi == false).OrderBy(x => x.im_sirano))
                                {
                                    var GetAll2 = _mdlMasraflar.CariGetByMasrafKodu(item.im_masrafkodu);
                                    if (!GetAll2.Success) { _tl.ShowWarningMessage(this, this.Text, GetAll2.Message); return; }
                                    List<Cariler> tedarikcisonuc = new List<Cariler>();
                                    tedarikcisonuc = GetAll2.Data;
                                    if (!_dataMasraf.Any(x=>x.MasrafKodu==item.im_masrafkodu))
                                    {
                                        REEL_ITHALAT_TAKIP_MASRAF itemmasraf = new REEL_ITHALAT_TAKIP_MASRAF();
                                        itemmasraf.DovizCinsi = item.Doviz;
                                        itemmasraf.DovizCinsiNo = item.im_doviz;
                                        itemmasraf.Masraf = item.im_masrafismi;
                                        itemmasraf.Sirano = item.im_sirano;
                                        itemmasraf.MasrafKodu = item.im_masrafkodu;
                                        itemmasraf.FaturaTarihi = null;
                                        itemmasraf.GumrukcuOdeyecek = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayır;
                                        itemmasraf.MasrafDagitim = (ReelClassLibrary.ORTAK.ENUM.MasrafDagitimTipleri)item.im_masrafdagitimtipi;

                                        // For a freight cost, Tutar is the sum of BirimFiyat over
                                        // every container collected so far, including those from
                                        // earlier rows, and its currency comes from the first
                                        // container. For example, containers at 1200 and 800 give
                                        // 2000. With no containers, the document currency is used
                                        // and Tutar is left unset.
                                        if (item.im_navlun == true)
                                        {
                                            if (dsKonteyners.Count() > 0)
                                            {
                                                itemmasraf.Tutar = dsKonteyners.Sum(x => x.BirimFiyat);
                                                itemmasraf.DovizCinsi = dsKonteyners.Select(x => x.Doviz).First();
                                                itemmasraf.DovizCinsiNo = itemmasraf.DovizCinsi.DovizSemboluToDovizno();
                                            }
                                            else
                                            {
                                                itemmasraf.DovizCinsi = guncellenecek.getstring();
                                                itemmasraf.DovizCinsiNo = itemmasraf.DovizCinsi.DovizSemboluToDovizno();
                                            }
                                            // The freight firm is taken from the loading
                                            // document's AcentaCariKodu and AcentaCariUnvan.
                                            returns = _mdlYukleme.YuklemeEvrakGetir(id);
                                            if (!returns.Basarili)
                                            {
                                                SharedForms.Loading.Close();
                                                this.Enabled = false;
                                                _tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                this.Enabled = true;
                                                return;
                                            }
                                            REEL_OSR_YUKLEME DataGet = JsonConvert.DeserializeObject<REEL_OSR_YUKLEME>(returns.Sonuc);
                                            itemmasraf.FirmaKodu = DataGet.Evrak.AcentaCariKodu;
                                            itemmasraf.Firma = DataGet.Evrak.AcentaCariUnvan;

                                        }
                                        // Insurance always takes the selected documents' common
                                        // currency, replacing the cost name's own currency.
                                        if (item.im_sigorta == true)
                                        {
                                            itemmasraf.DovizCinsi = guncellenecek.getstring();
                                            itemmasraf.DovizCinsiNo = itemmasraf.DovizCinsi.DovizSemboluToDovizno();
                                        }
                                        // This cost's amount comes from the AntrepoDamgaVergisi
                                        // parameter when Antrepo is set. Otherwise the amount is
                                        // 0.
                                        if (item.im_masrafkodu == "DAMGA VERGİSİ")
                                        {
                                            Parametre dtp = new Parametre();
                                            if (Antrepo)
                                            {
                                                dtp = p.ParametreOku(Utilities.Oturum.o, 242, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.AntrepoDamgaVergisi);
                                            }
                                            else
                                                dtp.sonuc = 0;
                                            itemmasraf.Tutar = dtp.sonuc.getdeci();
                                        }
                                        // Running after the freight branch, a default supplier for
                                        // this cost replaces the firm set from the loading
                                        // document. The first default supplier wins.
                                        if (tedarikcisonuc.Any(x=>x.imc_varsayilan==true))
                                        {
                                            itemmasraf.FirmaKodu = tedarikcisonuc.Where(x => x.imc_varsayilan == true).Select(x => x.imc_carikodu).First();
                                            itemmasraf.Firma = tedarikcisonuc.Where(x => x.imc_varsayilan == true).Select(x => x.imc_cariunvan).First();
                                        }
                                        // Currency number 0 gets a rate of 1. Other currencies
                                        // keep their default Kur.
                                        if(itemmasraf.DovizCinsiNo==0)
                                        {
                                            itemmasraf.Kur = 1;
                                        }
                                        _dataMasraf.Add(itemmasraf);
                                    }
                                }


                                //VERGİLER
                                foreach (var item in ithalatkostisimleri.Where(x => x.Varsayilan == true && x.vergi == true).OrderBy(x => x.im_sirano))
                                {
                                    // Default taxes are added once per MasrafKodu, in im_sirano
                                    // order. Code "0089" takes the same parameter-driven amount as
                                    // above, and other taxes keep a default Tutar.
                                    if (!_dataVergi.Any(x=>x.MasrafKodu==item.im_masrafkodu))
                                    {
                                        REEL_ITHALAT_TAKIP_VERGI itemvergi = new REEL_ITHALAT_TAKIP_VERGI();
                                        itemvergi.DovizCinsi = item.Doviz;
                                        itemvergi.DovizCinsiNo = item.im_doviz;
                                        itemvergi.MasrafKodu = item.im_masrafkodu;
                                        itemvergi.Masraf = item.im_masrafismi;
                                        itemvergi.Sirano = item.im_sirano;

                                        if (itemvergi.MasrafKodu == "0089")
                                        {
                                            Parametre dtp = new Parametre();
                                            if (Antrepo)
                                            {
                                                dtp = p.ParametreOku(Utilities.Oturum.o, 242, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.AntrepoDamgaVergisi);
                                            }
                                            else
                                                dtp.sonuc = 0;
                                            itemvergi.Tutar = dtp.sonuc.getdeci();
                                        }
                                        _dataVergi.Add(itemvergi);
                                    }
                                }
                                // The tax and cost grids are refreshed after each selected row, so
                                // they reflect every row merged so far.
                                RefreshVergi();
                                RefreshStokMasraf();
                                SharedForms.Loading.Close();
                            }
                            catch (Exception ex)
                            {
                                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                            }
                            // After a document is merged on this path, the firm field is locked,
                            // so later selections stay with the same firm.
                            txtFirma.Enabled = false;
                        }
                        else
                        {
                            #region Antreponda Çıkış Seçenekleri

                            // On this path the ID column is read as an integer into _id, and
                            // Yerlestir runs once per selected row with that value.
                            _id = Tools.Tamsayi(control.GetRowCellValue(selectedids[i], "ID"));
                            Yerlestir();
                            if (_import)
                            {
                                // The container source here is lblID.Caption as a Guid, not the
                                // selected row's ID cell.
                                returns = _mdl.KonteynerBilgisi(lblID.Caption.getguid());
                                if (!returns.Basarili)
                                {
                                    SharedForms.Loading.Close();
                                    this.Enabled = false;
                                    _tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    this.Enabled = true;
                                    return;
                                }
                                List<Konteynir> DataKonteyner = JsonConvert.DeserializeObject<List<Konteynir>>(returns.Sonuc);

                                foreach (var item in DataKonteyner)
                                {
                                    if (!dsKonteyners.Any(x => x.KonteynerNo == item.KonteynerNo))
                                    {
                                        item.ToplamMiktar = DataKonteyner.Where(x => x.KonteynerNo == item.KonteynerNo).Sum(x => x.StokMiktar).getdeci();
                                        item.Sirano = (int)(dsKonteyners.Count() + 1);
                                        dsKonteyners.Add(item);
                                    }
                                    KonteynirStokDagilimi itemstok = new KonteynirStokDagilimi();
                                    // Here distribution entries are unique per KonteynerNo alone,
                                    // with Miktar taken from the single row. A container holding
                                    // S1 with 4 and S2 with 6 yields one entry: S1 with 4.
                                    if (!dsStokDagilimi.Any(x => x.KonteynerNo == item.KonteynerNo))
                                    {
                                        itemstok.KonteynerNo = item.KonteynerNo;
                                        itemstok.StokKodu = Tools.getstring(item.Stokkodu);
                                        itemstok.StokIsmi = Tools.getstring(item.StokIsmi);
                                        itemstok.Miktar = item.StokMiktar.getdeci();
                                        itemstok.KayitID = Tools.getguid(item.YuklemeKonteynerStokID);
                                        itemstok.Birim = Tools.getstring(item.Birimi);
                                        itemstok.Sirano = (int)(dsStokDagilimi.Count() + 1);
                                        itemstok.YuklenenMiktar2 = _mdlstoklar.StokBirimHesapla(Utilities.Oturum.o, Tools.getstring(item.Stokkodu), 1, Tools.getdeci(item.StokMiktar), 2);
                                        itemstok.YuklenenMiktar6 = _mdlstoklar.StokBirimHesapla(Utilities.Oturum.o, Tools.getstring(item.Stokkodu), 1, Tools.getdeci(item.StokMiktar), 6);
                                        dsStokDagilimi.Add(itemstok);
                                    }
                                }
                            }
                            IDataResult<List<REEL_ITHALAT_MASRAFLARI>> GetAll = _mdlMasraflar.GetAll();
                            if (!GetAll.Success) { _tl.ShowWarningMessage(this, this.Text, GetAll.Message); return; }
                            List<REEL_ITHALAT_MASRAFLARI> ithalatkostisimleri = new List<REEL_ITHALAT_MASRAFLARI>();
                            ithalatkostisimleri = GetAll.Data;
                            // The cost name list is read once per selected row, and each default
                            // non-tax cost gets a supplier lookup before any branch decides
                            // whether to use it.
                            foreach (var item in ithalatkostisimleri.Where(x => x.Varsayilan == true && x.vergi == false).OrderBy(x => x.im_sirano))
                            {
                                var GetAll2 = _mdlMasraflar.CariGetByMasrafKodu(item.im_masrafkodu);
                                if (!GetAll2.Success) { _tl.ShowWarningMessage(this, this.Text, GetAll2.Message); return; }
                                List<Cariler> tedarikcisonuc = new List<Cariler>();
                                tedarikcisonuc = GetAll2.Data;
                                REEL_ITHALAT_TAKIP_MASRAF itemmasraf = new REEL_ITHALAT_TAKIP_MASRAF();
                                // Outside import, only the DAMGA VERGİSİ cost is added from this
                                // list. Its Sirano continues the current _dataMasraf numbering,
                                // and no existing entry is checked first.
                                if (!_import)
                                {
                                    if (item.im_masrafkodu == "DAMGA VERGİSİ")
                                    {
                                        itemmasraf.DovizCinsi = item.Doviz;
                                        itemmasraf.DovizCinsiNo = item.im_doviz;
                                        itemmasraf.Masraf = item.im_masrafismi;
                                        itemmasraf.Sirano = _dataMasraf.Count() + 1;
                                        itemmasraf.MasrafKodu = item.im_masrafkodu;
                                        itemmasraf.FaturaTarihi = null;
                                        itemmasraf.GumrukcuOdeyecek = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayır;
                                        var dtp = new Parametre();
                                        if (Antrepo && !_import)
                                        {
                                            dtp = p.ParametreOku(Utilities.Oturum.o, 242, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.AntrepoDamgaVergisi);
                                        }
                                        else
                                            dtp.sonuc = 0;
                                        itemmasraf.Tutar = dtp.sonuc.getdeci();
                                        if(itemmasraf.DovizCinsiNo==0)
                                        {
                                            itemmasraf.Kur = 1;
                                        }
                                        _dataMasraf.Add(itemmasraf);
                                    }
                                }
                                else
                                {
                                    // In import mode every default non-tax cost is appended, with
                                    // no check against existing _dataMasraf entries.
                                    itemmasraf.DovizCinsi = item.Doviz;
                                    itemmasraf.DovizCinsiNo = item.im_doviz;
                                    itemmasraf.Masraf = item.im_masrafismi;
                                    itemmasraf.Sirano = item.im_sirano;
                                    itemmasraf.MasrafKodu = item.im_masrafkodu;
                                    itemmasraf.FaturaTarihi = null;
                                    itemmasraf.GumrukcuOdeyecek = ReelClassLibrary.ORTAK.ENUM.EvetHayir.Hayır;
                                    itemmasraf.MasrafDagitim = (ReelClassLibrary.ORTAK.ENUM.MasrafDagitimTipleri)item.im_masrafdagitimtipi;
                                    if (item.im_navlun == true)
                                    {
                                        // Freight sums BirimFiyat over all collected containers
                                        // and takes the first container's currency. With no
                                        // containers, Tutar and currency keep the cost name's
                                        // values.
                                        if (dsKonteyners.Count() > 0)
                                        {
                                            itemmasraf.Tutar = dsKonteyners.Sum(x => x.BirimFiyat);
                                            itemmasraf.DovizCinsi = dsKonteyners.Select(x => x.Doviz).First();
                                            itemmasraf.DovizCinsiNo = itemmasraf.DovizCinsi.DovizSemboluToDovizno();
                                        }
                                        // Even when there are no containers, the freight firm is
                                        // read from the loading document identified by
                                        // lblID.Caption.
                                        returns = _mdlYukleme.YuklemeEvrakGetir(lblID.Caption.getguid());
                                        if (!returns.Basarili)
                                        {
                                            SharedForms.Loading.Close();
                                            this.Enabled = false;
                                            _tl.MesajGoster(this.Text, returns.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            this.Enabled = true;
                                            return;
                                        }
                                        REEL_OSR_YUKLEME DataGet = JsonConvert.DeserializeObject<REEL_OSR_YUKLEME>(returns.Sonuc);
                                        itemmasraf.FirmaKodu = DataGet.Evrak.AcentaCariKodu;
                                        itemmasraf.Firma = DataGet.Evrak.AcentaCariUnvan;
                                    }
                                    // Insurance here takes its currency from the label
                                    // lbldovizcinsi2 rather than from the selected rows.
                                    if (item.im_sigorta == true)
                                    {
                                        itemmasraf.DovizCinsi = lbldovizcinsi2.Text;
                                        itemmasraf.DovizCinsiNo = lbldovizcinsi2.Text.DovizSemboluToDovizno();
                                    }
                                    if (item.im_masrafkodu == "DAMGA VERGİSİ")
                                    {
                                        Parametre dtp = new Parametre();
                                        if (Antrepo)
                                        {
                                            dtp = p.ParametreOku(Utilities.Oturum.o, 242, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.AntrepoDamgaVergisi);
                                        }
                                        else
                                            dtp.sonuc = 0;
                                        itemmasraf.Tutar = dtp.sonuc.getdeci();
                                    }
                                    // As on the other path, a default supplier replaces any firm
                                    // set by the freight branch.
                                    if (tedarikcisonuc.Any(x => x.imc_varsayilan == true))
                                    {
                                        itemmasraf.FirmaKodu = tedarikcisonuc.Where(x => x.imc_varsayilan == true).Select(x => x.imc_carikodu).First();
                                        itemmasraf.Firma = tedarikcisonuc.Where(x => x.imc_varsayilan == true).Select(x => x.imc_cariunvan).First();
                                    }
                                    if (itemmasraf.DovizCinsiNo == 0)
                                    {
                                        itemmasraf.Kur = 1;
                                    }
                                    _dataMasraf.Add(itemmasraf);
                                }
                                // The cost grid is refreshed once per cost name inside this loop.
                                RefreshStokMasraf();
                            }
                            #endregion
                        }
                    }
                    // Totals are written only outside import. Substring(1, Length - 1) drops the
                    // leading ";". For example, ";A1;B2" becomes "A1;B2". Both invoice fields and
                    // both currency labels get the same values.
                    if (!_import)
                    {
                        clcFaturaDoviz.Value = Fatura;
                        lbldovizcinsi.Text = guncellenecek;
                        txtAnaKonsimento.Text = anakonsimento.Substring(1, anakonsimento.Length.Tamsayi() - 1);
                        clcFaturaDoviz2.Value = Fatura;
                        lbldovizcinsi2.Text = guncellenecek;
                        // Every entry in dsIslemler receives the same joined Konsimento string.
                        foreach (var item in dsIslemler)
                        {
                            item.anakonsimento = anakonsimento.Substring(1, anakonsimento.Length.Tamsayi() - 1);
                        }
                    }
                }
                // After the picker closes, it is disposed, the form is re-enabled, SatirEkle runs
                // and the stock, container and distribution grids are rebuilt from the lists
                // filled above.
                control.Dispose();
                this.Enabled = true;
                SatirEkle();
                RefreshStokGrid();
                RefreshKonteyner();
                RefreshStokDagilimi();


            }
            catch (Exception ex)
            {
            }
        }



    }
}
