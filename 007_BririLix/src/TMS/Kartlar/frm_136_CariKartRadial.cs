/*
 * A ribbon form that, when the Listele button is clicked, asks an mdl_71_carifoy model for a
 * listing using an empty CariFoy query, turns the JSON result into a DataTable and shows it as
 * cards. The model is built once in the constructor from the current session and reused on every
 * click.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ReelClassLibrary;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatisYonetimi.Foyler;
using TeldaRia;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace BririLix.TMS.Kartlar
{
    public class frm_136_CariKartRadial : RibbonForm
    {
        CARI_HESAPLAR_MDL mdlcari;
        mdl_71_carifoy mdl;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem btnlistele;
        private GridControl gridControl1;
        private CardView cardView1;
        private IContainer components = null;

        public frm_136_CariKartRadial()
        {
            InitializeComponent();
            mdlcari = new CARI_HESAPLAR_MDL();
            mdl = new mdl_71_carifoy(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            
        }
        private void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
            mdl_71_carifoy.CariFoy cq = new mdl_71_carifoy.CariFoy();
           // The CariFoy is passed without any fields set, so the query carries only its defaults.
           DefaultReturn qrt =  mdl.Listele(cq); 
            // On failure the handler returns before touching the grid, so rows from an earlier
            // successful listing stay on screen.
            if(qrt.Basarili==false)
            {
                Loading.Close();
                return;
            }

            DataTable dt = JsonConvert.DeserializeObject<DataTable>(qrt.Sonuc);
            gridControl1.DataSource = dt;
            // Columns are regenerated from the new table on each load so the cards match whatever
            // fields the JSON held.
            cardView1.PopulateColumns();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_136_CariKartRadial));
            ribbon = new RibbonControl();
            ribbonPage1 = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonStatusBar = new RibbonStatusBar();
            btnlistele = new BarButtonItem();
            gridControl1 = new GridControl();
            cardView1 = new CardView();
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)cardView1).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new BarItem[] {
                ribbon.ExpandCollapseItem,
                ribbon.SearchEditItem,
                btnlistele});
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 2;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] {
                ribbonPage1});
            ribbon.Size = new Size(1285, 158);
            ribbon.StatusBar = ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup1});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnlistele);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 698);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(1285, 24);
            // 
            // btnlistele
            // 
            btnlistele.Caption = "Listele";
            btnlistele.Id = 1;
            btnlistele.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItem1.ImageOptions.SvgImage");
            btnlistele.Name = "btnlistele";
            btnlistele.ItemClick += new ItemClickEventHandler(btnlistele_ItemClick);
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new Point(0, 158);
            gridControl1.MainView = cardView1;
            gridControl1.MenuManager = ribbon;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1285, 540);
            gridControl1.TabIndex = 2;
            gridControl1.ViewCollection.AddRange(new BaseView[] {
                cardView1});
            // 
            // cardView1
            // 
            cardView1.GridControl = gridControl1;
            cardView1.Name = "cardView1";
            cardView1.VertScrollVisibility = ScrollVisibility.Auto;
            // 
            // frm_136_CariKartRadial
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(1285, 722);
            Controls.Add(gridControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Name = "frm_136_CariKartRadial";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "frm_136_CariKartRadial";
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)cardView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
