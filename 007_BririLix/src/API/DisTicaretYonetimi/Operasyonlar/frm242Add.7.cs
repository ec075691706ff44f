/*
 * Loads one import-tracking record and spreads it over the form's editors, lists and grids.
 * `Yerlestir` asks `_mdl` for the record as JSON, fills the header fields, appends the stock,
 * cost, tax, transit and movement rows to the form's lists, then makes a second request for
 * container lines and groups them by container number. It finishes by calling the code-lookup key
 * handlers directly, so that names appear next to the loaded codes, and by adding one summary
 * movement row. The other handlers control when the additional customs rate can be edited, keep
 * the tax base and invoice difference in step, and open the attachments dialog. Any failed request
 * or exception is shown through `_tl.MesajGoster`, and the form is disabled while the message is
 * open.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Commands;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Services;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Commands;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.DataSourceLoading;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraMap;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Newtonsoft.Json;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.Tables;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.PririLia;
using ReelClassLibrary.PririLia.DisTicaret;
using ReelClassLibrary.Sistem;
using ReelClassLibrary.Sistem.Ortak;
using WelmeVia;
using BririLix;
using BririLix.SharedForms;
using BririLix.Sistem;
using BririLix.Sistem.Kartlar;
using static ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tools = TeldaRia.Tools;
using REEL_ITHALAT_TAKIP = ZallaNix.DisTicaretYonetimi.Operasyonlar.mdl_242_GumrukOperasyonu.REEL_ITHALAT_TAKIP;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm242Add : RibbonForm
    {
        /// <summary>
        /// Fills the form for `_id`. `Antrepo` and `AntrepoSec` are passed to the fetch and later
        /// decide the `IslemTipi` of the summary row. Rows are appended with `AddRange`, never
        /// replaced, so each list keeps whatever it already held plus the loaded rows.
        /// </summary>
        private void Yerlestir()
        {
            DefaultReturn dr = _mdl.IthalatTakipEvrakGetir(_id, Antrepo, AntrepoSec);

            // When `Basarili` is false, `Sonuc` carries the message text instead of the JSON
            // payload. The method stops before any field is touched.
            if (!dr.Basarili)
            {
                SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Enabled = true;
                return;
            }

            REEL_ITHALAT_TAKIP data = JsonConvert.DeserializeObject<REEL_ITHALAT_TAKIP>(dr.Sonuc);

            // With a null `Evrak`, no field, list or grid is filled and the container request is
            // never made.
            if (data.Evrak != null)
            {
                lblID.Caption = data.Evrak.itt_oye_guid.ToString();
                // In `AntrepoSec` mode the loaded `itt_guid` is shown in `lblAntrepoIDTakip`, and
                // `lblIDTakip` gets the text of `Guid.Empty`. In the other modes it goes to
                // `lblIDTakip` and `lblAntrepoIDTakip` is left as it was.
                if (AntrepoSec)
                {
                    lblAntrepoIDTakip.Caption = data.Evrak.itt_guid.ToString();
                    lblIDTakip.Caption = Tools.getstring(Guid.Empty);
                }
                else
                {
                    lblIDTakip.Caption = data.Evrak.itt_guid.ToString();
                }
                txtDosyano.Text = data.Evrak.itt_dosyano;
                txtFirmaKodu.Text = data.Evrak.itt_firmakodu;
                txtAktarmaAntrepoKodu.Text = data.Evrak.itt_aktarmaantredepo;
                // The customs codes go into `Tag`, not `Text`. The Return-key lookups read the
                // `Tag`, then write the EDI code into `Text` and the name into the neighbouring
                // box.
                txtAktarmaGümrügüKodu.Tag = data.Evrak.itt_aktarmagumrugu;
                txtaktarmagumrukkodu2.Text = data.Evrak.itt_aktarmagumrugu2;
                txtAktarmaAntrepoKodu2.Text = data.Evrak.itt_aktarmaantredepo2;
                clcGuncelNavlunBedeli.EditValue = data.Evrak.itt_güncelnavlun;
                txtAnaKonsimento.Text = data.Evrak.itt_anakonsimento;
                txtAraKonsimento.Text = data.Evrak.itt_arakonsimento;
                clcBeyannameKur.Value = data.Evrak.itt_beyannamekuru;
                txtBeyyanameNo.Text = data.Evrak.itt_beynnameno;
                clcgvMatrahTL.EditValue = data.Evrak.itt_gelirvergisimahragi;
                txtGumrukKodu.Tag = data.Evrak.itt_gumruk;
                txtGumrukcuDosyaNo.Text = data.Evrak.itt_gumrukcudosyano;
                txtGumrukFirmasıKodu.Text = data.Evrak.itt_gumrukfirmakodu;
                txtIthalatDosyaNo.Text = data.Evrak.itt_dosyano;
                txtGumrukDosyaNo.Text = data.Evrak.itt_gumrukcudosyano;
                txtIcNakliyeKodu.Text = data.Evrak.itt_icnakliye;
                clcKapSayisi.EditValue = data.Evrak.itt_kapsayisi;
                txtLimanKodu.Text = data.Evrak.itt_liman;
                txtvergievraknoseri.Text = data.Evrak.itt_vergievrakseri;
                txtvergievraknosira.Text = data.Evrak.itt_vergievraksira;
                clcFaturaDoviz.Value = data.Evrak.itt_faturadoviz;
                lbldovizcinsi.Text = data.Evrak.itt_faturadovizSembol;
                clcgvMatrahTL.Value = data.Evrak.itt_gelirvergisimahragi;
                clcFaturaDoviz2.Value = data.Evrak.itt_faturadoviz;
                lbldovizcinsi2.Text = data.Evrak.itt_faturadovizSembol;
                clcgvMatrahTL2.Value = data.Evrak.itt_gelirvergisimahragi;
                // The invoice amount in TL is the foreign-currency amount times the rate that
                // `_mdlosr.Kur` returns for the declaration date. The currency number comes from
                // the symbol in `lbldovizcinsi2`, which is why that label is set on the line
                // before. Example: 1,000 × 30.5 gives 30,500, and with a tax base of 32,000 the
                // difference below is 1,500.
                clcFaturaTL2.Value = Tools.getdeci(clcFaturaDoviz2.Value)
                    * Tools.getdeci(_mdlosr.Kur(Utilities.Oturum.o, data.Evrak.itt_beyannametarihi, Tools.DovizSemboluToDovizno(lbldovizcinsi2.Text), 2).Sonuc);
                clcFarkTL2.Value = clcgvMatrahTL2.Value - clcFaturaTL2.Value;

                // A date whose year is 1900 or earlier counts as unset, and the editor is cleared
                // to null so it shows blank.
                if (Tools.getdate(data.Evrak.itt_vergiodemetarihi).Year > 1900)
                {
                    dtVergiTarihi.EditValue = data.Evrak.itt_vergiodemetarihi;
                }
                else
                {
                    dtVergiTarihi.EditValue = null;
                }

                if (Tools.getdate(data.Evrak.itt_beyannametarihi).Year > 1900)
                {
                    dtBeyannameTarihi.EditValue = data.Evrak.itt_beyannametarihi;
                }
                else
                {
                    dtBeyannameTarihi.EditValue = null;
                }

                _dataStok.AddRange(data.Stok);
                // Cost rows are loaded only outside `AntrepoSec` mode. In that mode the freight
                // check below compares against whatever `_dataMasraf` already held.
                if (!AntrepoSec) _dataMasraf.AddRange(data.Masraf);
                // Marks `lblTutar` in dark red when the current freight amount differs from the
                // sum of `Tutar` over cost rows whose `MasrafKodu` contains "NAVLUN". Example:
                // freight 5,000 against rows of 3,000 and 1,500 gives 4,500, so the label turns
                // red. The colour is never set back here.
                if (Tools.getdeci(clcGuncelNavlunBedeli.EditValue) != Tools.getdeci(_dataMasraf.Where(x => x.MasrafKodu.Contains("NAVLUN")).Sum(x => x.Tutar)))
                {
                    lblTutar.BackColor = Color.DarkRed;
                    lblTutar.ForeColor = Color.White;
                }
                _dataVergi.AddRange(data.Vergi);
                _dataTransit.AddRange(data.Transit);
                _dataHareketler.AddRange(data.Hareketler);

                // The grids are refreshed only after every list has been filled.
                RefreshStokMasraf();
                RefreshVergi();
                RefreshStokGrid();
                RefreshTransitler();

                // The container request is keyed on `itt_oye_guid`, the same value shown in
                // `lblID`. If it fails, the header fields and grids filled above stay on screen,
                // but no container rows, looked-up names or movement rows are added.
                dr = _mdl.KonteynerBilgisi(data.Evrak.itt_oye_guid);

                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // Each element is one stock line inside a container, so one container number can
                // occur several times.
                List<Konteynir> konts = JsonConvert.DeserializeObject<List<Konteynir>>(dr.Sonuc);
                

                foreach (var item in konts)
                {
                    // Only the first line of each container number becomes a row, and its
                    // `ToplamMiktar` sums `StokMiktar` over all lines with that number. `Sirano`
                    // continues from the current count. Example: lines (K1, 10), (K1, 5), (K2, 7)
                    // give K1 with 15 as `Sirano` 1 and K2 with 7 as `Sirano` 2. A number already
                    // in `dsKonteyners` is skipped.
                    if (!dsKonteyners.Any(x => x.KonteynerNo == item.KonteynerNo)) //AYNI KONTEYNER NUMARASI VAR MI KONTROL EDIYORUZ
                    {
                        item.ToplamMiktar = Tools.getdeci(konts.Where(x => x.KonteynerNo == item.KonteynerNo).Sum(x => x.StokMiktar)); //AYNI KONTEYNER NUMARASINA SAHIP STOKLARIN MIKTARINI TOPLUYORUZ
                        item.Sirano = Tools.Tamsayi(dsKonteyners.Count()) + 1;
                        dsKonteyners.Add(item);
                    }

                    // One distribution row is kept per distinct pair of container number and stock
                    // code. A repeated pair keeps the quantities of its first line, and `Sirano`
                    // is again count plus one.
                    KonteynirStokDagilimi k = new KonteynirStokDagilimi();
                    if(!dsStokDagilimi.Any(x=> x.KonteynerNo == item.KonteynerNo && x.StokKodu == item.Stokkodu)) //STOK KODU DAHA ONCE EKLENMIS MI KONTROL EDIYORUZ
                    {
                        k.KonteynerNo = item.KonteynerNo;
                        k.StokKodu = Tools.getstring(item.Stokkodu);
                        k.StokIsmi = Tools.getstring(item.StokIsmi);
                        k.Miktar = Tools.getdeci(item.StokMiktar);
                        k.Birim = Tools.getstring(item.Birimi);
                        k.YuklenenMiktar2 = item.YuklenenMiktar2;
                        k.YuklenenMiktar6 = item.YuklenenMiktar6;
                        k.KayitID = Tools.getguid(item.YuklemeKonteynerStokID);
                        k.Sirano = Tools.Tamsayi(dsStokDagilimi.Count()) + 1;
                        dsStokDagilimi.Add(k);
                    }
                }

                RefreshKonteyner();
                RefreshStokDagilimi();
                // The handlers are called directly with a null sender and a synthetic Return key,
                // since they check only `KeyCode`. They must run before the copies below and
                // before the summary row, because those read `txtGumrukFirması`, `txtFirma`,
                // `txtAktarmaGümrügü`, `txtIcNakliye` and `txtGumruk`, which these lookups fill.
                txtAktarmaGümrügüKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                txtFirmaKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                txtIcNakliyeKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                txtGumrukFirmasıKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                txtGumrukKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                txtGumrukFirma.Text = txtGumrukFirması.Text;
                txtGumrukFirma.Tag = data.Evrak.itt_gumrukfirmakodu;
                txtCariFirmaUnvan.Text = txtFirma.Text;
                txtCariFirmaUnvan.Tag = data.Evrak.itt_firmakodu;
                // `hareket` is reassigned to `item`, so each `dsHareketler` entry is the same
                // object as in `_dataHareketler`, and a grid edit shows in both lists.
                foreach (REEL_ITHALAT_HAREKETLER item in _dataHareketler)
                {
                    REEL_ITHALAT_HAREKETLER hareket = new REEL_ITHALAT_HAREKETLER();
                    hareket = item;
                    dsHareketler.Add(hareket);
                }

                // Builds one movement row that summarises the header. The name fields are taken
                // from the boxes the lookups just filled, while `AktarmaAntrepo` and `Liman` hold
                // the codes themselves.
                REEL_ITHALAT_HAREKETLER hr = new REEL_ITHALAT_HAREKETLER();
                hr.AktarmaAntrepoKodu = data.Evrak.itt_aktarmaantredepo;
                hr.AktarmaAntrepo = data.Evrak.itt_aktarmaantredepo;
                hr.AktarmaGumrukKodu = data.Evrak.itt_aktarmagumrugu;
                hr.AktarmaGumruk = txtAktarmaGümrügü.Text;
                hr.anakonsimento = data.Evrak.itt_anakonsimento;
                hr.arakonsimento = data.Evrak.itt_arakonsimento;
                hr.beyannameno = data.Evrak.itt_beynnameno.Trim();
                hr.beyannametarihi = data.Evrak.itt_beyannametarihi;
                hr.beynannamekur = data.Evrak.itt_beyannamekuru;
                hr.IcnakliyeKodu = data.Evrak.itt_icnakliye;
                hr.Icnakliye = txtIcNakliye.Text;
                hr.kapsayısı = data.Evrak.itt_kapsayisi;
                hr.LimanKodu = data.Evrak.itt_liman;
                hr.Liman = data.Evrak.itt_liman;
                hr.GumrükKodu = data.Evrak.itt_gumruk;
                hr.Gumrük = txtGumruk.Text;
                // Precedence: `AntrepoSec` wins over `Antrepo`, and with neither set the row
                // becomes `ULKE_ICI_TRANSIT`.
                if (AntrepoSec)
                {
                    hr.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.SECIMLI_ANTREPOYA_TRANSIT;
                }
                else if (Antrepo)
                {
                    hr.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.DOGRUDAN_ANTREPOYA;
                }
                else
                {
                    hr.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.ULKE_ICI_TRANSIT;
                }
                // For a new record, an import or a depot dispatch, the summary row is appended to
                // the movement grid, and `_DepoSevk` overrides the type chosen above. Otherwise
                // the row gets the record's guid as `ID` and goes to the separate `dsIslemler`
                // grid. Both branches bind `dsHareketler`.
                if (_id == 0 || _import || _DepoSevk)
                {
                    if (_DepoSevk)
                    {
                        hr.IslemTipi = ITHALAT_TAKIP_ISLEMTIPI.DOGRUDAN_ANTREPOYA;
                    }
                    dsHareketler.Add(hr);
                    gridControlHareketler.DataSource = dsHareketler;
                    gridViewHareketler.RefreshData();
                }
                else
                {
                    hr.ID = data.Evrak.itt_guid;
                    dsIslemler.Add(hr);
                    gridControlIslemler.DataSource = dsIslemler;
                    gridViewIslemler.RefreshData();
                    gridControlHareketler.DataSource = dsHareketler;
                    gridViewHareketler.RefreshData();
                }
            }
        }

        /// <summary>
        /// Blocks the editor of `IlaveGumrukOrani` on the focused row unless that row's
        /// `IlaveGumrukVarMi` converts to 2. Any other value keeps the rate read-only.
        /// `gridViewStok_RowCellStyle` greys the same cells.
        /// </summary>
        private void gridViewStok_ShowingEditor(object sender, CancelEventArgs e)
        {
            int ilaveguumruk = Tools.Tamsayi(gridViewStok.GetRowCellValue(gridViewStok.FocusedRowHandle, gridViewStok.Columns["IlaveGumrukVarMi"]));
            if (gridViewStok.FocusedColumn.FieldName == "IlaveGumrukOrani" && ilaveguumruk != 2)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On Return, looks up the account by the typed code, shows its `CariUnvan` and moves focus
        /// to the name box. With an empty code there is no lookup and focus still moves. A failed
        /// lookup sends focus back to the code box.
        /// </summary>
        private void txtGumrukFirmasıKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtGumrukFirmasıKodu.Text))
                    {
                        DefaultReturn dr = _mdlcari.ReadData(Utilities.Oturum.o, txtGumrukFirmasıKodu.Text);
                        if (!dr.Basarili)
                        {
                            SharedForms.Loading.Close();

                            Enabled = false;
                            _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            txtGumrukFirmasıKodu.Focus();
                            return;
                        }
                        CARI_HESAPLAR data = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);
                        txtGumrukFirması.Text = data.CariUnvan;
                    }
                    txtGumrukFirması.Focus();
                }
                catch (Exception ex)
                {
                    // Exceptions, such as a failed JSON parse, are shown in full with
                    // `ex.ToString()`.
                    SharedForms.Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        /// <summary>
        /// Resolves the customs office whose code is stored in `Tag`. Only the first match is used.
        /// Its EDI code replaces `Text` while `Tag` keeps the original code, and an empty result
        /// changes nothing. A null `Tag` throws inside the try, and the catch ends the handler
        /// without a message.
        /// </summary>
        private void txtGumrukKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DefaultReturn dr = GumruklerDAL.GetByKod(Utilities.Oturum.o, txtGumrukKodu.Tag.ToString());
                    if (!dr.Basarili)
                    {
                        _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    List<GUMRUKLER> data = JsonConvert.DeserializeObject<List<GUMRUKLER>>(dr.Sonuc);
                    foreach (GUMRUKLER item in data)
                    {
                        txtGumruk.Text = item.Ad;
                        txtGumrukKodu.Text = item.EdiKodu;
                        break;
                    }
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same lookup for the transfer customs office, but `Tag` is read through
        /// `Tools.getstring`.
        /// </summary>
        private void txtAktarmaGümrügüKodu_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DefaultReturn dr = GumruklerDAL.GetByKod(Utilities.Oturum.o, Tools.getstring(txtAktarmaGümrügüKodu.Tag));
                    if (!dr.Basarili)
                    {
                        _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    List<GUMRUKLER> data = JsonConvert.DeserializeObject<List<GUMRUKLER>>(dr.Sonuc);
                    foreach (GUMRUKLER item in data)
                    {
                        txtAktarmaGümrügü.Text = item.Ad;
                        txtAktarmaGümrügüKodu.Text = item.EdiKodu;
                        break;
                    }
                    Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtAktarmaAntrepoKodu_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same account lookup as the customs-firm code, filling `txtIcNakliye`.
        /// </summary>
        private void txtIcNakliyeKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!string.IsNullOrEmpty(txtIcNakliyeKodu.Text))
                    {
                        DefaultReturn dr = _mdlcari.ReadData(Utilities.Oturum.o, txtIcNakliyeKodu.Text);
                        if (!dr.Basarili)
                        {
                            SharedForms.Loading.Close();

                            Enabled = false;
                            _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            txtIcNakliyeKodu.Focus(); ;
                            return;
                        }
                        CARI_HESAPLAR data = JsonConvert.DeserializeObject<CARI_HESAPLAR>(dr.Sonuc);
                        txtIcNakliye.Text = data.CariUnvan;
                    }
                    txtIcNakliye.Focus();
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();

                    Enabled = false;
                    _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                }
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens a modal attachments dialog for a single descriptor on table
        /// "REEL_OSR_YUKLEME_EVRAK", keyed by the guid in `lblID` that `Yerlestir` set.
        /// `kayitPasif` is true when `lblID` converts to `Guid.Empty`. The current `dsEkler` and
        /// the form's `Tag` converted to an integer go along with it.
        /// </summary>
        private  void btnDosyaEkleri_Click(object sender, EventArgs e)
        {
            List<DosyaEkTipleri> Evraklar = new List<DosyaEkTipleri>();
            DosyaEkTipleri evraklar = new DosyaEkTipleri();
            evraklar.TableName = "REEL_OSR_YUKLEME_EVRAK";
            evraklar.TableKayitGuid = Tools.getguid(lblID.Caption);
            Evraklar.Add(evraklar);

            bool kayitPasif = false;
            if (Tools.getguid(lblID.Caption)== Guid.Empty)
            {
                kayitPasif = true;
            }

           
            frmAttachments frm = new frmAttachments(kayitPasif, Tools.Tamsayi(Tag), Evraklar, dsEkler,true,true,true);
            frm.SaveCompleted += Frm_SaveCompleted;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// After the dialog saves, `dsEkler` becomes the dialog's `Ekler` list, so the next opening
        /// passes the updated attachments. A sender that is not `frmAttachments` leaves `_frm`
        /// null, and the resulting exception is shown.
        /// </summary>
        private void Frm_SaveCompleted(object sender, EventArgs e)
        {
            try
            {
                frmAttachments _frm = sender as frmAttachments;
                dsEkler = new List<DosyaEkTipleri>();
                dsEkler = _frm.Ekler;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Only data rows are styled, since group and new-item rows have negative handles. The rate
        /// cell is greyed on exactly the rows where `gridViewStok_ShowingEditor` refuses editing.
        /// </summary>
        private void gridViewStok_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
                       
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "IlaveGumrukOrani")
                {
                    int ilaveguumruk = Tools.Tamsayi(view.GetRowCellValue(e.RowHandle, view.Columns["IlaveGumrukVarMi"]));
                    if (ilaveguumruk != 2)
                    {
                        e.Appearance.BackColor = Color.LightGray;
                    }
                    

                }
            }
        }

        private void gridViewMasraf_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// A click puts the caret at position 10 without selecting any text.
        /// </summary>
        private void txtBeyyanameNo_Click(object sender, EventArgs e)
        {
            txtBeyyanameNo.Select(10, 0);
        }

        /// <summary>
        /// Keeps `clcFarkTL` equal to the tax base minus the invoice TL amount, for example 12,000
        /// − 10,500 = 1,500. An exception here leaves the old difference.
        /// </summary>
        private void clcgvMatrahTL_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                clcFarkTL.Value = clcgvMatrahTL.Value - clcFaturaTL.Value;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// On leaving the editor, a tax base below the invoice TL amount, for example 9,000 against
        /// 10,500, shows an error and returns focus to the editor. An equal amount passes.
        /// </summary>
        private void clcgvMatrahTL_Leave(object sender, EventArgs e)
        {
            if (clcgvMatrahTL.Value < clcFaturaTL.Value)
            {
                _tl.MesajGoster(Text, "Matrah Tutarını Giriniz",MessageBoxButtons.OK,MessageBoxIcon.Error);
                clcgvMatrahTL.Focus();
            }
        }
    }
}
