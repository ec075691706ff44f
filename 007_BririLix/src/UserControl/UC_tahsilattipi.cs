/*
 * Builds a collection-entry screen as a DevExpress user control with two columns. The left column
 * is a fixed 430-pixel group box holding a read-only type combo box above a hidden tab control.
 * That tab control has cash, credit-card and cheque pages, each with its own date, lookup-code,
 * amount and description editors. The right column is a grid that takes the remaining width, and a
 * bottom status bar carries five right-aligned buttons. All of this is built in
 * InitializeComponent, which attaches no event handlers and fills in no combo items, so any
 * behaviour has to be added by other code.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;

namespace BririLix.UserControl
{
    public class UC_tahsilattipi : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnyeni;
        private DevExpress.XtraBars.BarLargeButtonItem btnkaydett;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarLargeButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarLargeButtonItem btnsatirsil;
        private System.Windows.Forms.GroupBox groupBoxTahsilat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBodySol;
        private DevExpress.XtraLayout.LayoutControl layoutControlTahsilat;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTahsilat;
        /// <summary>
        /// Text entry is disabled, so a value can only come from the item list; the prompt is set
        /// both as EditValue and as NullText, so it shows before any pick and after the value is
        /// cleared.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbtahsilattipi;
        /// <summary>
        /// Starts hidden, and all three of its pages start with PageVisible false, so nothing in
        /// this area shows until code turns both the control and a page on.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagenakit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtnakitaciklama;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit clcnakittutar;
        /// <summary>
        /// Like every ellipsis lookup editor here, its button also fires on F10.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtnakitkasakodu;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dtnakittarih;
        private DevExpress.XtraTab.XtraTabPage pagekredikarti;
        /// <summary>
        /// The caption is empty; labelControl13 beside it supplies the visible text.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkbaskasininkarti;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit clckarttaksitsayisi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtkartaciklama;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit clckarttutar;
        private DevExpress.XtraEditors.ButtonEdit txtpossozlesmeno;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dtkarttarih;
        private DevExpress.XtraTab.XtraTabPage pagecek;
        private DevExpress.XtraEditors.TextEdit txtceknumarasi;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtcekhesapno;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtceksubeadi;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtcekbankaadi;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.ButtonEdit txtcekilkodu;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ButtonEdit txtceksubekodu;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtcekborcluismi;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtcekbankano;
        private DevExpress.XtraEditors.ButtonEdit txtcekbankakodu;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtcekaciklama;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit clccektutar;
        private DevExpress.XtraEditors.ButtonEdit txtcekkasakodu;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.DateEdit dtcektarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarLargeButtonItem btnakapat;
        /// <summary>
        /// Takes its context menus from barManager1; layoutControlItem3 puts it in table column 1,
        /// which is sized at 100 percent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControltahsilat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewtahsilat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Owns barManager1, which is created with this container, so disposing the container also
        /// disposes the bar manager.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UC_tahsilattipi()
        {

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; base.Dispose then
            // handles the child controls added in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every object is created first, then BeginInit or SuspendLayout is called on each, then
        /// properties are set, and finally EndInit and ResumeLayout run in the same order, so
        /// layout is not recomputed after each property change. Button images are read from the
        /// control's resources by keys built from the item names. barManager1.MaxItemId is 6, one
        /// past the highest item Id (0 to 5), so a new bar item should take Id 6 and raise
        /// MaxItemId to match.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_tahsilattipi));
            layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            groupBoxTahsilat = new System.Windows.Forms.GroupBox();
            layoutControlTahsilat = new DevExpress.XtraLayout.LayoutControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            pagenakit = new DevExpress.XtraTab.XtraTabPage();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            txtnakitaciklama = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            clcnakittutar = new DevExpress.XtraEditors.CalcEdit();
            txtnakitkasakodu = new DevExpress.XtraEditors.ButtonEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            dtnakittarih = new DevExpress.XtraEditors.DateEdit();
            pagekredikarti = new DevExpress.XtraTab.XtraTabPage();
            chkbaskasininkarti = new DevExpress.XtraEditors.CheckEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            clckarttaksitsayisi = new DevExpress.XtraEditors.CalcEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtkartaciklama = new DevExpress.XtraEditors.TextEdit();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            clckarttutar = new DevExpress.XtraEditors.CalcEdit();
            txtpossozlesmeno = new DevExpress.XtraEditors.ButtonEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            dtkarttarih = new DevExpress.XtraEditors.DateEdit();
            pagecek = new DevExpress.XtraTab.XtraTabPage();
            txtceknumarasi = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            txtcekhesapno = new DevExpress.XtraEditors.TextEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            txtceksubeadi = new DevExpress.XtraEditors.TextEdit();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            txtcekbankaadi = new DevExpress.XtraEditors.TextEdit();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            txtcekilkodu = new DevExpress.XtraEditors.ButtonEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            txtceksubekodu = new DevExpress.XtraEditors.ButtonEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            txtcekborcluismi = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            txtcekbankano = new DevExpress.XtraEditors.TextEdit();
            txtcekbankakodu = new DevExpress.XtraEditors.ButtonEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            txtcekaciklama = new DevExpress.XtraEditors.TextEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            clccektutar = new DevExpress.XtraEditors.CalcEdit();
            txtcekkasakodu = new DevExpress.XtraEditors.ButtonEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            dtcektarih = new DevExpress.XtraEditors.DateEdit();
            cmbtahsilattipi = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroupTahsilat = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemBodySol = new DevExpress.XtraLayout.LayoutControlItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            btnyeni = new DevExpress.XtraBars.BarLargeButtonItem();
            btnkaydett = new DevExpress.XtraBars.BarLargeButtonItem();
            btnsatirekle = new DevExpress.XtraBars.BarLargeButtonItem();
            btnsatirsil = new DevExpress.XtraBars.BarLargeButtonItem();
            btnakapat = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            gridControltahsilat = new DevExpress.XtraGrid.GridControl();
            gridViewtahsilat = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGeneral)).BeginInit();
            layoutControlGeneral.SuspendLayout();
            groupBoxTahsilat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlTahsilat)).BeginInit();
            layoutControlTahsilat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            pagenakit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtnakitaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clcnakittutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtnakitkasakodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtnakittarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtnakittarih.Properties)).BeginInit();
            pagekredikarti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkbaskasininkarti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clckarttaksitsayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtkartaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clckarttutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtpossozlesmeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtkarttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtkarttarih.Properties)).BeginInit();
            pagecek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtceknumarasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekhesapno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtceksubeadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekbankaadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekilkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtceksubekodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekborcluismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekbankano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekbankakodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekaciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clccektutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekkasakodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtcektarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtcektarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbtahsilattipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupTahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBodySol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControltahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewtahsilat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            SuspendLayout();
            // 
            // layoutControlGeneral
            // 
            layoutControlGeneral.Controls.Add(gridControltahsilat);
            layoutControlGeneral.Controls.Add(groupBoxTahsilat);
            layoutControlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlGeneral.Location = new System.Drawing.Point(0, 0);
            layoutControlGeneral.Margin = new System.Windows.Forms.Padding(0);
            layoutControlGeneral.Name = "layoutControlGeneral";
            layoutControlGeneral.Root = layoutControlGroupGeneral;
            layoutControlGeneral.Size = new System.Drawing.Size(1097, 496);
            layoutControlGeneral.TabIndex = 0;
            layoutControlGeneral.Text = "layoutControl1";
            // 
            // groupBoxTahsilat
            // 
            groupBoxTahsilat.Controls.Add(layoutControlTahsilat);
            groupBoxTahsilat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            groupBoxTahsilat.ForeColor = System.Drawing.Color.FromArgb(53, 66, 140);
            groupBoxTahsilat.Location = new System.Drawing.Point(0, 0);
            groupBoxTahsilat.Name = "groupBoxTahsilat";
            groupBoxTahsilat.Size = new System.Drawing.Size(430, 496);
            groupBoxTahsilat.TabIndex = 4;
            groupBoxTahsilat.TabStop = false;
            groupBoxTahsilat.Text = "TAHSİLAT TİPİ";
            // 
            // layoutControlTahsilat
            // 
            layoutControlTahsilat.Controls.Add(xtraTabControl1);
            layoutControlTahsilat.Controls.Add(cmbtahsilattipi);
            layoutControlTahsilat.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlTahsilat.Location = new System.Drawing.Point(3, 24);
            layoutControlTahsilat.Name = "layoutControlTahsilat";
            layoutControlTahsilat.Root = layoutControlGroupTahsilat;
            layoutControlTahsilat.Size = new System.Drawing.Size(424, 469);
            layoutControlTahsilat.TabIndex = 0;
            layoutControlTahsilat.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new System.Drawing.Point(3, 31);
            xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = pagenakit;
            xtraTabControl1.Size = new System.Drawing.Size(418, 435);
            xtraTabControl1.TabIndex = 5;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { pagenakit, pagekredikarti, pagecek });
            xtraTabControl1.Visible = false;
            // 
            // pagenakit
            // 
            pagenakit.Controls.Add(labelControl8);
            pagenakit.Controls.Add(txtnakitaciklama);
            pagenakit.Controls.Add(labelControl7);
            pagenakit.Controls.Add(clcnakittutar);
            pagenakit.Controls.Add(txtnakitkasakodu);
            pagenakit.Controls.Add(labelControl6);
            pagenakit.Controls.Add(labelControl5);
            pagenakit.Controls.Add(dtnakittarih);
            pagenakit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pagenakit.Name = "pagenakit";
            pagenakit.PageVisible = false;
            pagenakit.Size = new System.Drawing.Size(411, 401);
            pagenakit.Text = "Nakit";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(13, 117);
            labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(51, 16);
            labelControl8.TabIndex = 8;
            labelControl8.Text = "Açıklama";
            // 
            // txtnakitaciklama
            // 
            txtnakitaciklama.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtnakitaciklama.Location = new System.Drawing.Point(141, 113);
            txtnakitaciklama.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtnakitaciklama.Name = "txtnakitaciklama";
            txtnakitaciklama.Size = new System.Drawing.Size(261, 22);
            txtnakitaciklama.TabIndex = 7;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(13, 85);
            labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(31, 16);
            labelControl7.TabIndex = 6;
            labelControl7.Text = "Tutar";
            // 
            // clcnakittutar
            // 
            clcnakittutar.Location = new System.Drawing.Point(141, 81);
            clcnakittutar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            clcnakittutar.Name = "clcnakittutar";
            clcnakittutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            clcnakittutar.Size = new System.Drawing.Size(160, 22);
            clcnakittutar.TabIndex = 5;
            // 
            // txtnakitkasakodu
            // 
            txtnakitkasakodu.Location = new System.Drawing.Point(141, 49);
            txtnakitkasakodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtnakitkasakodu.Name = "txtnakitkasakodu";
            txtnakitkasakodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            txtnakitkasakodu.Size = new System.Drawing.Size(160, 22);
            txtnakitkasakodu.TabIndex = 4;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(13, 53);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(59, 16);
            labelControl6.TabIndex = 3;
            labelControl6.Text = "Kasa Kodu";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(13, 21);
            labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(30, 16);
            labelControl5.TabIndex = 1;
            labelControl5.Text = "Tarih";
            // 
            // dtnakittarih
            // 
            dtnakittarih.EditValue = null;
            dtnakittarih.Location = new System.Drawing.Point(141, 17);
            dtnakittarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtnakittarih.Name = "dtnakittarih";
            dtnakittarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtnakittarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtnakittarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtnakittarih.Size = new System.Drawing.Size(160, 22);
            dtnakittarih.TabIndex = 0;
            // 
            // pagekredikarti
            // 
            pagekredikarti.Controls.Add(chkbaskasininkarti);
            pagekredikarti.Controls.Add(labelControl13);
            pagekredikarti.Controls.Add(labelControl12);
            pagekredikarti.Controls.Add(clckarttaksitsayisi);
            pagekredikarti.Controls.Add(labelControl4);
            pagekredikarti.Controls.Add(txtkartaciklama);
            pagekredikarti.Controls.Add(labelControl9);
            pagekredikarti.Controls.Add(clckarttutar);
            pagekredikarti.Controls.Add(txtpossozlesmeno);
            pagekredikarti.Controls.Add(labelControl10);
            pagekredikarti.Controls.Add(labelControl11);
            pagekredikarti.Controls.Add(dtkarttarih);
            pagekredikarti.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pagekredikarti.Name = "pagekredikarti";
            pagekredikarti.PageVisible = false;
            pagekredikarti.Size = new System.Drawing.Size(411, 401);
            pagekredikarti.Text = "Kredi Kartı";
            // 
            // chkbaskasininkarti
            // 
            chkbaskasininkarti.Location = new System.Drawing.Point(148, 81);
            chkbaskasininkarti.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkbaskasininkarti.Name = "chkbaskasininkarti";
            chkbaskasininkarti.Properties.Caption = "";
            chkbaskasininkarti.Size = new System.Drawing.Size(20, 19);
            chkbaskasininkarti.TabIndex = 2;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(13, 85);
            labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(122, 16);
            labelControl13.TabIndex = 8;
            labelControl13.Text = "Başkasının Kredi Kartı";
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(13, 148);
            labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(71, 16);
            labelControl12.TabIndex = 10;
            labelControl12.Text = "Taksit Sayısı";
            // 
            // clckarttaksitsayisi
            // 
            clckarttaksitsayisi.Location = new System.Drawing.Point(148, 144);
            clckarttaksitsayisi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            clckarttaksitsayisi.Name = "clckarttaksitsayisi";
            clckarttaksitsayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            clckarttaksitsayisi.Size = new System.Drawing.Size(160, 22);
            clckarttaksitsayisi.TabIndex = 4;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(13, 180);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(51, 16);
            labelControl4.TabIndex = 11;
            labelControl4.Text = "Açıklama";
            // 
            // txtkartaciklama
            // 
            txtkartaciklama.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtkartaciklama.Location = new System.Drawing.Point(148, 176);
            txtkartaciklama.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtkartaciklama.Name = "txtkartaciklama";
            txtkartaciklama.Size = new System.Drawing.Size(241, 22);
            txtkartaciklama.TabIndex = 5;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(13, 116);
            labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(31, 16);
            labelControl9.TabIndex = 9;
            labelControl9.Text = "Tutar";
            // 
            // clckarttutar
            // 
            clckarttutar.Location = new System.Drawing.Point(148, 112);
            clckarttutar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            clckarttutar.Name = "clckarttutar";
            clckarttutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            clckarttutar.Size = new System.Drawing.Size(160, 22);
            clckarttutar.TabIndex = 3;
            // 
            // txtpossozlesmeno
            // 
            txtpossozlesmeno.Location = new System.Drawing.Point(148, 49);
            txtpossozlesmeno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtpossozlesmeno.Name = "txtpossozlesmeno";
            txtpossozlesmeno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            txtpossozlesmeno.Size = new System.Drawing.Size(160, 22);
            txtpossozlesmeno.TabIndex = 1;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(13, 53);
            labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(98, 16);
            labelControl10.TabIndex = 7;
            labelControl10.Text = "Pos Sözleşme No";
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(13, 21);
            labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(30, 16);
            labelControl11.TabIndex = 6;
            labelControl11.Text = "Tarih";
            // 
            // dtkarttarih
            // 
            dtkarttarih.EditValue = null;
            dtkarttarih.Location = new System.Drawing.Point(148, 17);
            dtkarttarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtkarttarih.Name = "dtkarttarih";
            dtkarttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtkarttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtkarttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtkarttarih.Size = new System.Drawing.Size(160, 22);
            dtkarttarih.TabIndex = 0;
            // 
            // pagecek
            // 
            pagecek.Controls.Add(txtceknumarasi);
            pagecek.Controls.Add(labelControl15);
            pagecek.Controls.Add(txtcekhesapno);
            pagecek.Controls.Add(labelControl26);
            pagecek.Controls.Add(txtceksubeadi);
            pagecek.Controls.Add(labelControl24);
            pagecek.Controls.Add(txtcekbankaadi);
            pagecek.Controls.Add(labelControl25);
            pagecek.Controls.Add(labelControl23);
            pagecek.Controls.Add(txtcekilkodu);
            pagecek.Controls.Add(labelControl22);
            pagecek.Controls.Add(txtceksubekodu);
            pagecek.Controls.Add(labelControl21);
            pagecek.Controls.Add(txtcekborcluismi);
            pagecek.Controls.Add(labelControl20);
            pagecek.Controls.Add(txtcekbankano);
            pagecek.Controls.Add(txtcekbankakodu);
            pagecek.Controls.Add(labelControl14);
            pagecek.Controls.Add(labelControl16);
            pagecek.Controls.Add(txtcekaciklama);
            pagecek.Controls.Add(labelControl17);
            pagecek.Controls.Add(clccektutar);
            pagecek.Controls.Add(txtcekkasakodu);
            pagecek.Controls.Add(labelControl18);
            pagecek.Controls.Add(labelControl19);
            pagecek.Controls.Add(dtcektarih);
            pagecek.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pagecek.Name = "pagecek";
            pagecek.PageVisible = false;
            pagecek.Size = new System.Drawing.Size(411, 401);
            pagecek.Text = "Çek";
            // 
            // txtceknumarasi
            // 
            txtceknumarasi.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtceknumarasi.Location = new System.Drawing.Point(152, 336);
            txtceknumarasi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtceknumarasi.Name = "txtceknumarasi";
            txtceknumarasi.Size = new System.Drawing.Size(219, 22);
            txtceknumarasi.TabIndex = 11;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(16, 340);
            labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(40, 16);
            labelControl15.TabIndex = 40;
            labelControl15.Text = "Çek No";
            // 
            // txtcekhesapno
            // 
            txtcekhesapno.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtcekhesapno.Location = new System.Drawing.Point(152, 304);
            txtcekhesapno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekhesapno.Name = "txtcekhesapno";
            txtcekhesapno.Size = new System.Drawing.Size(219, 22);
            txtcekhesapno.TabIndex = 10;
            // 
            // labelControl26
            // 
            labelControl26.Location = new System.Drawing.Point(16, 308);
            labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(54, 16);
            labelControl26.TabIndex = 38;
            labelControl26.Text = "Hesap No";
            // 
            // txtceksubeadi
            // 
            txtceksubeadi.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtceksubeadi.Location = new System.Drawing.Point(152, 272);
            txtceksubeadi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtceksubeadi.Name = "txtceksubeadi";
            txtceksubeadi.Size = new System.Drawing.Size(219, 22);
            txtceksubeadi.TabIndex = 9;
            // 
            // labelControl24
            // 
            labelControl24.Location = new System.Drawing.Point(16, 276);
            labelControl24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(51, 16);
            labelControl24.TabIndex = 36;
            labelControl24.Text = "Şube Adı";
            // 
            // txtcekbankaadi
            // 
            txtcekbankaadi.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtcekbankaadi.Location = new System.Drawing.Point(152, 240);
            txtcekbankaadi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekbankaadi.Name = "txtcekbankaadi";
            txtcekbankaadi.Size = new System.Drawing.Size(219, 22);
            txtcekbankaadi.TabIndex = 8;
            // 
            // labelControl25
            // 
            labelControl25.Location = new System.Drawing.Point(16, 244);
            labelControl25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(56, 16);
            labelControl25.TabIndex = 34;
            labelControl25.Text = "Banka Adı";
            // 
            // labelControl23
            // 
            labelControl23.Location = new System.Drawing.Point(244, 214);
            labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(39, 16);
            labelControl23.TabIndex = 33;
            labelControl23.Text = "İl Kodu";
            // 
            // txtcekilkodu
            // 
            txtcekilkodu.Location = new System.Drawing.Point(307, 211);
            txtcekilkodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekilkodu.Name = "txtcekilkodu";
            txtcekilkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            txtcekilkodu.Size = new System.Drawing.Size(64, 22);
            txtcekilkodu.TabIndex = 7;
            // 
            // labelControl22
            // 
            labelControl22.Location = new System.Drawing.Point(16, 211);
            labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(61, 16);
            labelControl22.TabIndex = 31;
            labelControl22.Text = "Şube Kodu";
            // 
            // txtceksubekodu
            // 
            txtceksubekodu.Location = new System.Drawing.Point(152, 211);
            txtceksubekodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtceksubekodu.Name = "txtceksubekodu";
            txtceksubekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            txtceksubekodu.Size = new System.Drawing.Size(64, 22);
            txtceksubekodu.TabIndex = 6;
            // 
            // labelControl21
            // 
            labelControl21.Location = new System.Drawing.Point(16, 185);
            labelControl21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(103, 16);
            labelControl21.TabIndex = 29;
            labelControl21.Text = "TCMB Banka Kodu";
            // 
            // txtcekborcluismi
            // 
            txtcekborcluismi.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtcekborcluismi.Location = new System.Drawing.Point(152, 117);
            txtcekborcluismi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekborcluismi.Name = "txtcekborcluismi";
            txtcekborcluismi.Size = new System.Drawing.Size(219, 22);
            txtcekborcluismi.TabIndex = 3;
            // 
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(16, 121);
            labelControl20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(63, 16);
            labelControl20.TabIndex = 27;
            labelControl20.Text = "Borçlu İsmi";
            // 
            // txtcekbankano
            // 
            txtcekbankano.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtcekbankano.Location = new System.Drawing.Point(152, 85);
            txtcekbankano.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekbankano.Name = "txtcekbankano";
            txtcekbankano.Size = new System.Drawing.Size(219, 22);
            txtcekbankano.TabIndex = 2;
            // 
            // txtcekbankakodu
            // 
            txtcekbankakodu.Location = new System.Drawing.Point(152, 181);
            txtcekbankakodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekbankakodu.Name = "txtcekbankakodu";
            txtcekbankakodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            txtcekbankakodu.Size = new System.Drawing.Size(104, 22);
            txtcekbankakodu.TabIndex = 5;
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(16, 89);
            labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(53, 16);
            labelControl14.TabIndex = 25;
            labelControl14.Text = "Banka No";
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(16, 153);
            labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(51, 16);
            labelControl16.TabIndex = 23;
            labelControl16.Text = "Açıklama";
            // 
            // txtcekaciklama
            // 
            txtcekaciklama.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            txtcekaciklama.Location = new System.Drawing.Point(152, 149);
            txtcekaciklama.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekaciklama.Name = "txtcekaciklama";
            txtcekaciklama.Size = new System.Drawing.Size(219, 22);
            txtcekaciklama.TabIndex = 4;
            // 
            // labelControl17
            // 
            labelControl17.Location = new System.Drawing.Point(16, 375);
            labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(31, 16);
            labelControl17.TabIndex = 21;
            labelControl17.Text = "Tutar";
            // 
            // clccektutar
            // 
            clccektutar.Location = new System.Drawing.Point(152, 372);
            clccektutar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            clccektutar.Name = "clccektutar";
            clccektutar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            clccektutar.Size = new System.Drawing.Size(160, 22);
            clccektutar.TabIndex = 12;
            // 
            // txtcekkasakodu
            // 
            txtcekkasakodu.Location = new System.Drawing.Point(152, 53);
            txtcekkasakodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtcekkasakodu.Name = "txtcekkasakodu";
            txtcekkasakodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            txtcekkasakodu.Size = new System.Drawing.Size(160, 22);
            txtcekkasakodu.TabIndex = 1;
            // 
            // labelControl18
            // 
            labelControl18.Location = new System.Drawing.Point(16, 57);
            labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(84, 16);
            labelControl18.TabIndex = 19;
            labelControl18.Text = "Çek Kasa Kodu";
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(16, 25);
            labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(30, 16);
            labelControl19.TabIndex = 18;
            labelControl19.Text = "Tarih";
            // 
            // dtcektarih
            // 
            dtcektarih.EditValue = null;
            dtcektarih.Location = new System.Drawing.Point(152, 21);
            dtcektarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtcektarih.Name = "dtcektarih";
            dtcektarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtcektarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtcektarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtcektarih.Size = new System.Drawing.Size(160, 22);
            dtcektarih.TabIndex = 0;
            // 
            // cmbtahsilattipi
            // 
            cmbtahsilattipi.EditValue = "Tahsilat Tipi Seçiniz..";
            cmbtahsilattipi.Location = new System.Drawing.Point(116, 3);
            cmbtahsilattipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cmbtahsilattipi.Name = "cmbtahsilattipi";
            cmbtahsilattipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbtahsilattipi.Properties.NullText = "Tahsilat Tipi Seçiniz..";
            cmbtahsilattipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbtahsilattipi.Size = new System.Drawing.Size(305, 22);
            cmbtahsilattipi.StyleController = layoutControlTahsilat;
            cmbtahsilattipi.TabIndex = 4;
            // 
            // layoutControlGroupTahsilat
            // 
            layoutControlGroupTahsilat.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupTahsilat.GroupBordersVisible = false;
            layoutControlGroupTahsilat.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem1 });
            layoutControlGroupTahsilat.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroupTahsilat.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupTahsilat.Name = "layoutControlGroupTahsilat";
            layoutControlGroupTahsilat.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            layoutControlGroupTahsilat.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition1 });
            rowDefinition1.Height = 28D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroupTahsilat.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition1, rowDefinition2 });
            layoutControlGroupTahsilat.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupTahsilat.Size = new System.Drawing.Size(424, 469);
            layoutControlGroupTahsilat.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = xtraTabControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem2.Size = new System.Drawing.Size(424, 441);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem1.Control = cmbtahsilattipi;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(424, 28);
            layoutControlItem1.Text = "Tahsilat Tipi:";
            layoutControlItem1.TextSize = new System.Drawing.Size(109, 21);
            // 
            // layoutControlGroupGeneral
            // 
            layoutControlGroupGeneral.AppearanceGroup.BackColor = System.Drawing.Color.White;
            layoutControlGroupGeneral.AppearanceGroup.Options.UseBackColor = true;
            layoutControlGroupGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupGeneral.GroupBordersVisible = false;
            layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemBodySol, layoutControlItem3 });
            layoutControlGroupGeneral.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            layoutControlGroupGeneral.OptionsItemText.TextToControlDistance = 4;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 430D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 100D;
            layoutControlGroupGeneral.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition2, columnDefinition3 });
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroupGeneral.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition3 });
            layoutControlGroupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupGeneral.Size = new System.Drawing.Size(1097, 496);
            layoutControlGroupGeneral.TextVisible = false;
            // 
            // layoutControlItemBodySol
            // 
            layoutControlItemBodySol.Control = groupBoxTahsilat;
            layoutControlItemBodySol.Location = new System.Drawing.Point(0, 0);
            layoutControlItemBodySol.Name = "layoutControlItemBodySol";
            layoutControlItemBodySol.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItemBodySol.Size = new System.Drawing.Size(430, 496);
            layoutControlItemBodySol.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemBodySol.TextVisible = false;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnyeni, btnkaydet, btnkaydett, btnsatirekle, btnsatirsil, btnakapat });
            barManager1.MaxItemId = 6;
            barManager1.StatusBar = bar1;
            // 
            // bar1
            // 
            bar1.BarName = "Status bar";
            bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnyeni),
            new DevExpress.XtraBars.LinkPersistInfo(btnkaydett),
            new DevExpress.XtraBars.LinkPersistInfo(btnsatirekle),
            new DevExpress.XtraBars.LinkPersistInfo(btnsatirsil),
            new DevExpress.XtraBars.LinkPersistInfo(btnakapat)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Status bar";
            // 
            // btnyeni
            // 
            btnyeni.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnyeni.Caption = "YENİ";
            btnyeni.Id = 0;
            btnyeni.ImageOptions.DisabledLargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.DisabledLargeImage")));
            btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            btnyeni.Name = "btnyeni";
            // 
            // btnkaydett
            // 
            btnkaydett.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnkaydett.Caption = "KAYDET";
            btnkaydett.Id = 2;
            btnkaydett.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydett.ImageOptions.Image")));
            btnkaydett.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydett.ImageOptions.LargeImage")));
            btnkaydett.Name = "btnkaydett";
            // 
            // btnsatirekle
            // 
            btnsatirekle.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnsatirekle.Caption = "SATIR EKLE";
            btnsatirekle.Id = 3;
            btnsatirekle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.LargeImage")));
            btnsatirekle.Name = "btnsatirekle";
            // 
            // btnsatirsil
            // 
            btnsatirsil.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnsatirsil.Caption = "SATIR SİL";
            btnsatirsil.Id = 4;
            btnsatirsil.ImageOptions.DisabledLargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.DisabledLargeImage")));
            btnsatirsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.LargeImage")));
            btnsatirsil.Name = "btnsatirsil";
            // 
            // btnakapat
            // 
            btnakapat.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnakapat.Caption = "KAPAT";
            btnakapat.Id = 5;
            btnakapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnakapat.ImageOptions.Image")));
            btnakapat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnakapat.ImageOptions.LargeImage")));
            btnakapat.Name = "btnakapat";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1097, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 496);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1097, 78);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 496);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1097, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 496);
            // 
            // btnkaydet
            // 
            btnkaydet.Caption = "KAYDET";
            btnkaydet.Id = 1;
            btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            btnkaydet.Name = "btnkaydet";
            // 
            // gridControltahsilat
            // 
            gridControltahsilat.Location = new System.Drawing.Point(433, 3);
            gridControltahsilat.MainView = gridViewtahsilat;
            gridControltahsilat.MenuManager = barManager1;
            gridControltahsilat.Name = "gridControltahsilat";
            gridControltahsilat.Size = new System.Drawing.Size(661, 490);
            gridControltahsilat.TabIndex = 5;
            gridControltahsilat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewtahsilat });
            // 
            // gridViewtahsilat
            // 
            gridViewtahsilat.GridControl = gridControltahsilat;
            gridViewtahsilat.Name = "gridViewtahsilat";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gridControltahsilat;
            layoutControlItem3.Location = new System.Drawing.Point(430, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem3.Size = new System.Drawing.Size(667, 496);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // UC_tahsilattipi
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlGeneral);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UC_tahsilattipi";
            Size = new System.Drawing.Size(1097, 574);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGeneral)).EndInit();
            layoutControlGeneral.ResumeLayout(false);
            groupBoxTahsilat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlTahsilat)).EndInit();
            layoutControlTahsilat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            pagenakit.ResumeLayout(false);
            pagenakit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtnakitaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clcnakittutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtnakitkasakodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtnakittarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtnakittarih.Properties)).EndInit();
            pagekredikarti.ResumeLayout(false);
            pagekredikarti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkbaskasininkarti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clckarttaksitsayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtkartaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clckarttutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtpossozlesmeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtkarttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtkarttarih.Properties)).EndInit();
            pagecek.ResumeLayout(false);
            pagecek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtceknumarasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekhesapno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtceksubeadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekbankaadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekilkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtceksubekodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekborcluismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekbankano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekbankakodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekaciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clccektutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtcekkasakodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtcektarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtcektarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbtahsilattipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBodySol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControltahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewtahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
