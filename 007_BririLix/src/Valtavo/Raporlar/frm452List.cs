using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BririLix.SharedForms;
using ZallaNix.Valtavo.Raporlar;

namespace BririLix.Valtavo.Raporlar
{
    /// <summary>
    /// The screen Tools maps menu 452 to: the supplier payment plans of the orders between two dates with
    /// their customer sale side (mdl452.GetAll, reelsp_452_GetAll), as the other Valtavo list screens are:
    /// a ribbon with Listele and the Excel exports over the grid.
    /// </summary>
    public partial class frm452List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private readonly Sistem.Tools _tl = new Sistem.Tools();
        private readonly mdl452 _mdl = new mdl452(Utilities.Oturum.o, Utilities.Oturum.o.session);
        private List<mdl452.OdemePlani> _dataOdemePlani = new List<mdl452.OdemePlani>();

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem btnListele;
        private BarButtonItem btnXlsx;
        private BarButtonItem btnXls;
        private PanelControl panelTarih;
        private DateEdit dtIlkTarih;
        private DateEdit dtSonTarih;
        private GridControl gridControlOdemePlani;
        private GridView gridViewOdemePlani;

        public frm452List()
        {
            InitializeComponent();
            // The empty list gives the grid its columns from the row type.
            gridControlOdemePlani.DataSource = _dataOdemePlani;
            gridViewOdemePlani.PopulateColumns();
        }

        private void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var response = _mdl.GetAll(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                Loading.Close();
                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, Text, response.Message);
                    return;
                }
                _dataOdemePlani = response.Data;
                gridControlOdemePlani.DataSource = null;
                gridControlOdemePlani.DataSource = _dataOdemePlani;
                gridViewOdemePlani.BestFitColumns();
            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnXlsx_ItemClick(object sender, ItemClickEventArgs e) { _tl.ExportToXLSX(this, gridViewOdemePlani); }

        private void btnXls_ItemClick(object sender, ItemClickEventArgs e) { _tl.ExportToXLS(this, gridViewOdemePlani); }

        private void InitializeComponent()
        {
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnListele = new BarButtonItem();
            btnXlsx = new BarButtonItem();
            btnXls = new BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            panelTarih = new PanelControl();
            dtIlkTarih = new DateEdit();
            dtSonTarih = new DateEdit();
            gridControlOdemePlani = new GridControl();
            gridViewOdemePlani = new GridView();
            ribbon.Items.AddRange(new BarItem[] { btnListele, btnXlsx, btnXls });
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbon.Name = "ribbon";
            btnListele.Caption = "Listele";
            btnListele.Name = "btnListele";
            btnListele.ItemClick += btnListele_ItemClick;
            btnXlsx.Caption = "Excel (xlsx)";
            btnXlsx.Name = "btnXlsx";
            btnXlsx.ItemClick += btnXlsx_ItemClick;
            btnXls.Caption = "Excel (xls)";
            btnXls.Name = "btnXls";
            btnXls.ItemClick += btnXls_ItemClick;
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPage1.Text = "Ödeme Planı";
            ribbonPageGroup1.ItemLinks.Add(btnListele);
            ribbonPageGroup1.ItemLinks.Add(btnXlsx);
            ribbonPageGroup1.ItemLinks.Add(btnXls);
            // The order dates: this month's first day to today.
            panelTarih.Dock = DockStyle.Top;
            panelTarih.Height = 40;
            panelTarih.Controls.Add(new LabelControl { Text = "Başlangıç Tarihi", Location = new Point(12, 12), AutoSize = true });
            dtIlkTarih.Name = "dtIlkTarih";
            dtIlkTarih.Location = new Point(110, 9);
            dtIlkTarih.Size = new Size(120, 22);
            dtIlkTarih.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            panelTarih.Controls.Add(dtIlkTarih);
            panelTarih.Controls.Add(new LabelControl { Text = "Bitiş Tarihi", Location = new Point(250, 12), AutoSize = true });
            dtSonTarih.Name = "dtSonTarih";
            dtSonTarih.Location = new Point(320, 9);
            dtSonTarih.Size = new Size(120, 22);
            dtSonTarih.EditValue = DateTime.Today;
            panelTarih.Controls.Add(dtSonTarih);
            gridControlOdemePlani.Dock = DockStyle.Fill;
            gridControlOdemePlani.MainView = gridViewOdemePlani;
            gridControlOdemePlani.Name = "gridControlOdemePlani";
            gridViewOdemePlani.GridControl = gridControlOdemePlani;
            gridViewOdemePlani.Name = "gridViewOdemePlani";
            gridViewOdemePlani.OptionsBehavior.Editable = false;
            gridViewOdemePlani.OptionsView.ColumnAutoWidth = false;
            ClientSize = new Size(1200, 640);
            Controls.Add(gridControlOdemePlani);
            Controls.Add(panelTarih);
            Controls.Add(ribbon);
            Name = "frm452List";
            Ribbon = ribbon;
            Text = "Ödeme Planı";
        }
    }
}
