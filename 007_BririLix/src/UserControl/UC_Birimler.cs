/*
 * Shows a stock item's STOK_BIRIMLERI_DETAYLI unit rows in a read-only grid for the host form,
 * with add, edit and delete done through dialogs and the stock model. Init must run first: it
 * stores the host form and the model and seeds six empty numbered unit slots. Listele replaces
 * those slots with the units stored for a stock code and keeps that code for deletes. Each change
 * replaces or edits _Birimler, and RefreshGrid then rebinds the grid. The host form stays disabled
 * for the length of each dialog or message.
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
    public partial class UC_Birimler : XtraUserControl
    {
        private Form _form;
        private int _menuNo;
        /// <summary>
        /// Unit rows behind the grid, each identified by birimno. Dialogs hand back new list
        /// instances, so this field is reassigned and the grid rebound; dsBrimler exposes the
        /// current instance.
        /// </summary>
        public List<STOK_BIRIMLERI_DETAYLI> _Birimler;
        Sistem.Tools tl = new Sistem.Tools();

        /// <summary>
        /// Set by Listele and sent by BirimSil, so a delete uses the stock code last listed.
        /// </summary>
        private string StokKodu;


        private STOKLAR_MDL mdlstok;

        public List<STOK_BIRIMLERI_DETAYLI> dsBrimler
        {
            get
            {
                return _Birimler;
            }
        }

        public UC_Birimler()
        {
            InitializeComponent();

            _Birimler = new List<STOK_BIRIMLERI_DETAYLI>();
            gridControlBirimler.DataSource = _Birimler;
            gridViewBirimler.PopulateColumns();
            // PopulateColumns builds columns from the row type's properties, and the katsayi
            // column is then hidden with VisibleIndex -1. This relies on the row type having a
            // property of exactly that name.
            gridViewBirimler.Columns["katsayi"].VisibleIndex = -1;
        }

        public void Init(Form form,int menuNo)
        {
            _form = form;
            _menuNo = menuNo;
            _Birimler = new List<STOK_BIRIMLERI_DETAYLI>();
            mdlstok = new STOKLAR_MDL();

            // Seeds six slots numbered 1 to 6 (i = 0 gives birimno 1, i = 5 gives 6), with every
            // other field left at its default.
            for (int i = 0; i < 6; i++)
            {
                _Birimler.Add(new STOK_BIRIMLERI_DETAYLI{ birimno = i + 1 });
            }

            RefreshGrid();
        }


        private void RefreshGrid()
        {
            gridControlBirimler.DataSource = null;
            gridControlBirimler.DataSource = _Birimler;
            gridViewBirimler.RefreshData();
            gridViewBirimler.BestFitColumns();
        }

        public void Temizle()
        {
            // Unlike Init, this seeds no slots, so the grid ends up empty.
            _Birimler = new List<STOK_BIRIMLERI_DETAYLI>();

            RefreshGrid();

        }

        public void BirimEkle()
        {
            _form.Enabled = false;
            // Opens the unit dialog on the current list with unit number 0 and the flag false. The
            // list the dialog returns in dsBirimler becomes the grid's list.
            using (StokYonetimi.Kartlar.frmBirimEkle frm = new StokYonetimi.Kartlar.frmBirimEkle(_Birimler, 0, false))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                _Birimler = frm.dsBirimler;
                RefreshGrid();
            }
            _form.Enabled = true;
        }

        public void ValidRow()
        {
            if (!gridViewBirimler.IsValidRowHandle(gridViewBirimler.FocusedRowHandle))
            {
                _form.Enabled = false;
                tl.MesajGoster(Text, "İşlem Yapacağınız Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _form.Enabled = true;
            }
        }
        public void BirimDuzenle()
        {
            // ValidRow only warns; the null check below is what stops editing when no row is
            // focused.
            ValidRow();
            STOK_BIRIMLERI_DETAYLI row = (STOK_BIRIMLERI_DETAYLI)gridViewBirimler.GetFocusedRow();
            if (row == null)
            {
                return;
            }

            _form.Enabled = false;
            // The focused row's birimno tells the dialog which slot in the passed list to edit.
            using (StokYonetimi.Kartlar.frmBirimEkle frm = new StokYonetimi.Kartlar.frmBirimEkle(_Birimler, row.birimno, true))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                _Birimler = frm.dsBirimler;
                RefreshGrid();
            }
            _form.Enabled = true;
        }

        public void BirimSil()
        {
            ValidRow();
            if (!gridViewBirimler.IsValidRowHandle(gridViewBirimler.FocusedRowHandle))
            {
                return;
            }

            // Both prompts default to No (Button2), and each must be answered Yes before anything
            // is deleted.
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

            STOK_BIRIMLERI_DETAYLI selectedRow = (STOK_BIRIMLERI_DETAYLI)gridViewBirimler.GetFocusedRow();
            // The row is not removed from the list. Every field except birimno is blanked in
            // place, so the numbered slot remains. The blanking happens before the model call, so
            // the row is already blank in memory whichever way the call turns out.
            selectedRow.birimadi = string.Empty;
            selectedRow.katsayi = 0;
            selectedRow.agirlik = 0;
            selectedRow.dara = 0;
            selectedRow.en = 0;
            selectedRow.boy = 0;
            selectedRow.yukseklik = 0;
            selectedRow.katsayiString = string.Empty;
            selectedRow.BarkodNo = string.Empty;

            // The model deletes by the stock code from Listele and by the unit number run through
            // Tamsayi. On failure Sonuc is shown as a warning; on success the grid is rebound to
            // show the blanked row.
            DefaultReturn sonuc = mdlstok.StokBirimSil(Utilities.Oturum.o, StokKodu, TeldaRia.Tools.Tamsayi(
                selectedRow.birimno));
            if (!sonuc.Basarili)
            {
                SharedForms.Loading.Close();
                _form.Enabled = false;
                tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _form.Enabled = true;

            }
            else
            {
                RefreshGrid();
            }
        }
        public void Listele(string stokKodu)
        {
            try
            {
                this.StokKodu = stokKodu;
                DefaultReturn _defretL_StokBirim = mdlstok.StokBirimListesiDetayli(Utilities.Oturum.o, StokKodu);
                // On failure this returns early, so the previously bound rows stay, and Sonuc is
                // shown as a warning after the loading form closes.
                if (!_defretL_StokBirim.Basarili)
                {
                    SharedForms.Loading.Close();
                    _form.Enabled = false;
                    tl.MesajGoster(Text, _defretL_StokBirim.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _form.Enabled = true;
                    return;
                }
                _Birimler = new List<STOK_BIRIMLERI_DETAYLI>();
                // Sonuc carries the unit rows as JSON, and the deserialized list replaces the
                // slots seeded by Init.
                _Birimler = JsonConvert.DeserializeObject<List<STOK_BIRIMLERI_DETAYLI>>(_defretL_StokBirim.Sonuc);
                RefreshGrid();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                _form.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _form.Enabled = true;
            }
        }

        private void gridViewBirimler_DoubleClick(object sender, EventArgs e)
        {
            BirimDuzenle();
        }
    }
    
}
