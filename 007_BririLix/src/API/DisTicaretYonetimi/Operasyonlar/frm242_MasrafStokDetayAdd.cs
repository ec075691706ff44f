// Written for the customs operation screen (frm242Add opens it and no file held it): splits one
// expense that is distributed by stock over the file's stock rows. Each stock row gets a line
// carrying the expense's code, firm, invoice and currency; the user types each line's amount, and
// "Tamam" hands back, in data, the lines with an amount.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary.PririLia.DisTicaret;

namespace BririLix.API.DisTicaretYonetimi.Operasyonlar
{
    public class frm242_MasrafStokDetayAdd : RibbonForm
    {
        private readonly List<REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY> _satirlar;
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();

        /// <summary>The lines chosen with "Tamam"; empty when the window is closed otherwise.</summary>
        public List<REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY> data = new List<REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY>();

        public frm242_MasrafStokDetayAdd(List<REEL_ITHALAT_TAKIP_STOK> stoklar, REEL_ITHALAT_TAKIP_MASRAF masraf)
        {
            Text = "Masraf Stok Detayı - " + masraf.MasrafKodu + " " + masraf.Masraf;
            Width = 900;
            Height = 500;
            _satirlar = stoklar.Select(s => new REEL_ITHALAT_TAKIP_MASRAF_STOK_DETAY
            {
                Id = Guid.NewGuid(),
                ProjeKodu = s.ProjeKodu,
                StokKodu = s.StokKodu,
                StokIsmi = s.StokIsmi,
                YuklenenMiktar = s.YuklenenMiktar,
                Birim = s.Birim,
                YuklenenMiktar2 = s.YuklenenMiktar2,
                YuklenenMiktar6 = s.YuklenenMiktar6,
                MasrafKodu = masraf.MasrafKodu,
                FirmaKodu = masraf.FirmaKodu,
                Firma = masraf.Firma,
                FaturaNo = masraf.FaturaNo,
                DovizCinsi = masraf.DovizCinsi,
                DovizCinsiNo = masraf.DovizCinsiNo
            }).ToList();

            var btnTamam = new BarButtonItem { Caption = "Tamam", Name = "btnTamam" };
            btnTamam.ItemClick += btnTamam_ItemClick;
            var group = new RibbonPageGroup { Text = "İşlemler" };
            group.ItemLinks.Add(btnTamam);
            var page = new RibbonPage { Text = "Masraf" };
            page.Groups.Add(group);
            var ribbon = new RibbonControl();
            ribbon.Pages.Add(page);

            var gridControl = new DevExpress.XtraGrid.GridControl { Name = "gridControlDetay", Dock = DockStyle.Fill, MainView = gridView };
            gridControl.DataSource = _satirlar;
            gridView.PopulateColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "Tutar";
            gridView.BestFitColumns();
            Controls.Add(gridControl);
            Controls.Add(ribbon);
            Ribbon = ribbon;
        }

        private void btnTamam_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.PostEditor();
            data = _satirlar.Where(x => x.Tutar != 0).ToList();
            Close();
        }
    }
}
