/*
 * Shows a stock item's BARKODLAR rows in a read-only grid and lets the host form add, edit and
 * delete them. Init must run first: it stores the host form, which is disabled while each dialog
 * or message from this control is open, and creates the model objects used for lookups and
 * deletes. Listele loads the rows for a stock code and keeps that code for BarkodSil. Each change
 * replaces or edits _Barkodlar, and RefreshGrid then rebinds the grid to it. Double-clicking a row
 * opens the edit dialog.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_Barkodlar : XtraUserControl
    {
        /// <summary>
        /// Host form, disabled while a dialog or message from this control is open so it cannot be
        /// used meanwhile; it is null until Init runs, so every method that touches it needs Init
        /// first.
        /// </summary>
        private Form _form;
        private int _menuNo;
        /// <summary>
        /// Rows behind the grid. The methods replace this list with new instances rather than
        /// changing it, which is why RefreshGrid rebinds each time; dsbarkodlar returns whichever
        /// instance is current.
        /// </summary>
        public List<BARKODLAR> _Barkodlar;
        Sistem.Tools tl = new Sistem.Tools();

        /// <summary>
        /// Stock code from the last Listele call. BarkodSil sends it along with the barcode it
        /// deletes, so Listele must have run before a delete.
        /// </summary>
        private string StokKodu;


        private STOKLAR_MDL mdlstok;
        private BARKOD_TANIMLARI_MDL mdlbarkod;

        public List<BARKODLAR> dsbarkodlar { get => _Barkodlar; }

        public UC_Barkodlar()
        {
            InitializeComponent();

            // Binding an empty list and calling PopulateColumns builds the grid's columns from
            // BARKODLAR's public properties before any data arrives.
            _Barkodlar = new List<BARKODLAR>();
            gridControlBarkodlar.DataSource = _Barkodlar;
            gridViewBarkodlar.PopulateColumns();
        }

        public void Init(Form form,int menuNo)
        {
            _form = form;
            _menuNo = menuNo;
            _Barkodlar = new List<BARKODLAR>();
            mdlstok = new STOKLAR_MDL();
            mdlbarkod = new BARKOD_TANIMLARI_MDL();

            RefreshGrid();
        }


        private void RefreshGrid()
        {
            // Clearing DataSource first makes the grid drop its old binding, so assigning the list
            // rebinds it whether it is the same instance or a new one. BestFitColumns then sizes
            // the columns to the new contents.
            gridControlBarkodlar.DataSource = null;
            gridControlBarkodlar.DataSource = _Barkodlar;
            gridViewBarkodlar.RefreshData();
            gridViewBarkodlar.BestFitColumns();
        }

        public void Temizle()
        {
            _Barkodlar = new List<BARKODLAR>();
            RefreshGrid();
        }

        public void BarkodEkle(string Stokkodu)
        {
            // The stock code goes to the add dialog. When the dialog closes, its dsbarkodlar list
            // becomes this control's whole list, whatever the dialog's result.
            _form.Enabled = false;
            using (StokYonetimi.Kartlar.frmBarkodEkle frm = new StokYonetimi.Kartlar.frmBarkodEkle(Stokkodu))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                _Barkodlar = frm.dsbarkodlar;
                RefreshGrid();
            }
            _form.Enabled = true;
        }

        public void ValidRow()
        {
            // This only warns when no valid row is focused and does not stop the caller. BarkodSil
            // checks the handle again itself to return early.
            if (!gridViewBarkodlar.IsValidRowHandle(gridViewBarkodlar.FocusedRowHandle))
            {
                _form.Enabled = false;
                tl.MesajGoster(Text, "İşlem Yapacağınız Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _form.Enabled = true;
            }
        }
        public void BarkodDuzenle()
        {
            ValidRow();
            BARKODLAR row = (BARKODLAR)gridViewBarkodlar.GetFocusedRow();

            _form.Enabled = false;
            // The whole current list goes to the dialog with the flag true, and the dialog's
            // dsbarkodlar replaces _Barkodlar once it closes.
            using (StokYonetimi.Kartlar.frmBarkodEkle frm = new StokYonetimi.Kartlar.frmBarkodEkle(_Barkodlar, true))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                _Barkodlar = frm.dsbarkodlar;
                RefreshGrid();
            }
            _form.Enabled = true;
        }

        public void BarkodSil()
        {
            ValidRow();
            if (!gridViewBarkodlar.IsValidRowHandle(gridViewBarkodlar.FocusedRowHandle))
            {
                return;
            }

            // Two separate Yes/No prompts, both defaulting to No (Button2), must each be answered
            // Yes before anything is deleted.
            if (XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine +
                    "Silmek istediğinizden emin misiniz?",
                    _form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            if (XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine +
                    "Onaylıyor Musunuz?",
                    _form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            BARKODLAR selectedRow = (BARKODLAR)gridViewBarkodlar.GetFocusedRow();

            // The model deletes by the focused row's Barkodu together with the stock code kept by
            // Listele.
            DefaultReturn sonuc = mdlbarkod.BarkodSil(Utilities.Oturum.o, selectedRow.Barkodu, StokKodu);

            // Deleting the focused row also removes it from the bound list, and RefreshGrid then
            // rebinds the grid and refits its columns.
            gridViewBarkodlar.DeleteRow(gridViewBarkodlar.FocusedRowHandle);
            gridControlBarkodlar.RefreshDataSource();
            RefreshGrid();
        }
        public void Listele(string stokKodu)
        {
            try
            {
                this.StokKodu = stokKodu;
                DefaultReturn _defretL_StokBarkod = mdlstok.StokBarkodListesiDetayli(Utilities.Oturum.o, this.StokKodu);
                // On failure this returns before the list is touched, so the previous rows stay
                // bound and Sonuc is shown as the warning text after the loading form closes.
                if (!_defretL_StokBarkod.Basarili)
                {
                    SharedForms.Loading.Close();
                    _form.Enabled = false;
                    tl.MesajGoster(Text, _defretL_StokBarkod.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _form.Enabled = true;
                    return;
                }
                _Barkodlar = new List<BARKODLAR>();
                // Sonuc carries the rows as JSON, and the deserialized list replaces the previous
                // one before the grid is rebound.
                _Barkodlar = JsonConvert.DeserializeObject<List<BARKODLAR>>(_defretL_StokBarkod.Sonuc);
                RefreshGrid();
            }
            catch (Exception ex)
            {
                // Any exception is shown in full through ex.ToString, after the loading form is
                // closed.
                SharedForms.Loading.Close();
                _form.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _form.Enabled = true;
            }
        }

        private void gridViewBirimler_DoubleClick(object sender, EventArgs e)
        {
            BarkodDuzenle();
        }
    }
    
}
