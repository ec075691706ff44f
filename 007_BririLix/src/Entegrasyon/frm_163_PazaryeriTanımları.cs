/*
 * Shows the rows that mdl_163_PazaryeriEntegrasyon.TanımAyarlari returns, in a grid built in code.
 * The constructor builds the model and the grid, and Load makes the single call. On failure it
 * shows the returned text as an error and leaves the grid empty; on success it binds the JSON rows
 * as a DataTable.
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
    /// Marketplace definitions (REEL_PAZARYERITANIMLARI) opened from the integration screen; the rows come from mdl_163.TanımAyarlari.
    /// </summary>
    public class frm_163_PazaryeriTanımları : DevExpress.XtraEditors.XtraForm
    {
        private readonly mdl_163_PazaryeriEntegrasyon mdl;
        private readonly DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();

        public frm_163_PazaryeriTanımları()
        {
            mdl = new mdl_163_PazaryeriEntegrasyon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            Text = "Pazaryeri Tanımları";
            Width = 900;
            Height = 500;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.GridControl = gridControl1;
            gridView1.OptionsView.ColumnAutoWidth = false;
            Controls.Add(gridControl1);
            // The call runs when the form loads, not when it is constructed.
            Load += frm_163_PazaryeriTanımları_Load;
        }

        private void frm_163_PazaryeriTanımları_Load(object sender, EventArgs e)
        {
            DefaultReturn sonuc = mdl.TanımAyarlari();
            if (!sonuc.Basarili)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(sonuc.Sonuc, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The DataTable's columns follow the JSON property names, so the grid shows whatever
            // fields the call returns; BestFitColumns needs the data bound first.
            gridControl1.DataSource = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
            gridView1.BestFitColumns();
        }
    }
}
