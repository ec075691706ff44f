/*
 * Loads stock and project data into a form with a purchase (satın alma) tab and a sales (satış)
 * tab. The identity type combo picks "Tek" or "Set". That choice reloads the stock list, sets
 * which grid lets Miktar1 be edited, and selects the project info query. Choosing a stock stores
 * _selectedStockId, loads that stock's projects and fetches the stock's details asynchronously.
 * Choosing a project loads the project's supplier, customer, price rows and representatives. It
 * then combines _selectedStockId with the project's department code to find the ERP stock id,
 * which drives the barcode and tax fields, so the stock must be chosen before the project.
 * SetParameters reads the purchase center code, the default depot and whether the depot lookup is
 * editable.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.MIKRO.Tables;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using ZallaNix.Valtavo.Kartlar;
using static ZallaNix.Valtavo.Kartlar.mdl435;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using static JalmeRia.Params;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Reel.Entities.Enums.Mikro;
using Utilities = TeldaRia.Utilities;
using Tools = TeldaRia.Tools;
using static ZallaNix.Valtavo.Kartlar.mdl457;
using System.Runtime.Remoting.Messaging;
using System.Data;
using Reel.Entities.ViewModels.IxvaToViewModels.StockViewModels;
using STOKLAR = WelmeVia.MIKRO.Ortak.STOKLAR;
using CARI_HESAP_ADRESLERI = WelmeVia.MIKRO.Ortak.CARI_HESAP_ADRESLERI;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fetches the project chosen in gridLookUpProject and spreads it over both tabs. Combo
        /// index 0 calls GetTekProjectInfo and index 1 calls GetSetProjectInfo. On a failed result
        /// _projectInfo is set to null, a warning is shown and the method returns. After a
        /// successful read it fills the supplier and customer fields, their addresses, the tag,
        /// both price grids and then the two representative lookups, in that order. A failed
        /// representative lookup stops everything after it.
        /// </summary>
        private void GetProjectById()
        {

            // The overlay opened here is closed by the Loading.Close call at the end of the
            // method.
            Loading.Show(Utilities.Oturum.o, this);
            Loading.Description("Alış Satış Fiyatları Getiriliyor..");

            _projectInfo = new GetProjectInfoViewModel();

            if (comboBoxKimlikTuru.SelectedIndex == 0)
            {
                var result = _mdl.GetTekProjectInfo(Tools.Tamsayi(gridLookUpProject.EditValue));

                if (!result.Success)
                {
                    this._projectInfo = null;
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }

                this._projectInfo = result.Data;
            }
            else if (comboBoxKimlikTuru.SelectedIndex == 1)
            {
                var result = _mdl.GetSetProjectInfo(Tools.Tamsayi(gridLookUpProject.EditValue));

                if (!result.Success)
                {
                    this._projectInfo = null;
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }

                this._projectInfo = result.Data;
            }



            //Tedarikçi Bilgileri
            cmbSiparisTipi.SelectedIndex = _projectInfo.SiparisTipi;
            // The combo SelectedIndex values just above and below use SiparisTipi and
            // TedarikciDovizNo directly as positions in the combo lists.
            txtTedarikciCariKodu.Text = _projectInfo.TedarikciKodu;
            txtTedarikciCariUnvan.Text = _projectInfo.TedarikciUnvan;
            cmbTedarikciDoviz.SelectedIndex = _projectInfo.TedarikciDovizNo;

            // Address number 1 is read for both the supplier and the customer; AdresGetir returns
            // an empty string when the read does not succeed.
            var AdresAlisValue = AdresGetir(txtTedarikciCariKodu.Text, 1);
            txtAdresBilgisi.Text = AdresAlisValue;


            //Müşteri Bilgileri
            txtMusteriCariKodu.Text = _projectInfo.MusteriKodu;
            txtMusteriCariUnvan.Text = _projectInfo.MusteriUnvan;

            var AdresSatisValue = AdresGetir(txtMusteriCariKodu.Text, 1);
            txtAdresSatis.Text = AdresSatisValue;

            //Etiket Bilgisi
            txtEtiket.Text = _projectInfo.ProjectTagName;
            // The same tag name is shown on the purchase tab and the sales tab.
            txtEtiketSatis.Text = _projectInfo.ProjectTagName;

            //**********************************************SATIN ALMA SEKMESİ*********************************************
            //Satın Alma Fiyat
            _dataSatinAlma = new List<SatinAlmaSatir>();
            // The grid list becomes the list held in _projectInfo, so rows edited in the grid are
            // the objects of that project info.
            _dataSatinAlma = _projectInfo.SatinAlmaSatirlari;
            RefreshGridSatinAlma();

            //**********************************************SATIN ALMA SEKMESİ*********************************************


            //**********************************************SATIŞ SEKMESİ***************************************************

            //Müşteri Para Birimi
            cmbMusteriDoviz.SelectedIndex = _projectInfo.SatisSatirlari.Select(x => x.AlternatifDovizNo).FirstOrDefault();

            // Satış Fiyat Detayları
            _dataSatis = new List<SatisSatir>();
            // The customer currency set just above comes from the first sales row's
            // AlternatifDovizNo, which is 0 when there are no sales rows.
            _dataSatis = _projectInfo.SatisSatirlari;
            RefreshGridSatis();


            //**********************************************SATIŞ SEKMESİ***************************************************

            //Temsilci DropDowns
            _dataTedarikciTemsilcileri = new List<ValtavoCariHesapYetkilileriGridLookUpViewModel>();

            // Representatives are looked up by account code. The supplier list is loaded first,
            // and a failure there returns before the customer list is loaded.
            var resultTedarikciGetir = _mdlCariYetkili.GetByCariHesapKodu(_projectInfo.TedarikciKodu);

            if (!resultTedarikciGetir.Success)
            {
                _tl.ShowWarningMessage(this, Text, resultTedarikciGetir.Message);
                return;
            }

            _dataTedarikciTemsilcileri = resultTedarikciGetir.Data;
            // Id is the stored value and ContactName is the shown text; EditValue is cleared so no
            // representative stays selected from an earlier project.
            gridLookUpTedarikciTemsilcisi.Properties.DataSource = _dataTedarikciTemsilcileri;
            gridLookUpTedarikciTemsilcisi.Properties.ValueMember = "Id";
            gridLookUpTedarikciTemsilcisi.Properties.DisplayMember = "ContactName";
            gridLookUpTedarikciTemsilcisi.EditValue = null;

            _dataMusteriTemsilcileri = new List<ValtavoCariHesapYetkilileriGridLookUpViewModel>();

            var resultMusteriGetir = _mdlCariYetkili.GetByCariHesapKodu(_projectInfo.MusteriKodu);

            if (!resultMusteriGetir.Success)
            {
                _tl.ShowWarningMessage(this, Text, resultMusteriGetir.Message);
                return;
            }

            _dataMusteriTemsilcileri = resultMusteriGetir.Data;
            gridLookUpMusteriTemsilcisi.Properties.DataSource = _dataMusteriTemsilcileri;
            gridLookUpMusteriTemsilcisi.Properties.ValueMember = "Id";
            gridLookUpMusteriTemsilcisi.Properties.DisplayMember = "ContactName";
            gridLookUpMusteriTemsilcisi.EditValue = null;

            Loading.Close();

        }

        /// <summary>
        /// Loads the projects of the given stock into gridLookUpProject, keyed by Id and shown by
        /// ProjeKodu. On failure it warns and returns before the data source is replaced. When
        /// _projectId is set it is preselected. Setting EditValue can raise
        /// gridLookUpProject_EditValueChanged and so start the whole project load. Otherwise the
        /// selection is cleared.
        /// </summary>
        private void LoadProjects(int stockId)
        {
            this._dataProjects = new List<ProjectGridLookupViewModel>();
            var result = _mdlProjeKarti.ValtavoGetAllGridLookupViewModel(stockId);

            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }

            _dataProjects = result.Data;
            gridLookUpProject.Properties.DataSource = _dataProjects;
            gridLookUpProject.Properties.ValueMember = "Id";
            gridLookUpProject.Properties.DisplayMember = "ProjeKodu";
            gridLookUpProject.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

            if (_projectId != null)
            {
                gridLookUpProject.EditValue = _projectId;
            }
            else
            {
                gridLookUpProject.EditValue = null;
            }
        }


        /// <summary>
        /// Builds a one-line address from the account's address record. It adds cadde, sokak, ilce
        /// and il in that order, skipping empty parts and joining the rest with single spaces. For
        /// example, empty cadde, sokak "A" and ilce "B" give " A", trimmed to "A", and then "A B".
        /// It returns an empty string when ReadData does not succeed.
        /// </summary>
        private string AdresGetir(string cariKod, int adresNo)
        {
            string Adres = string.Empty;

            DefaultReturn veriAlinanAdres = _mdladr.ReadData(Utilities.Oturum.o, cariKod, adresNo);

            if (veriAlinanAdres.Basarili)
            {
                // Sonuc carries the address record as JSON.
                CARI_HESAP_ADRESLERI veri = JsonConvert.DeserializeObject<CARI_HESAP_ADRESLERI>(veriAlinanAdres.Sonuc);

                if (!string.IsNullOrEmpty(veri.adr_cadde))
                {
                    Adres = Adres + veri.adr_cadde;
                }

                if (!string.IsNullOrEmpty(veri.adr_sokak))
                {
                    Adres = Adres + " " + veri.adr_sokak;
                    // Trimming after each addition drops the leading space that appears when every
                    // earlier part was empty.
                    Adres = Adres.TrimStart();
                    Adres = Adres.TrimEnd();
                }

                if (!string.IsNullOrEmpty(veri.adr_ilce))
                {
                    Adres = Adres + " " + veri.adr_ilce;

                    Adres = Adres.TrimStart();
                    Adres = Adres.TrimEnd();
                }

                if (!string.IsNullOrEmpty(veri.adr_il))
                {
                    Adres = Adres + " " + veri.adr_il;

                    Adres = Adres.TrimStart();
                    Adres = Adres.TrimEnd();
                }


            }

            return Adres;
        }


        /// <summary>
        /// Loads the stock record by id and copies its code, brand, model and material info to both
        /// tabs. On a failed read it warns, enables btnSave and returns. When ImageURL is set, the
        /// image is downloaded twice, once for each tab's image editor, one download after the
        /// other.
        /// </summary>
        private async Task GetStockInfoById(int stockId)
        {

            var response = _mdlStock.GetById(stockId);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                btnSave.Enabled = true;
                return;
            }

            StockEditViewModelHDF stock = response.Data;

            txtUrunKimlikKodu.Text = response.Data.Code;
            txtMarka.Text = response.Data.StockBrandName;
            txtModel.Text = response.Data.StockModelName;
            txtUrunKoduSatis.Text = response.Data.Code;
            txtMarkaSatis.Text = response.Data.StockBrandName;
            txtModelSatis.Text = response.Data.StockModelName;


            if (!string.IsNullOrEmpty(response.Data.ImageURL))
            {
                using (var download = new DownloadHelper())
                {
                    imageUrunGörsel.EditValue = await download.DownloadBytesFromPublicUrlAsync(response.Data.ImageURL);
                    imageUrunSatis.EditValue = await download.DownloadBytesFromPublicUrlAsync(response.Data.ImageURL);
                }
            }


            memoMateryalBilgisi.Text = response.Data.MaterialInfo;
            memoMateryalBilgisiSatis.Text = response.Data.MaterialInfo;


        }

        /// <summary>
        /// The three Refresh methods set DataSource to null before assigning the list again, so the
        /// grid rebinds even when the same list instance is given back; BestFitColumns then sizes
        /// the columns to the new rows.
        /// </summary>
        private void RefreshGridOdemePlani()
        {
            gridControlOdemePlani.DataSource = null;
            gridControlOdemePlani.DataSource = this._dataOdemePlani;
            gridViewOdemePlani.BestFitColumns();
        }

        private void RefreshGridSatinAlma()
        {
            gridControlSatinAlma.DataSource = null;
            gridControlSatinAlma.DataSource = this._dataSatinAlma;
            gridViewSatinAlma.BestFitColumns();
        }

        private void RefreshGridSatis()
        {
            gridControlSatis.DataSource = null;
            gridControlSatis.DataSource = this._dataSatis;
            gridViewSatis.BestFitColumns();
        }

        /// <summary>
        /// Reads three parameters for the current menu and user. The first puts the purchase center
        /// code into txtSrmMerkeziKodu. The second stores the default depot number in
        /// _varsayilanDepoNo. The third is the unlimited-use flag: true makes gridlookupDepo
        /// editable, false makes it read-only.
        /// </summary>
        public void SetParameters()
        {
            Parametre paramSatinalmaErpMerkezi = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.HDFSatinalmaMerkeziKodu);

            txtSrmMerkeziKodu.Text = Tools.getstring(paramSatinalmaErpMerkezi.sonuc);


            Parametre paramSuresiz = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.SuresizKullanim);

            Parametre paramVarsayilanDepo = _params.ParametreOku(Utilities.Oturum.o, _menuNo, Utilities.Oturum.o.session.userid, 0, ParametreNo.VarsayilanDepo);
            _varsayilanDepoNo = Tools.Tamsayi(paramVarsayilanDepo.sonuc);

            if (Tools.getbool(paramSuresiz.sonuc))
            {
                gridlookupDepo.ReadOnly = false;
            }
            else
            {
                gridlookupDepo.ReadOnly = true;
            }
        }

        /// <summary>
        /// Index 0 means "Tek" and index 1 means "Set". Each reloads the stock list for that kind
        /// and writes the kind into both tabs' labels. For Tek, Miktar1 is editable only in the
        /// purchase grid; for Set, only in the sales grid. Any other index changes nothing.
        /// </summary>
        private void comboBoxKimlikTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxKimlikTuru.SelectedIndex == 0)
            {
                LoadStocks("Tek");
                txtKimlikTuru.Text = "Tek";
                txtKimlikTuruSatis.Text = "Tek";
                this.gridViewSatinAlma.Columns["Miktar1"].OptionsColumn.AllowEdit = true;
                this.gridViewSatis.Columns["Miktar1"].OptionsColumn.AllowEdit = false;
            }
            else if (comboBoxKimlikTuru.SelectedIndex == 1)
            {
                LoadStocks("Set");
                txtKimlikTuru.Text = "Set";
                txtKimlikTuruSatis.Text = "Set";
                this.gridViewSatinAlma.Columns["Miktar1"].OptionsColumn.AllowEdit = false;
                this.gridViewSatis.Columns["Miktar1"].OptionsColumn.AllowEdit = true;
            }

        }

        /// <summary>
        /// Rows with a negative handle, which DevExpress uses for group and special rows, get a
        /// fixed height of 20; data rows keep their calculated height.
        /// </summary>
        private void gridViewStockCode_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            if (e.RowHandle < 0)
            {
                e.RowHeight = 20;
            }
        }

        /// <summary>
        /// Handles stock selection. With a value, it copies name and code to both tabs, loads that
        /// stock's projects, stores the id in _selectedStockId and awaits GetStockInfoById. With no
        /// value, it sets the id to 0 and clears the name and code fields. Because the handler is
        /// async void, its exceptions can't reach the caller, so they are caught here and shown as
        /// an error message.
        /// </summary>
        private async void gridLookUpStockCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpStockCode.EditValue != null)
                {
                    // GetSelectedDataRow returns the bound row object, and the cast relies on the
                    // lookup holding StockHDFGridLookupViewModel items.
                    var selectedData = (StockHDFGridLookupViewModel)gridLookUpStockCode.GetSelectedDataRow();
                    txtStockName.Text = selectedData.Name;
                    txtUrunIsmiPreview.Text = selectedData.Name;
                    txtUrunKimlikKodu.Text = selectedData.Code;
                    txtUrunIsmiSatis.Text = selectedData.Name;
                    txtUrunKoduSatis.Text = selectedData.Code;

                    LoadProjects(Tools.Tamsayi(gridLookUpStockCode.EditValue));
                    _selectedStockId = Tools.Tamsayi(gridLookUpStockCode.EditValue);
                    await GetStockInfoById(selectedData.Id);
                }
                else
                {
                    _selectedStockId = 0;
                    txtStockName.Text = String.Empty;
                    txtUrunIsmiPreview.Text = String.Empty;
                    txtUrunKimlikKodu.Text = String.Empty;
                    txtUrunIsmiSatis.Text = String.Empty;
                    txtUrunKoduSatis.Text = String.Empty;
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }

        }

        /// <summary>
        /// Handles project selection. It fills the project name and code on both tabs and loads the
        /// project info. It then looks up the ERP stock id from _selectedStockId and the project's
        /// department code. That id drives the unit barcodes and the ERP stock read that fills the
        /// creation date, OTV and VAT fields. Clearing the selection only empties the project text
        /// fields.
        /// </summary>
        private void gridLookUpProject_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridLookUpProject.EditValue != null)
                {

                    var selectedData = (ProjectGridLookupViewModel)gridLookUpProject.GetSelectedDataRow();
                    txtprojectName.Text = selectedData.ProjeAdi;
                    txtProjeIsmiPreview.Text = selectedData.ProjeAdi;
                    txtProjeKodu.Text = selectedData.ProjeKodu;
                    txtProjeIsmıSatis.Text = selectedData.ProjeAdi;
                    txtProjeKoduSatis.Text = selectedData.ProjeKodu;

                    GetProjectById();

                    string DepartmanKodu = selectedData.DepartmentCode;

                    // The ERP stock id depends on both the chosen stock and this project's
                    // department, so a different department can point to a different ERP stock for
                    // the same product.
                    var ErpIdResult = _mdl.GetErpStockIdByStockAndDepartmentCode(_selectedStockId, DepartmanKodu);

                    string ErpStokId = ErpIdResult.Data;

                    var Response1 = _mdlProjeKarti.GetStokBirimleriByStokKodu(ErpStokId);
                    if (Response1.Success)
                    {
                        _stokBirimleri = Response1.Data;
                        // BirimNo 1, 2 and 3 supply the unit, koli and karton barcodes, and
                        // FirstOrDefault gives null for a unit that is missing. These fields are
                        // filled only when the unit read succeeds, so a failure leaves the earlier
                        // values in place.
                        txtBarkod1.Text = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BarkodNo).FirstOrDefault();
                        txtBarkodKoli.Text = _stokBirimleri.Where(x => x.BirimNo == 2).Select(x => x.BarkodNo).FirstOrDefault();
                        txtBarkodKarton.Text = _stokBirimleri.Where(x => x.BirimNo == 3).Select(x => x.BarkodNo).FirstOrDefault();

                        //Satış Barkodları Pası
                        txtBirim1BarkodSatis.Text = _stokBirimleri.Where(x => x.BirimNo == 1).Select(x => x.BarkodNo).FirstOrDefault();
                        txtKoliBarkodSatis.Text = _stokBirimleri.Where(x => x.BirimNo == 2).Select(x => x.BarkodNo).FirstOrDefault();
                        txtKartonBarkodSatis.Text = _stokBirimleri.Where(x => x.BirimNo == 3).Select(x => x.BarkodNo).FirstOrDefault();
                    }

                    // If this read fails, the loading overlay is closed and the form is disabled
                    // while the message box is open. The form is enabled again before returning.
                    var Response = _mdlstok.ReadData(Utilities.Oturum.o, ErpStokId); ;

                    if (!Response.Basarili)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text,Response.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;

                        return;
                    }

                    // The ERP stock record arrives as JSON in Sonuc and is deserialized into
                    // STOKLAR.
                    var result = JsonConvert.DeserializeObject<STOKLAR>(Response.Sonuc);

                    //Ortak_alanlar
                    txtOlusturmaTarihi.Text = result.sto_create_date.ToString();
                    // The stored OTV codes are cast to their enums so that GetEnumDescription can
                    // show each code's description instead of the number.
                    txtOtvUygulama.Text = Tools.GetEnumDescription((OTVUygulamaTipleri)result.sto_otvuygulama);
                    txtOtvTutar.Text = result.sto_otvtutar.ToString();
                    txtListeNo.Text = Tools.GetEnumDescription((OTVListeNo)result.sto_otvliste);

                    //SATINALMAKİMLİKDETAYALIŞ
                    txtKdvOran.Text = result.sto_toptan_vergi.ToString();

                    //SATINALMAKİMLİKDETAYSATIŞ
                    txtOlusturmaTarihiSatis.Text = result.sto_create_date.ToString();
                    txtOtvUygulamaSatis.Text = Tools.GetEnumDescription((OTVUygulamaTipleri)result.sto_otvuygulama);
                    txtOtvTutarSatis.Text = result.sto_otvtutar.ToString();
                    txtListeNoSatis.Text = Tools.GetEnumDescription((OTVListeNo)result.sto_otvliste);

                    // sto_toptan_vergi holds a tax pointer. It is matched against the tax
                    // definitions fetched for pointers 1 to 4, and the matching VergiIsim replaces
                    // the raw number written to txtKdvOran earlier. For example, a pointer of 2
                    // shows the name of the VERGI whose VergiPointer is 2.
                    int vergiPoineter = Convert.ToInt32(result.sto_toptan_vergi);
                    string vergiPointerlar = "1;2;3;4";
                    List<VERGI> vergiList = new List<VERGI>();

                    vergiList = _mdlProjeKarti.GetVergiPointers(vergiPointerlar).Data;
                    txtKdvOran.Text = vergiList.Where(x => x.VergiPointer == vergiPoineter).Select(x => x.VergiIsim).FirstOrDefault();
                    txtKdvOranSatis.Text = vergiList.Where(x => x.VergiPointer == vergiPoineter).Select(x => x.VergiIsim).FirstOrDefault();
                }
                else
                {
                    // Only the project text fields are cleared; supplier, customer, grids,
                    // barcodes and tax fields keep the last project's values.
                    txtprojectName.Text = string.Empty;
                    txtProjeIsmiPreview.Text = string.Empty;
                    txtProjeKodu.Text = string.Empty;
                    txtProjeIsmıSatis.Text = string.Empty;
                    txtProjeKoduSatis.Text = String.Empty;

                }
            }
            catch (Exception e1)
            {
                _tl.ShowErrorMessage(this, Text, e1.ToString());
            }

        }
    }
}
