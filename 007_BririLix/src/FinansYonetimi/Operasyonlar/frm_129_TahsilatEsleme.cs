/*
 * For one current account, this form reads the account's title, then lists its payment requests
 * and its finance documents in two grids. The constructor fills the account fields and binds an
 * empty request list, and Load runs the list handler to fill both grids. The user ticks rows
 * through each item's Sec flag; the match button sends only the ticked rows of both lists, with
 * the account code, to KapamaYap and then lists again. The two lists are replaced on every
 * listing, so the grids are rebound to the new instances each time.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Data.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Reel.Core;
using WelmeVia.MIKRO.Ortak;
using BririLix.SharedForms;
using ZallaNix;
using ZallaNix.FinansYonetimi.Operasyonlar;
using static ZallaNix.FinansYonetimi.Operasyonlar.mdl_129_odemetaleplistesi;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.Operasyonlar
{
    public partial class frm_129_TahsilatEsleme : RibbonForm
    {
        /// <summary>
        /// Backing lists for the two grids; the match step reads Sec from these objects, not from
        /// the grid rows.
        /// </summary>
        private List<UrunOdemesi> _dsSourceOdemeTalep;
        private List<Finans> _dsSourceFinans;
        private mdl_129_odemetaleplistesi _mdl;
        private BririLix.Sistem.Tools _tl;
        private CARI_HESAPLAR_MDL _mdlcari;

        public frm_129_TahsilatEsleme(string CariKod)
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_129_odemetaleplistesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlcari = new CARI_HESAPLAR_MDL();
            _dsSourceOdemeTalep = new List<UrunOdemesi>();
            _dsSourceFinans = new List<Finans>();

            // Starts the request grid on an empty list; the finance grid gets its data source on
            // the first RefreshGridFinans.
            gridControlOdemeTalep.DataSource = _dsSourceOdemeTalep;
            gridViewOdemeTalep.BestFitColumns();
            Yerlestir(CariKod);

        }

        /// <summary>
        /// Shows the account code and looks up its title; if the lookup fails, a warning is shown
        /// and the title stays empty.
        /// </summary>
        private void Yerlestir(string CariKod)
        {
            txtCariKod.Text = TeldaRia.Tools.getstring(CariKod);
            DefaultReturn cr = _mdlcari.ReadData(Utilities.Oturum.o, txtCariKod.Text);
            if (!cr.Basarili)
            {
                this.Enabled = false;
                _tl.MesajGoster(this.Text, cr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            // On success Sonuc holds the account as JSON; on failure it holds the message shown
            // above.
            CARI_HESAPLAR cHesap = JsonConvert.DeserializeObject<CARI_HESAPLAR>(cr.Sonuc);
            txtCariUnvan1.Text = cHesap.cari_unvan1;
        }

        private void RefreshGridOdemeTalep()
        {
            // Clearing first makes the grid let go of the old list, since the field now points at
            // a newly deserialized list.
            gridControlOdemeTalep.DataSource = null;
            gridControlOdemeTalep.DataSource = _dsSourceOdemeTalep;
            gridViewOdemeTalep.RefreshData();
            gridViewOdemeTalep.BestFitColumns();
        }

        private void RefreshGridFinans()
        {
            gridControlTahsilat.DataSource = null;
            gridControlTahsilat.DataSource = _dsSourceFinans;
            gridViewTahsilat.RefreshData();
            gridViewTahsilat.BestFitColumns();
        }

        private void frm_129_TahsilatEsleme_Load(object sender, EventArgs e)
        {
            // The handler does not use its sender or event arguments, so null is passed for both.
            btnListele_ItemClick(null, null);
        }

        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn dr = _mdl.OdemeTalepListele(txtCariKod.Text);
                if (!dr.Basarili)
                {
                    _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                this._dsSourceOdemeTalep = new List<UrunOdemesi>();
                this._dsSourceOdemeTalep = JsonConvert.DeserializeObject<List<UrunOdemesi>>(dr.Sonuc);
                RefreshGridOdemeTalep();

                // Finance documents are fetched only if the request listing succeeded; if this
                // call fails, the request grid already shows new data while the finance grid keeps
                // the earlier list.
                dr = _mdl.TahsilatListele(txtCariKod.Text);
                if (!dr.Basarili)
                {
                    _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                this._dsSourceFinans = new List<Finans>();
                this._dsSourceFinans = JsonConvert.DeserializeObject<List<Finans>>(dr.Sonuc);
                RefreshGridFinans();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btnEsleme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits any open checkbox edit in either grid to its row object, so a tick made
                // just before the click is seen by the Sec checks below.
                gridViewOdemeTalep.PostEditor();
                gridViewTahsilat.PostEditor();
                // Matching needs at least one ticked row on each side; either empty side stops
                // with a warning before anything is sent.
                if(!_dsSourceOdemeTalep.Any(x => x.Sec))
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Ödeme Taleplerinden Seçim Yapnız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                if (!_dsSourceFinans.Any(x => x.Sec))
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Finans Hareketlerinden Seçim Yapnız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Show(Utilities.Oturum.o, this);
                // FindAll builds new lists holding only the ticked rows, so KapamaYap never
                // receives unticked items.
                List<Finans> FinansSecilenler = _dsSourceFinans.FindAll(x=>x.Sec);
                List<UrunOdemesi> OdemeTalepSecilenler = _dsSourceOdemeTalep.FindAll(x => x.Sec);

                DefaultReturn dr = _mdl.KapamaYap(FinansSecilenler, OdemeTalepSecilenler, txtCariKod.Text);
                if (!dr.Basarili)
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                _tl.MesajGoster(this.Text, "Kayıt Tamamlanmıştır!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Lists again so both grids show the data as it stands after the match.
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
    }
}
