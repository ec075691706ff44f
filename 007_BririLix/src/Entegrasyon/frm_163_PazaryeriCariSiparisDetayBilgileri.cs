/*
 * Shows, in a grid built in code, the rows that mdl_163_PazaryeriEntegrasyon.AmazonDetayBilgileri
 * returns for one order number. The constructor keeps the number and builds the model and the
 * grid. Load then makes the one call: on failure it shows an error and leaves the grid empty, and
 * on success it binds the parsed rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using TeldaRia;
using ZallaNix.Entegrasyon;

namespace BririLix.Entegrasyon
{
    /// <summary>
    /// Customer details (cari, shipping address no, title) of one transferred order, opened from the integration screen with the order number; the rows come from mdl_163.AmazonDetayBilgileri.
    /// </summary>
    public class frm_163_PazaryeriCariSiparisDetayBilgileri : DevExpress.XtraEditors.XtraForm
    {
        private readonly string siparisNo;
        private readonly mdl_163_PazaryeriEntegrasyon mdl;
        private readonly DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();

        public frm_163_PazaryeriCariSiparisDetayBilgileri(string siparisNo)
        {
            this.siparisNo = siparisNo;
            mdl = new mdl_163_PazaryeriEntegrasyon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            Text = "Siparis Detay Bilgileri";
            Width = 900;
            Height = 500;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.GridControl = gridControl1;
            // Off so the column widths set by BestFitColumns are kept rather than stretched to the
            // view's width.
            gridView1.OptionsView.ColumnAutoWidth = false;
            Controls.Add(gridControl1);
            Load += frm_163_PazaryeriCariSiparisDetayBilgileri_Load;
        }

        private void frm_163_PazaryeriCariSiparisDetayBilgileri_Load(object sender, EventArgs e)
        {
            // Sonuc holds the error text when Basarili is false and the rows as JSON otherwise.
            DefaultReturn sonuc = mdl.AmazonDetayBilgileri(siparisNo);
            if (!sonuc.Basarili)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(sonuc.Sonuc, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Columns come from the JSON property names, and fitting runs after binding so the
            // widths match the loaded data.
            gridControl1.DataSource = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
            gridView1.BestFitColumns();
        }
    }
}
