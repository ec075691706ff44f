using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ZallaNix.Valtavo.Kartlar;

namespace BririLix.Valtavo.Kartlar
{
    /// <summary>
    /// The screen Tools maps menu 400 to: the candidate accounts whose title holds the text searched (mdl_400_CariKart.Listele),
    /// as the other Valtavo lists open their Add screens: Ekle opens the account card (frm400Add) with 0 for a new card, Düzenle
    /// with the focused row's id.
    /// </summary>
    public class frm400List : API.Modules.BolumFormu
    {
        readonly mdl_400_CariKart _mdl = new mdl_400_CariKart(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        readonly Sistem.Tools _tl = new Sistem.Tools();
        readonly TextEdit txtArama = new TextEdit { Name = "txtArama" };
        readonly GridControl gridControlCari = new GridControl { Name = "gridControlCari" };
        readonly GridView gridViewCari = new GridView();

        public frm400List()
        {
            Text = "Cari Tanıtım Kartları";
            gridControlCari.MainView = gridViewCari;
            gridViewCari.OptionsBehavior.Editable = false;
            gridControlCari.DataSource = new List<mdl_400_CariKart.Cari>();
            gridViewCari.PopulateColumns();
            Alan("Arama", txtArama);
            Dugme("Listele", (s, e) => Listele());
            Dugme("Ekle", (s, e) => ShowForm(0));
            Dugme("Düzenle", (s, e) => { if (gridViewCari.GetFocusedRow() is mdl_400_CariKart.Cari cari) ShowForm(cari.ID); });
            Bolum(gridControlCari);
        }

        void ShowForm(int id)
        {
            using (var frm = new frm400Add(id)) frm.ShowDialog(this);
            Listele();
        }

        void Listele()
        {
            try
            {
                var sonuc = _mdl.Listele(txtArama.Text);
                if (!sonuc.Basarili) { _tl.ShowWarningMessage(this, Text, sonuc.Sonuc); return; }
                gridControlCari.DataSource = JsonConvert.DeserializeObject<List<mdl_400_CariKart.Cari>>(sonuc.Sonuc);
                gridViewCari.BestFitColumns();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
