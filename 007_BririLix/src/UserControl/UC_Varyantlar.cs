/*
 * Shows stock variants (colour, size, barcode and unit) in a read-only grid bound to an in-memory
 * list of STOK_VARYANTLARI. Init, Temizle, Listele and the add and edit dialogs replace that list.
 * GriddeEkle and BirimSil change it in place. Each change ends with RefreshGrid, which rebinds the
 * grid to the current list. Listele loads the list as JSON from the stock model. BirimSil deletes
 * a barcoded variant through the model before it drops the row locally. Init must run before the
 * other public methods, because they use the form it stores and the model it creates.
 */
using Utilities = TeldaRia.Utilities;
using BririLix.SharedForms;
using BririLix.StokYonetimi.Kartlar;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ReelClassLibrary.MIKRO.STOKLAR;
using Newtonsoft.Json;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace BririLix.UserControl
{
    public class UC_Varyantlar : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;
        int _menuNo;
        string _Stokkodu;
        string _RenkKodu;
        string _BedenKodu;
        /// <summary>
        /// Because this field is reassigned, dsVaryantlar returns whichever list is current at the
        /// time of the call.
        /// </summary>
        public List<STOK_VARYANTLARI> _Varyantlar;
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Set only by Listele, separately from _Stokkodu. BirimSil uses it as the stock code when
        /// it deletes a barcode.
        /// </summary>
        string StokKodu;
        STOKLAR_MDL mdlstok;
        private DevExpress.XtraGrid.GridControl gridControlVaryantlar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVaryantlar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns the live list, so adding to it or removing from it changes what the next
        /// RefreshGrid shows.
        /// </summary>
        public List<STOK_VARYANTLARI> dsVaryantlar
        {
            get
            {
                return _Varyantlar;
            }
        }

        public UC_Varyantlar()
        {
            InitializeComponent();

            _Varyantlar = new List<STOK_VARYANTLARI>();
            // Binding an empty list here lets PopulateColumns build the grid columns from the
            // STOK_VARYANTLARI properties before any data arrives.
            gridControlVaryantlar.DataSource = _Varyantlar;
            gridViewVaryantlar.PopulateColumns();
        }

        public void Init(Form form, int menuNo, string Stokkod, string RenkKodu, string BedenKodu)
        {
            _form = form;
            _menuNo = menuNo;
            _Varyantlar = new List<STOK_VARYANTLARI>();
            mdlstok = new STOKLAR_MDL();
            _Stokkodu = Stokkod;
            _RenkKodu = RenkKodu;
            _BedenKodu = BedenKodu;

            RefreshGrid();
        }

        void RefreshGrid()
        {
            // Clearing DataSource first makes the grid rebind even when the list instance is
            // unchanged, as after GriddeEkle or BirimSil.
            gridControlVaryantlar.DataSource = null;
            gridControlVaryantlar.DataSource = _Varyantlar;

            gridViewVaryantlar.RefreshData();
            // Column auto width is off, so this sizes each column to its content after every
            // rebind.
            gridViewVaryantlar.BestFitColumns();
        }

        public void Temizle()
        {
            _Varyantlar = new List<STOK_VARYANTLARI>();
            RefreshGrid();
        }

        public void VaryantEkle()
        {
            _form.Enabled = false;
            // The add dialog gets 0 and false, while the edit dialog gets the focused variant's
            // number and true. Both work on the current list.
            using (frmVaryantEkle varyantlar = new frmVaryantEkle(_Varyantlar,0,false))
            {
                varyantlar.StartPosition = FormStartPosition.CenterParent;
                varyantlar.ShowDialog();

                // The list is taken back whatever the dialog result, so the grid always shows the
                // dialog's list afterwards.
                _Varyantlar = varyantlar.dsVaryantlar;
                RefreshGrid();
            }
            _form.Enabled = true;
        }

        public void ValidRow()
        {
            // Only warns the user. Callers check the focused row themselves, as VaryantDuzenle and
            // BirimSil do with a null check.
            if (!gridViewVaryantlar.IsValidRowHandle(gridViewVaryantlar.FocusedRowHandle))
            {
                _form.Enabled = false;
                tl.MesajGoster(Text, "İşlem Yapacağınız Satırı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _form.Enabled = true;
                return;
            }
        }

        public void VaryantDuzenle()
        {
            ValidRow();
            // GetFocusedRow gives null when no data row is focused, and the method then ends
            // without opening the dialog.
            STOK_VARYANTLARI V = (STOK_VARYANTLARI)gridViewVaryantlar.GetFocusedRow();
            if (V == null)
                return;
            _form.Enabled = false;
            using (frmVaryantEkle varyantlar = new frmVaryantEkle(_Varyantlar,V.VaryantNo, true))
            {
                varyantlar.StartPosition = FormStartPosition.CenterParent;
                varyantlar.ShowDialog();

                _Varyantlar = varyantlar.dsVaryantlar;
                RefreshGrid();
            }
            _form.Enabled = true;
        }

        public void BirimSil()
        {
            ValidRow();
            // Two confirmations are needed, each defaulting to No, before anything is deleted.
            if (XtraMessageBox.Show("İlgili Satır Silinecektir." + Environment.NewLine + "Silmek istediğinizden emin misiniz?", _form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            if (XtraMessageBox.Show("Satır Silinecektir." + Environment.NewLine + "Onaylıyor Musunuz?", _form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            STOK_VARYANTLARI V = (STOK_VARYANTLARI)gridViewVaryantlar.GetFocusedRow();
            if (V == null)
                return;

            // A variant with a barcode is deleted through the model first. A variant without one
            // is only removed from the list.
            if (Tools.getstring(V.BarkodNo)!="")
            { 
            DefaultReturn r = mdlstok.StokBarkodVaryantSil(Utilities.Oturum.o, StokKodu, Tools.getstring(V.BarkodNo));
            if (!r.Basarili)
            {
                // When the delete fails, the row stays in the list and the model's message is
                // shown while the form is disabled.
                Loading.Close();
                _form.Enabled = false;
                tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _form.Enabled = true;

                return;
            }
            }
            
            dsVaryantlar.Remove(V);
            RefreshGrid();
        }

        public void Listele(string stokKodu, string Renk, string Beden)
        {
            try
            {
                // Kept so that a later BirimSil deletes barcodes under this stock code.
                StokKodu = stokKodu;
                DefaultReturn r = mdlstok.StokVaryantListesiDetayli(Utilities.Oturum.o, StokKodu, Renk, Beden);
                if (!r.Basarili)
                {
                    Loading.Close();
                    _form.Enabled = false;
                    tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _form.Enabled = true;

                    return;
                }

                _Varyantlar = new List<STOK_VARYANTLARI>();
                // On success, r.Sonuc holds a JSON array that replaces the whole list. On failure,
                // it holds the error text shown above.
                _Varyantlar = JsonConvert.DeserializeObject<List<STOK_VARYANTLARI>>(r.Sonuc); 
                RefreshGrid();
            }
            catch (Exception ex)
            {
                // An exception from the model or from deserialising leaves the previous list in
                // place and shows the full exception text.
                Loading.Close();
                _form.Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _form.Enabled = true;
            }
        }

        public void GriddeEkle(string stokKodu, string Renk,int RenkNo,string Beden,int BedenNo, string Barkod)
        {
                STOK_VARYANTLARI sv = new STOK_VARYANTLARI();
                // Numbers the new variant one past the current count, so with three rows it gets
                // VaryantNo 4.
                sv.VaryantNo = dsVaryantlar.Count()+1;
                sv.Renk = Renk;
                sv.RenkNo = RenkNo;
                sv.BedenNo = BedenNo;
                sv.Beden = Beden;
                sv.BarkodNo = Barkod;
                // Every row added here gets unit number 1, named Adet.
                sv.birimadi = "Adet";
                sv.birimno = 1;
                dsVaryantlar.Add(sv);
                RefreshGrid();
        }

        private void gridViewBirimler_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid opens the edit dialog for the focused row.
            VaryantDuzenle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControlVaryantlar = new DevExpress.XtraGrid.GridControl();
            this.gridViewVaryantlar = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVaryantlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVaryantlar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlVaryantlar
            // 
            this.gridControlVaryantlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVaryantlar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlVaryantlar.Location = new System.Drawing.Point(0, 0);
            this.gridControlVaryantlar.MainView = this.gridViewVaryantlar;
            this.gridControlVaryantlar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlVaryantlar.Name = "gridControlVaryantlar";
            this.gridControlVaryantlar.Size = new System.Drawing.Size(449, 241);
            this.gridControlVaryantlar.TabIndex = 2;
            this.gridControlVaryantlar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVaryantlar});
            // 
            // gridViewVaryantlar
            // 
            this.gridViewVaryantlar.DetailHeight = 431;
            this.gridViewVaryantlar.GridControl = this.gridControlVaryantlar;
            this.gridViewVaryantlar.Name = "gridViewVaryantlar";
            this.gridViewVaryantlar.OptionsBehavior.Editable = false;
            this.gridViewVaryantlar.OptionsView.ColumnAutoWidth = false;
            this.gridViewVaryantlar.OptionsView.ShowGroupPanel = false;
            this.gridViewVaryantlar.DoubleClick += new System.EventHandler(this.gridViewBirimler_DoubleClick);
            // 
            // UC_Varyantlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlVaryantlar);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_Varyantlar";
            this.Size = new System.Drawing.Size(449, 241);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVaryantlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVaryantlar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
