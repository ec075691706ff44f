/*
 * Checks and saves a new order from this form, and fills two of its lookups. The save handler
 * posts pending grid edits, then tests the payment plan, order header, required file labels,
 * purchase and sales lines, dates, representatives, project and totals in a fixed order, stopping
 * at the first failed check with a warning. When every check passes it builds an order add model
 * from the controls and the three line lists, adds one attachment record for each file label that
 * holds a path, and sends the model to _mdl.Add; on success it shows a message and closes the
 * form. LoadOdemePlani binds one fetched payment-plan list to both the supplier and customer
 * payment-term lookups, and LoadStocks binds the stock code lookup to stocks filtered by the given
 * identity type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaNix.StokYonetimi.Kartlar;
using Reel.Core.Utilities.Results;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        #region Events

        /// <summary>
        /// Any failed check returns before the save button is disabled, so the user can fix the
        /// input and click again; only a failed Add result or an exception has to turn the button
        /// back on.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validations

                // PostEditor writes any cell still in edit mode into its bound row, so the checks
                // below see the value just typed; without it the last edited cell in either grid
                // could be missed.
                gridViewSatinAlma.PostEditor();
                gridViewOdemePlani.PostEditor();

                // An empty plan is rejected here, which also keeps the total comparison at the end
                // from running against an empty sum.
                if (_dataOdemePlani.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ödeme Planı Zorunlu!");
                    return;
                }

                // Undefined is the placeholder entry, so every plan line must have a real payment
                // type chosen.
                if (_dataOdemePlani.Any(x => x.OdemeTipi == ZallaNix.Valtavo.Kartlar.mdl446.ODEMETIPLERI.Undefined))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ödeme Tipini Belirtiniz!");
                    return;
                }

                if (_dataOdemePlani.Any(x => x.OdemeCinsi == ZallaNix.Valtavo.Kartlar.mdl446.CINS.Undefined))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ödeme Cinsi Belirtiniz!");
                    return;
                }

                // Rejects zero as well as negative amounts, so every plan line adds a positive
                // value to the total checked at the end.
                if (_dataOdemePlani.Any(x => x.Tutar <= 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ödeme Tutarı Belirtiniz!");
                    return;
                }

                // Only plan lines whose kind is Cek have their due date checked, and only the date
                // part is compared: a due date of today passes, yesterday fails.
                if (_dataOdemePlani.Where(x => x.OdemeCinsi == ZallaNix.Valtavo.Kartlar.mdl446.CINS.Cek).Any(x => TeldaRia.Tools.getdate(x.Vade).Date < DateTime.Now.Date))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Çek Vadesini Belirtiniz!");
                    return;
                }

                // SelectedIndex is -1 when nothing is chosen; the index itself is later stored as
                // SiparisTipi, so the order of the combo items carries meaning.
                if (cmbSiparisTipi.SelectedIndex < 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Sipariş Tipini Seçiniz");
                    return;
                }

                // Index 1 is the order type that requires a proforma number; other types may leave
                // the field empty.
                if (cmbSiparisTipi.SelectedIndex == 1 && string.IsNullOrEmpty(txtProformaNo.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Yurt Dışı Siparişlerde Proforma No Zorunludur!");
                    return;
                }

                // The label holds the chosen file path and is required for every order type;
                // because this check passes, the proforma attachment block below always adds a
                // record.
                if (string.IsNullOrEmpty(lblInfoProdorma.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Proforma Dosyayı Ekleyiniz!");
                    return;
                }

                // Same rule for the technical specification file, which is likewise always
                // attached when the save goes ahead.
                if (string.IsNullOrEmpty(lblInfoTeknikSpec.Text))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Teknik Spesifikasyon Ekleyiniz!");
                    return;
                }

                // Quantity is converted with getdeci before comparing, and one line at zero or
                // below stops the save.
                if (_dataSatinAlma.Any(x => TeldaRia.Tools.getdeci(x.Miktar1) <= 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Miktar Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Miktar Giriniz!");
                    return;
                }

                if (_dataSatinAlma.Any(x => TeldaRia.Tools.getdeci(x.BirimFiyat) <= 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "FOB/Alış Fiyatı Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Alış Fiyatını Tanımlayınız!");
                    return;
                }

                // Purchase lines are grouped by currency number, and every group key must equal
                // the supplier currency combo index, so in effect all lines must use that one
                // currency. Example: combo index 1 with lines in currencies 1 and 2 fails on group
                // 2.
                List<IGrouping<int, ZallaNix.Valtavo.Kartlar.mdl446.SatinAlmaSatir>> dovizDatas = _dataSatinAlma.GroupBy(x => x.DovizNo).ToList();
                foreach (IGrouping<int, ZallaNix.Valtavo.Kartlar.mdl446.SatinAlmaSatir> item in dovizDatas)
                {
                    if (cmbTedarikciDoviz.SelectedIndex != TeldaRia.Tools.Tamsayi(item.Key))
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Tedarikçi Dövizi ile SatınAlmadaki Döviz Uyuşmuyor!");
                        return;
                    }
                }

                // For sales lines the price tested is AlternatifBirimFiyat, not BirimFiyat.
                if (_dataSatis.Any(x => TeldaRia.Tools.getdeci(x.AlternatifBirimFiyat) <= 0))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satış Fiyatı Girilmeyen Satır Bulunmaktadır!" + Environment.NewLine + "Satış Fiyatını Tanımlayınız!");
                    return;
                }

                // Only the date part is compared with today, so delivery today is accepted and any
                // earlier date is refused.
                if (TeldaRia.Tools.getdate(dtTedarikciTeslimTarihi.EditValue).Date < DateTime.Now.Date)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Geçerli Tedarikçi Teslim Tarihi Giriniz!");
                    return;
                }

                if (lookUpTedarikciOdemePlani.Enabled && lookUpTedarikciOdemePlani.EditValue == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Tedarikçi Vade Günü Zorunlu!");
                    return;
                }

                // The lookup value is converted to an integer, and zero is read as no
                // representative selected.
                if (TeldaRia.Tools.Tamsayi(gridLookUpTedarikciTemsilcisi.EditValue) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Müşteri Temsilcisi Zorunlu!");
                    return;
                }

                if (lookUpMusteriOdemePlani.Enabled && lookUpMusteriOdemePlani.EditValue == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Müşteri Vade Günü Zorunlu!");
                    return;
                }

                if (TeldaRia.Tools.getdate(dtMusteriTeslimTarihi.EditValue).Date < DateTime.Now.Date)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Geçerli Müşteri Teslim Tarihi Giriniz!");
                    return;
                }

                if (TeldaRia.Tools.Tamsayi(gridLookUpMusteriTemsilcisi.EditValue) == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satın Alma Temsilcisi Zorunlu!");
                    return;
                }

                // _projectInfo is read for ProjectId and ErpProjectId while the model is built, so
                // it must be set before that point.
                if (_projectInfo == null)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Geçersiz Proje!" + Environment.NewLine + "Proje Seçiniz!");
                    return;
                }

                // The purchase side is summed with VAT included, so the payment plan has to cover
                // the VAT-inclusive total.
                decimal satinAlmaTutar = _dataSatinAlma.Sum(x => x.KdvDahilTutar);

                // Both sums are rounded to two decimals before comparing, so plan 100.004 against
                // order 100.001 passes as 100.00, while 100.01 against 100.00 fails.
                if (TeldaRia.Tools.Yuvarla(_dataOdemePlani.Sum(x => x.Tutar), 2) != TeldaRia.Tools.Yuvarla(satinAlmaTutar, 2))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Ödeme Planı ile Sipariş Toplam Tutarı Uyuşmuyor!");
                    return;
                }

                #endregion Validations

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                ZallaNix.Valtavo.Kartlar.mdl446.OrderAddViewModel addModel = new ZallaNix.Valtavo.Kartlar.mdl446.OrderAddViewModel();
                addModel.ProjectId = _projectInfo.ProjectId;
                // The document date is today with the time part removed.
                addModel.EvrakTarihi = DateTime.Now.Date;
                addModel.ProjeKodu = _projectInfo.ErpProjectId;
                addModel.SrmMerkezi = txtSrmMerkeziKodu.Text;
                addModel.DepoNo = TeldaRia.Tools.Tamsayi(gridlookupDepo.EditValue);
                addModel.SiparisTipi = cmbSiparisTipi.SelectedIndex;

                addModel.TedarikciKodu = txtTedarikciCariKodu.Text;
                addModel.TedarikciAdresNo = 1; //Default Zorunlu varsayılan bir değer girdi
                addModel.TedarikciDovizNo = cmbTedarikciDoviz.SelectedIndex;
                addModel.TedarikciBelgeNo = txtProformaNo.Text;
                addModel.TedarikciTeslimTarihi = dtTedarikciTeslimTarihi.DateTime.Date;
                addModel.TedarikciVade = TeldaRia.Tools.Tamsayi(lookUpTedarikciOdemePlani.EditValue);
                // The supplier representative name is left empty; the contact is passed by id on
                // the next line instead.
                addModel.TedarikciTemsilci = string.Empty;
                addModel.TedarikciCariHesapYetkiliId = TeldaRia.Tools.Tamsayi(gridLookUpTedarikciTemsilcisi.EditValue);

                addModel.MusteriKodu = txtMusteriCariKodu.Text;
                addModel.MusteriDovizNo = cmbMusteriDoviz.SelectedIndex;
                addModel.MusteriAdresNo = 1; //Default Zorunlu varsayılan bir değer girdi
                addModel.MusteriBelgeNo = string.Empty;
                addModel.MusteriTeslimTarihi = dtMusteriTeslimTarihi.DateTime.Date;
                addModel.MusteriVade = TeldaRia.Tools.Tamsayi(lookUpMusteriOdemePlani.EditValue);
                // The placement date is optional: an empty editor gives null, otherwise only its
                // date part is stored.
                addModel.MusteriAfisTarihi = dtMusteriAfisTarihi.EditValue != null ? (DateTime?)dtMusteriAfisTarihi.DateTime.Date : null;
                addModel.MusteriCariHesapYetkiliId = TeldaRia.Tools.Tamsayi(gridLookUpMusteriTemsilcisi.EditValue);

                addModel.SatinAlmaLines = _dataSatinAlma;
                addModel.SatisLines = _dataSatis;
                addModel.OdemePlani = _dataOdemePlani;
                // The advance payment percentage is always sent as 0 from this form.
                addModel.OnOdemeYuzde = 0;

                // Each attachment block treats the label text as a file path and takes the
                // attachment type id from the matching upload button's Tag; for a path ending in
                // teklif.pdf, Path gives the extension ".pdf" and the name "teklif.pdf". Records
                // are added in the order of these blocks.
                if (!string.IsNullOrEmpty(lblInfoProdorma.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnProformaYükle.Tag);
                    attach.FilePath = lblInfoProdorma.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoProdorma.Text);
                    addModel.Attachments.Add(attach);
                }

                // From here on, labels left empty are skipped and their attachment is simply not
                // sent.
                if (!string.IsNullOrEmpty(lblInfoMaliyetCalismasi.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnMaliyetCalismasiYukle.Tag);
                    attach.FilePath = lblInfoMaliyetCalismasi.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoMaliyetCalismasi.Text);
                    addModel.Attachments.Add(attach);
                }

                if (!string.IsNullOrEmpty(lblInfoMaliEk.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnMaliEkiYukle.Tag);
                    attach.FilePath = lblInfoMaliEk.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoMaliEk.Text);
                    addModel.Attachments.Add(attach);
                }

                if (!string.IsNullOrEmpty(labelInfoTeklif.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnTeklifYukle.Tag);
                    attach.FilePath = labelInfoTeklif.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(labelInfoTeklif.Text);
                    addModel.Attachments.Add(attach);
                }

                if (!string.IsNullOrEmpty(lblInfoAlisSozlesmesi.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnAlisSozlesmesiYukle.Tag);
                    attach.FilePath = lblInfoAlisSozlesmesi.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoAlisSozlesmesi.Text);
                    addModel.Attachments.Add(attach);
                }

                if (!string.IsNullOrEmpty(lblInfoBicakIzi.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnBicakIziYukle.Tag);
                    attach.FilePath = lblInfoBicakIzi.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoBicakIzi.Text);
                    addModel.Attachments.Add(attach);
                }

                if (!string.IsNullOrEmpty(lblInfoOlcuTablosu.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnOlcuTablosuYukle.Tag);
                    attach.FilePath = lblInfoOlcuTablosu.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoOlcuTablosu.Text);
                    addModel.Attachments.Add(attach);
                }

                if (!string.IsNullOrEmpty(lblSatisSozlesmesiYukle.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnSatisSozlesmesiYükle.Tag);
                    attach.FilePath = lblSatisSozlesmesiYukle.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblSatisSozlesmesiYukle.Text);
                    addModel.Attachments.Add(attach);
                }

                if (!string.IsNullOrEmpty(lblInfoYurticiTicFatura.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnYurticiTicFatura.Tag);
                    attach.FilePath = lblInfoYurticiTicFatura.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoYurticiTicFatura.Text);
                    addModel.Attachments.Add(attach);
                }

                // This label was required by the checks above, so this block always adds a record.
                if (!string.IsNullOrEmpty(lblInfoTeknikSpec.Text))
                {
                    ZallaNix.Valtavo.Kartlar.mdl446.Attach attach = new ZallaNix.Valtavo.Kartlar.mdl446.Attach();
                    attach.DosyaEkTipiId = TeldaRia.Tools.Tamsayi(btnTeknikSpecYükle.Tag);
                    attach.FilePath = lblInfoTeknikSpec.Text;
                    attach.FileExtension = Path.GetExtension(attach.FilePath);
                    attach.FileName = Path.GetFileName(lblInfoTeknikSpec.Text);
                    addModel.Attachments.Add(attach);
                }

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // The button stays disabled while Add runs so a second click cannot submit the
                // order twice; it is re-enabled on a failed result and in the catch.
                btnSave.Enabled = false;

                // The save goes through _mdl.Add; only Success and Message are used here, and the
                // returned integer data is not read.
                IDataResult<int> result = _mdl.Add(addModel);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    btnSave.Enabled = true;
                    return;
                }

                _tl.ShowAddMessage(this, this.Text, 0);
                // The form closes only after a successful add, so a failed save keeps all entered
                // data on screen.
                this.Close();

            }
            catch (Exception ex)
            {
                // An exception anywhere above, checks included, turns the button back on and shows
                // the full exception text instead of closing the form.
                btnSave.Enabled = true;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Fetches payment plans for _menuNo; a failed fetch shows its message, but the binding
        /// below runs in either case with whatever Data holds.
        /// </summary>
        private void LoadOdemePlani()
        {
            IDataResult<List<ZallaNix.Valtavo.Kartlar.mdl446.MikroOdemePlani>> odemePlanlari = _mdl.GetAllMikroOdemePlanlari(_menuNo);
            if (!odemePlanlari.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, odemePlanlari.Message);
            }
            // Tedarikçi 

            lookUpTedarikciOdemePlani.Properties.DataSource = odemePlanlari.Data;
            // OdemePlanNo is the value held in EditValue and later converted into TedarikciVade,
            // while OdemePlanAdi is what the user sees.
            lookUpTedarikciOdemePlani.Properties.ValueMember = "OdemePlanNo";
            lookUpTedarikciOdemePlani.Properties.DisplayMember = "OdemePlanAdi";
            // ForceInitialize and PopulateColumns build the columns from the data source, which
            // must happen before the OdemePlanKodu column can be looked up and hidden.
            lookUpTedarikciOdemePlani.Properties.ForceInitialize();
            lookUpTedarikciOdemePlani.Properties.PopulateColumns();
            lookUpTedarikciOdemePlani.Properties.ShowHeader = true;
            lookUpTedarikciOdemePlani.Properties.Columns["OdemePlanKodu"].Visible = false;

            // Clearing the value makes the user pick a term, and the save check relies on this
            // null when the lookup is enabled.
            lookUpTedarikciOdemePlani.EditValue = null;

            // Müsteri
            lookUpMusteriOdemePlani.Properties.DataSource = odemePlanlari.Data;
            // Both lookups share the same fetched list, so the customer term is picked from the
            // same plans as the supplier term.
            lookUpMusteriOdemePlani.Properties.ValueMember = "OdemePlanNo";
            lookUpMusteriOdemePlani.Properties.DisplayMember = "OdemePlanAdi";
            lookUpMusteriOdemePlani.Properties.ForceInitialize();
            lookUpMusteriOdemePlani.Properties.PopulateColumns();
            lookUpMusteriOdemePlani.Properties.ShowHeader = true;
            lookUpMusteriOdemePlani.Properties.Columns["OdemePlanKodu"].Visible = false;

            // Starts empty for the same reason as the supplier lookup, feeding the customer term
            // check on save.
            lookUpMusteriOdemePlani.EditValue = null;

        }




        /// <summary>
        /// Loads the stocks for one identity type into the stock code lookup and shows the loading
        /// overlay while fetching.
        /// </summary>
        private void LoadStocks(string kimlikTuru)
        {
            // Resetting to an empty list first means a failed fetch leaves no stale stocks from an
            // earlier call in _dataStocks.
            _dataStocks = new List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel>();
            BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            IDataResult<List<Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels.StockHDFGridLookupViewModel>> datas = _mdlStock.ValtavoGetAllGridLookupViewModelByKimlikTuru(kimlikTuru);
            if (!datas.Success)
            {
                _tl.ShowWarningMessage(this, Text, datas.Message);
            }
            else
            {
                _dataStocks = datas.Data;

                gridLookUpStockCode.Properties.DataSource = _dataStocks;
                // The lookup value is the stock Id, while the user sees and searches by Code.
                gridLookUpStockCode.Properties.ValueMember = "Id";
                gridLookUpStockCode.Properties.DisplayMember = "Code";
                gridLookUpStockCode.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                // A set _stockId is selected again after the rebinding; otherwise the selection is
                // cleared so no old value stays behind.
                if (_stockId != null)
                {
                    gridLookUpStockCode.EditValue = _stockId;
                }
                else
                {
                    gridLookUpStockCode.EditValue = null;
                }

                // The overlay shown at the start is closed after the lookup is bound and its value
                // set.
                BririLix.SharedForms.Loading.Close();

            }
        }

        #endregion Methods

    }
}
