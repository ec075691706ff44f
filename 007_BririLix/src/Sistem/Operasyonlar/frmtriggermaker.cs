/*
 * Defines a ribbon form whose grid shows a list of TABLOLAR rows. The fields hold the form's
 * controls: text boxes, tab pages with memo editors, connection-test buttons and ribbon buttons.
 * The constructor builds the controls, binds the grid to an empty list owned by the form, and
 * generates the grid's columns from the TABLOLAR type.
 */
using System.Collections.Generic;
using TeldaRia;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using ReelClassLibrary;
using JalmeRia;
using WelmeVia;
using System.Data.SqlClient;
using Reel.Core;
using DalleDex;
using System.Windows.Forms;
using ZallaNix;
using DevExpress.XtraGrid.Views.Grid;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmtriggermaker : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// These control fields stay null until InitializeComponent runs, so nothing may touch them
        /// before that call in the constructor.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnolustur;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.TextEdit txterpno;
        private DevExpress.XtraEditors.MemoEdit memotrigger;
        private DevExpress.XtraBars.BarButtonItem btntumusec;
        private DevExpress.XtraEditors.TextEdit txtKaynak;
        private DevExpress.XtraEditors.TextEdit txtValtavo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit chkuser;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.MemoEdit memocursor;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.MemoEdit memoprocedure;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnValtavoConnectionTest;
        private DevExpress.XtraEditors.SimpleButton btnKaynakConnectionTest;
        private DevExpress.XtraEditors.TextEdit txtValtavoDatabase;
        private DevExpress.XtraEditors.TextEdit txtKaynakDatabase;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtValtavoConnectionString;
        private DevExpress.XtraEditors.TextEdit txtKaynakConnectionString;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraEditors.MemoEdit memoAktarim;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.MemoEdit memoDrop;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.MemoEdit memoCreate;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.MemoEdit memoNotExist;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        /// <summary>
        /// Backing list for the grid, created empty when the form is constructed. A plain List
        /// raises no change notifications, so rows added to it later do not show up until the grid
        /// is told to refresh.
        /// </summary>
        List<TABLOLAR> dataSource = new List<TABLOLAR>();


        /// <summary>
        /// The order matters here. The grid must exist before it is bound, and it must be bound
        /// before its columns are generated.
        /// </summary>
        public frmtriggermaker()
        {
            // Creates and lays out all the controls. Without this call, gridControl would be null
            // on the next line.
            InitializeComponent();
            // Binds the grid to the same list instance. Later code must change this list, not
            // replace it, or the grid keeps showing the old one.
            gridControl.DataSource = dataSource;
            // Builds one column per bindable property of TABLOLAR. The type is known from the
            // bound list even while the list is empty.
            gridView.PopulateColumns();
        }
    }
}
