/*
 * Shows one vehicle-planning record and lets the user edit its header and detail lines before
 * saving them back through the mdl_386 model. The constructor fills the header editors from the
 * passed planning view model and stores its Id. The Load handler then fetches that record's detail
 * lines as JSON and binds them to the grid. The ribbon buttons act on the same shared
 * _dataSiparisler list: one appends extra-plan lines chosen in another form, one removes a line,
 * and Kaydet sends the header values together with the whole list.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.WMS.Operasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.WMS.Operasyon
{
    public partial class frm389Detail : RibbonForm
    {
        BririLix.Sistem.Tools _tl;
        mdl_386 _mdl;

        /// <summary>
        /// Key of the planning record on this form; GetById, Kaydet, SatirSil's parent record and
        /// new lines' MikroVehiclePlanningId all use it.
        /// </summary>
        int _id;

        /// <summary>
        /// Detail lines bound to the grid; rows that have not been saved yet carry Id 0.
        /// </summary>
        List<mdl_386.MikroVehiclePlanningDetailViewModel> _dataSiparisler;
        public frm389Detail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When Cıkıs is true, the ribbon group holding all three buttons is hidden, so the form
        /// can only be viewed.
        /// </summary>
        public frm389Detail(mdl_389.MikroVehiclePlanningViewModel mikroVehiclePlanning, bool Cıkıs)
        {
            InitializeComponent();
            // Init must run before the header fields are filled, because it creates the model and
            // tools that the Load and button handlers use.
            Init();

            // Set here, before the form is shown, so the Load handler can fetch this record's
            // lines.
            _id = mikroVehiclePlanning.Id;

            txtId.Text = mikroVehiclePlanning.Id.ToString();
            dtPlanlamaTarihi.EditValue = mikroVehiclePlanning.Tarih;
            txtAciklama.Text = mikroVehiclePlanning.Description;
            txtPaletSayisi.Text = Tools.getstring(mikroVehiclePlanning.PaletSayisi);
            txtSevkNo.Text = Tools.getstring(mikroVehiclePlanning.SevkNo);
            chkAraNakliye.Checked = Tools.getbool(mikroVehiclePlanning.AraNakliye);
            if (Cıkıs)
            {
                ribbonPageGroup1.Visible = false;
            }
        }

        private void Init()
        {
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_386(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _dataSiparisler = new List<mdl_386.MikroVehiclePlanningDetailViewModel>();
            gridControlVehiclePlanning.DataSource = _dataSiparisler;
            gridViewVehiclePlanning.PopulateColumns();
        }
        /// <summary>
        /// A List&lt;T&gt; raises no change notifications, so the grid's data source is cleared and
        /// set again to make it re-read added or removed items.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlVehiclePlanning.DataSource = null;
            gridControlVehiclePlanning.DataSource = _dataSiparisler;
            gridViewVehiclePlanning.BestFitColumns();
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // The date's time part is dropped with .Date, and the full list, including new Id
                // 0 lines, is sent in one call.
                DefaultReturn res = _mdl.Kaydet(_id, dtPlanlamaTarihi.DateTime.Date, chkAraNakliye.Checked, Tools.Tamsayi(txtPaletSayisi.Text), Tools.getstring(txtSevkNo.Text), _dataSiparisler);

                if (!res.Basarili)
                {
                    // If the save fails, the form stays open with the user's edits intact.
                    _tl.ShowWarningMessage(this, this.Text, res.Sonuc);
                    return;
                }

                _tl.ShowAddMessage(this, this.Text, _id);
                this.Close();
            }
            catch (System.Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        /// <summary>
        /// Runs after the constructor has set _id, and replaces the placeholder list from Init with
        /// the lines returned for that record.
        /// </summary>
        private void frm389Detail_Load(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                DefaultReturn res = _mdl.GetById(_id);

                if (!res.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, res.Sonuc);
                    return;
                }

                _dataSiparisler = new List<mdl_386.MikroVehiclePlanningDetailViewModel>();

                // On success, res.Sonuc holds the detail lines serialized as JSON.
                _dataSiparisler = JsonConvert.DeserializeObject<List<mdl_386.MikroVehiclePlanningDetailViewModel>>(res.Sonuc);


                RefreshGrid();

                Loading.Close();
            }
            catch (System.Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void txtSevkNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }
        /// <summary>
        /// Lets through only numeric characters and key code 8 (Backspace); any other key press is
        /// marked handled and not entered.
        /// </summary>
        public void SadeceRakam(Object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8) e.Handled = false;
            else e.Handled = true;
        }

        private void txtPaletSayisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            SadeceRakam(sender, e);
        }

        private void btnEkSiparis_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Passes the dialog the extra-plan lines that have been added in this session but
                // not saved yet.
                List<mdl_386.MikroVehiclePlanningDetailViewModel> PlanlananKayitlar = _dataSiparisler.Where(x => x.Id == 0 && x.EkPlan == true).ToList();
                frm_386_SiparisPlanlamaWms frm = new frm_386_SiparisPlanlamaWms(_id, PlanlananKayitlar);
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();

                // Lines are added only if the dialog reports a selection and returns at least one
                // item.
                if (frm.EkSiparisSelected)
                {
                    if (frm.Data.Count > 0)
                    {
                        foreach (var item in frm.Data)
                        {
                            mdl_386.MikroVehiclePlanningDetailViewModel newLine = new mdl_386.MikroVehiclePlanningDetailViewModel();
                            // Id 0 marks the line as unsaved, so a later delete removes it only
                            // from the list.
                            newLine.Id = 0;
                            newLine.MikroVehiclePlanningId = _id;
                            newLine.SipGuid = item.SipGuid;
                            newLine.CariKod = item.CariKod;
                            newLine.CariUnvan = item.CariUnvan;
                            newLine.CariBolgeKodu = item.CariBolgeKodu;
                            newLine.AdresNo = item.AdresNo;
                            newLine.SiparisTarihi = item.SiparisTarihi;
                            newLine.TeslimTarihi = item.TeslimTarihi;
                            newLine.SiparisBelgeNo = item.SiparisBelgeNo;
                            newLine.SiparisEvrakNo = item.SiparisEvrakNo;
                            newLine.StokKodu = item.StokKodu;
                            newLine.StokIsmi = item.StokIsmi;
                            newLine.DuzenliUrun = item.DuzenliUrun;
                            // The line is flagged as an extra plan, which is what the filter above
                            // uses to pick it out on the next call.
                            newLine.EkPlan = true;
                            newLine.CreatedDate = DateTime.Now;
                            newLine.Miktar = item.Miktar;
                            // The dialog's PaletSayisi value becomes this line's PaletMiktari.
                            newLine.PaletMiktari = item.PaletSayisi;
                            newLine.Blokaj = item.Blokaj;
                            _dataSiparisler.Add(newLine);
                        }
                        RefreshGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnRemoveLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused.
                if (gridViewVehiclePlanning.FocusedRowHandle < 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, Reel.Core.Constants.Messages.InformationMessage.SelectRowForDelete);
                    return;
                }
                // The default button is No, so pressing Enter does not delete.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    Reel.Core.Constants.Messages.InformationMessage.RowWillBeDeleted + System.Environment.NewLine + Reel.Core.Constants.Messages.InformationMessage.AreYouSureForDelete,
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question,
                     System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                mdl_386.MikroVehiclePlanningDetailViewModel selectedModel = (mdl_386.MikroVehiclePlanningDetailViewModel)gridViewVehiclePlanning.GetFocusedRow();
                // Only lines already stored (Id > 0) are deleted on the server; if that fails, the
                // row stays in the grid.
                if (Tools.Tamsayi(selectedModel.Id) > 0)
                {
                    DefaultReturn res = _mdl.SatirSil(selectedModel.Id);
                    if (!res.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, res.Sonuc);
                        return;
                    }
                    _tl.ShowInformationMessage(this, "Satir Sil", "İlgili Plan Silinmiştir.");
                }
                // The row is removed from the grid and from its bound list, so the next save no
                // longer includes it.
                gridViewVehiclePlanning.DeleteRow(gridViewVehiclePlanning.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
    }
}
