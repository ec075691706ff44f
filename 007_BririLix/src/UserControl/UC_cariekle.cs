/*
 * Builds a fixed 306×437 data-entry panel: a blue header with a title and a close image, a
 * two-page tab pane of captioned text editors, and a footer with two colored buttons, all placed
 * in nested DevExpress table-layout groups. InitializeComponent creates every control, calls
 * BeginInit on each ISupportInitialize and suspends layout on each container. It then configures
 * them through small static helpers that only set properties. Finally it ends initialization and
 * resumes layout on the same objects.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public class UC_cariekle : XtraUserControl
    {
        #region controls
        private LayoutControl layoutControlGeneral;
        private LayoutControlGroup layoutControlGroupGeneral;
        private LayoutControl layoutControlHeader;
        private LayoutControlGroup LayoutControlGroupHeader;
        private LayoutControlItem layoutControlItemHeader;
        private PictureBox picClose;
        private LayoutControlItem layoutControlItemClose;
        private SimpleLabelItem titleusercontrol;
        private TabPane tabPaneCari;
        private TabNavigationPage tabGenelBilgiler;
        private TabNavigationPage tabAdresBilgileri;
        private LayoutControlItem layoutControlItemBody;
        private LayoutControl layoutControlBody;
        private LayoutControlGroup layoutControlGroupBody;
        private TextEdit txtcarikod;
        private LayoutControlItem layoutControlItemCariKod;
        private TextEdit txtcariunvan;
        private LayoutControlItem layoutControlItemCariUnvan;
        private TextEdit txtvergino;
        private LayoutControlItem layoutControlItemVergiNo;
        private TextEdit txtvergidairesi;
        private LayoutControlItem layoutControlItemVergiDairesi;
        private TextEdit txtceptel;
        private LayoutControlItem layoutControlItemCepTel;
        private LayoutControl layoutControlAdresBilgileri;
        private LayoutControlGroup layoutControlGroupAdresBilgileri;
        private TextEdit txtadres1;
        private LayoutControlItem layoutControlItemAdres1;
        private TextEdit txtadres2;
        private LayoutControlItem layoutControlItemAdres2;
        private TextEdit txtadresil;
        private LayoutControlItem layoutControlItemAdresIl;
        private TextEdit txtadresilce;
        private LayoutControlItem layoutControlItemAdresIlce;
        private LayoutControl layoutControlFooter;
        private LayoutControlGroup LayotuControlGroupFooter;
        private LayoutControlItem layoutControlItemFooter;
        private Button button2;
        private Button btnkaydet;
        private LayoutControlItem layoutControlItemBtnKaydet;
        private LayoutControlItem layoutControlItemBtnClose;
        /// <summary>
        /// Nothing here assigns this container, so the guard in Dispose skips it and only the base
        /// disposal runs.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region constructor
        public UC_cariekle()
        {
            InitializeComponent();
        }
        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            // The check runs only on explicit disposal (disposing true), not from a finalizer, and
            // tolerates components still being null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region layout
        /// <summary>
        /// BeginInit and SuspendLayout must come before any property or item is set, and EndInit
        /// and ResumeLayout only after every group holds its items. Otherwise the layout controls
        /// recalculate part-built trees. ResumeLayout(false) resumes without forcing an immediate
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UC_cariekle));

            layoutControlGeneral = new LayoutControl();
            layoutControlFooter = new LayoutControl();
            button2 = new Button();
            btnkaydet = new Button();
            LayotuControlGroupFooter = new LayoutControlGroup();
            layoutControlItemBtnKaydet = new LayoutControlItem();
            layoutControlItemBtnClose = new LayoutControlItem();
            tabPaneCari = new TabPane();
            tabGenelBilgiler = new TabNavigationPage();
            layoutControlBody = new LayoutControl();
            txtcarikod = new TextEdit();
            txtcariunvan = new TextEdit();
            txtvergino = new TextEdit();
            txtvergidairesi = new TextEdit();
            txtceptel = new TextEdit();
            layoutControlGroupBody = new LayoutControlGroup();
            layoutControlItemCariKod = new LayoutControlItem();
            layoutControlItemCariUnvan = new LayoutControlItem();
            layoutControlItemVergiNo = new LayoutControlItem();
            layoutControlItemVergiDairesi = new LayoutControlItem();
            layoutControlItemCepTel = new LayoutControlItem();
            tabAdresBilgileri = new TabNavigationPage();
            layoutControlAdresBilgileri = new LayoutControl();
            txtadres1 = new TextEdit();
            txtadres2 = new TextEdit();
            txtadresil = new TextEdit();
            txtadresilce = new TextEdit();
            layoutControlGroupAdresBilgileri = new LayoutControlGroup();
            layoutControlItemAdres1 = new LayoutControlItem();
            layoutControlItemAdres2 = new LayoutControlItem();
            layoutControlItemAdresIl = new LayoutControlItem();
            layoutControlItemAdresIlce = new LayoutControlItem();
            layoutControlHeader = new LayoutControl();
            picClose = new PictureBox();
            LayoutControlGroupHeader = new LayoutControlGroup();
            layoutControlItemClose = new LayoutControlItem();
            titleusercontrol = new SimpleLabelItem();
            layoutControlGroupGeneral = new LayoutControlGroup();
            layoutControlItemHeader = new LayoutControlItem();
            layoutControlItemBody = new LayoutControlItem();
            layoutControlItemFooter = new LayoutControlItem();

            var initializables = new ISupportInitialize[]
            {
                layoutControlGeneral, layoutControlFooter, LayotuControlGroupFooter,
                layoutControlItemBtnKaydet, layoutControlItemBtnClose, tabPaneCari,
                layoutControlBody, txtcarikod.Properties, txtcariunvan.Properties,
                txtvergino.Properties, txtvergidairesi.Properties, txtceptel.Properties,
                layoutControlGroupBody, layoutControlItemCariKod, layoutControlItemCariUnvan,
                layoutControlItemVergiNo, layoutControlItemVergiDairesi, layoutControlItemCepTel,
                layoutControlAdresBilgileri, txtadres1.Properties, txtadres2.Properties,
                txtadresil.Properties, txtadresilce.Properties, layoutControlGroupAdresBilgileri,
                layoutControlItemAdres1, layoutControlItemAdres2, layoutControlItemAdresIl,
                layoutControlItemAdresIlce, layoutControlHeader, picClose,
                LayoutControlGroupHeader, layoutControlItemClose, titleusercontrol,
                layoutControlGroupGeneral, layoutControlItemHeader, layoutControlItemBody,
                layoutControlItemFooter
            };
            var suspended = new Control[]
            {
                layoutControlGeneral, layoutControlFooter, tabPaneCari, tabGenelBilgiler,
                layoutControlBody, tabAdresBilgileri, layoutControlAdresBilgileri, layoutControlHeader
            };

            foreach (var item in initializables)
            {
                item.BeginInit();
            }
            foreach (var control in suspended)
            {
                control.SuspendLayout();
            }
            SuspendLayout();

            // general container
            layoutControlGeneral.Controls.Add(layoutControlFooter);
            layoutControlGeneral.Controls.Add(tabPaneCari);
            layoutControlGeneral.Controls.Add(layoutControlHeader);
            layoutControlGeneral.Dock = DockStyle.Fill;
            layoutControlGeneral.Location = new Point(0, 0);
            layoutControlGeneral.Margin = new Padding(0);
            layoutControlGeneral.Name = "layoutControlGeneral";
            layoutControlGeneral.Root = layoutControlGroupGeneral;
            layoutControlGeneral.Size = new Size(306, 437);
            layoutControlGeneral.TabIndex = 0;
            layoutControlGeneral.Text = "layoutControl1";

            // footer
            layoutControlFooter.Controls.Add(button2);
            layoutControlFooter.Controls.Add(btnkaydet);
            layoutControlFooter.Location = new Point(7, 394);
            layoutControlFooter.Margin = new Padding(0);
            layoutControlFooter.Name = "layoutControlFooter";
            layoutControlFooter.Root = LayotuControlGroupFooter;
            layoutControlFooter.Size = new Size(292, 36);
            layoutControlFooter.TabIndex = 6;
            layoutControlFooter.Text = "layoutControl1";

            SetupButton(button2, "button2", "İPTAL", Color.FromArgb(245, 85, 85), new Point(0, 0), new Size(142, 36), 5);
            SetupButton(btnkaydet, "btnkaydet", "KAYDET", Color.FromArgb(92, 184, 92), new Point(149, 0), new Size(143, 36), 4);

            SetupTableGroup(LayotuControlGroupFooter, "LayotuControlGroupFooter", new Size(292, 36),
                new BaseLayoutItem[] { layoutControlItemBtnKaydet, layoutControlItemBtnClose },
                new[]
                {
                    NewColumn(System.Windows.Forms.SizeType.Percent, 50d),
                    NewColumn(System.Windows.Forms.SizeType.Absolute, 7d),
                    NewColumn(System.Windows.Forms.SizeType.Percent, 50d)
                },
                new[] { NewRow(System.Windows.Forms.SizeType.Percent, 100d) });

            SetupHostItem(layoutControlItemBtnKaydet, btnkaydet, "layoutControlItemBtnKaydet", new Point(149, 0), new Size(143, 36));
            layoutControlItemBtnKaydet.OptionsTableLayoutItem.ColumnIndex = 2;
            SetupHostItem(layoutControlItemBtnClose, button2, "layoutControlItemBtnClose", new Point(0, 0), new Size(142, 36));

            // tab pane
            tabPaneCari.Appearance.BackColor = Color.Transparent;
            tabPaneCari.Appearance.Options.UseBackColor = true;
            tabPaneCari.Controls.Add(tabGenelBilgiler);
            tabPaneCari.Controls.Add(tabAdresBilgileri);
            tabPaneCari.Location = new Point(0, 35);
            tabPaneCari.Margin = new Padding(0);
            tabPaneCari.Name = "tabPaneCari";
            tabPaneCari.Pages.AddRange(new NavigationPageBase[] { tabGenelBilgiler, tabAdresBilgileri });
            tabPaneCari.RegularSize = new Size(306, 352);
            tabPaneCari.SelectedPage = tabAdresBilgileri;
            tabPaneCari.Size = new Size(306, 352);
            tabPaneCari.TabIndex = 5;
            tabPaneCari.Text = "Genel Bilgiler";

            // general info page
            tabGenelBilgiler.Caption = "Genel Bilgiler";
            tabGenelBilgiler.Controls.Add(layoutControlBody);
            tabGenelBilgiler.Name = "tabGenelBilgiler";
            tabGenelBilgiler.Size = new Size(284, 296);

            layoutControlBody.Controls.Add(txtcarikod);
            layoutControlBody.Controls.Add(txtcariunvan);
            layoutControlBody.Controls.Add(txtvergino);
            layoutControlBody.Controls.Add(txtvergidairesi);
            layoutControlBody.Controls.Add(txtceptel);
            layoutControlBody.Dock = DockStyle.Fill;
            layoutControlBody.Location = new Point(0, 0);
            layoutControlBody.Margin = new Padding(0);
            layoutControlBody.Name = "layoutControlBody";
            layoutControlBody.Root = layoutControlGroupBody;
            layoutControlBody.Size = new Size(284, 296);
            layoutControlBody.TabIndex = 0;
            layoutControlBody.Text = "layoutControl1";

            SetupEditor(txtcarikod, "txtcarikod", new Point(110, 3), 171, layoutControlBody, 4);
            SetupEditor(txtcariunvan, "txtcariunvan", new Point(110, 33), 171, layoutControlBody, 5);
            SetupEditor(txtvergino, "txtvergino", new Point(110, 63), 171, layoutControlBody, 6);
            SetupEditor(txtvergidairesi, "txtvergidairesi", new Point(110, 93), 171, layoutControlBody, 7);
            SetupEditor(txtceptel, "txtceptel", new Point(110, 123), 171, layoutControlBody, 8);

            SetupTableGroup(layoutControlGroupBody, "layoutControlGroupBody", new Size(284, 296),
                new BaseLayoutItem[]
                {
                    layoutControlItemCariKod, layoutControlItemCariUnvan, layoutControlItemVergiNo,
                    layoutControlItemVergiDairesi, layoutControlItemCepTel
                },
                new[] { NewColumn(System.Windows.Forms.SizeType.Percent, 100d) },
                new[]
                {
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.Percent, 100d)
                });

            SetupFieldItem(layoutControlItemCariKod, txtcarikod, "layoutControlItemCariKod", "Cari Kod:", 0, 103);
            SetupFieldItem(layoutControlItemCariUnvan, txtcariunvan, "layoutControlItemCariUnvan", "Cari Ünvan:", 1, 103);
            SetupFieldItem(layoutControlItemVergiNo, txtvergino, "layoutControlItemVergiNo", "Vergi No:", 2, 103);
            SetupFieldItem(layoutControlItemVergiDairesi, txtvergidairesi, "layoutControlItemVergiDairesi", "Vergi Dairesi:", 3, 103);
            SetupFieldItem(layoutControlItemCepTel, txtceptel, "layoutControlItemCepTel", "Cep Tel:", 4, 103);

            // address page
            tabAdresBilgileri.Appearance.BackColor = SystemColors.Control;
            tabAdresBilgileri.Appearance.Options.UseBackColor = true;
            tabAdresBilgileri.Caption = "Adres Bilgileri";
            tabAdresBilgileri.Controls.Add(layoutControlAdresBilgileri);
            tabAdresBilgileri.Margin = new Padding(0);
            tabAdresBilgileri.Name = "tabAdresBilgileri";
            tabAdresBilgileri.Size = new Size(284, 296);

            layoutControlAdresBilgileri.Controls.Add(txtadres1);
            layoutControlAdresBilgileri.Controls.Add(txtadres2);
            layoutControlAdresBilgileri.Controls.Add(txtadresil);
            layoutControlAdresBilgileri.Controls.Add(txtadresilce);
            layoutControlAdresBilgileri.Dock = DockStyle.Fill;
            layoutControlAdresBilgileri.Location = new Point(0, 0);
            layoutControlAdresBilgileri.Margin = new Padding(0);
            layoutControlAdresBilgileri.Name = "layoutControlAdresBilgileri";
            layoutControlAdresBilgileri.Root = layoutControlGroupAdresBilgileri;
            layoutControlAdresBilgileri.Size = new Size(284, 296);
            layoutControlAdresBilgileri.TabIndex = 0;
            layoutControlAdresBilgileri.Text = "layoutControl1";

            SetupEditor(txtadres1, "txtadres1", new Point(88, 3), 193, layoutControlAdresBilgileri, 4);
            SetupEditor(txtadres2, "txtadres2", new Point(88, 33), 193, layoutControlAdresBilgileri, 5);
            SetupEditor(txtadresil, "txtadresil", new Point(88, 63), 193, layoutControlAdresBilgileri, 6);
            SetupEditor(txtadresilce, "txtadresilce", new Point(88, 93), 193, layoutControlAdresBilgileri, 7);

            SetupTableGroup(layoutControlGroupAdresBilgileri, "layoutControlGroupAdresBilgileri", new Size(284, 296),
                new BaseLayoutItem[]
                {
                    layoutControlItemAdres1, layoutControlItemAdres2, layoutControlItemAdresIl, layoutControlItemAdresIlce
                },
                new[] { NewColumn(System.Windows.Forms.SizeType.Percent, 100d) },
                new[]
                {
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.AutoSize, 30d),
                    NewRow(System.Windows.Forms.SizeType.Percent, 100d)
                });

            SetupFieldItem(layoutControlItemAdres1, txtadres1, "layoutControlItemAdres1", "Adres 1:", 0, 81);
            SetupFieldItem(layoutControlItemAdres2, txtadres2, "layoutControlItemAdres2", "Adres 2:", 1, 81);
            SetupFieldItem(layoutControlItemAdresIl, txtadresil, "layoutControlItemAdresIl", "Adres İl:", 2, 81);
            SetupFieldItem(layoutControlItemAdresIlce, txtadresilce, "layoutControlItemAdresIlce", "Adres İlçe:", 3, 81);

            // header
            layoutControlHeader.Controls.Add(picClose);
            layoutControlHeader.Location = new Point(0, 0);
            layoutControlHeader.Name = "layoutControlHeader";
            layoutControlHeader.Root = LayoutControlGroupHeader;
            layoutControlHeader.Size = new Size(306, 35);
            layoutControlHeader.TabIndex = 4;
            layoutControlHeader.Text = "layoutControl1";

            picClose.BackColor = Color.Transparent;
            picClose.Image = (Image)resources.GetObject("picClose.Image");
            picClose.Location = new Point(271, 0);
            picClose.Margin = new Padding(0);
            picClose.Name = "picClose";
            picClose.Size = new Size(35, 35);
            picClose.SizeMode = PictureBoxSizeMode.CenterImage;
            picClose.TabIndex = 4;
            picClose.TabStop = false;

            LayoutControlGroupHeader.AppearanceGroup.BackColor = Color.FromArgb(0, 120, 215);
            LayoutControlGroupHeader.AppearanceGroup.Options.UseBackColor = true;
            SetupTableGroup(LayoutControlGroupHeader, "LayoutControlGroupHeader", new Size(306, 35),
                new BaseLayoutItem[] { layoutControlItemClose, titleusercontrol },
                new[]
                {
                    NewColumn(System.Windows.Forms.SizeType.Absolute, 35d),
                    NewColumn(System.Windows.Forms.SizeType.Percent, 100d),
                    NewColumn(System.Windows.Forms.SizeType.Absolute, 35d)
                },
                new[] { NewRow(System.Windows.Forms.SizeType.Percent, 100d) });

            SetupHostItem(layoutControlItemClose, picClose, "layoutControlItemClose", new Point(271, 0), new Size(35, 35));
            layoutControlItemClose.OptionsTableLayoutItem.ColumnIndex = 2;

            titleusercontrol.AllowHotTrack = false;
            titleusercontrol.AppearanceItemCaption.Font = new Font("Times New Roman", 12f);
            titleusercontrol.AppearanceItemCaption.ForeColor = Color.White;
            titleusercontrol.AppearanceItemCaption.Options.UseFont = true;
            titleusercontrol.AppearanceItemCaption.Options.UseForeColor = true;
            titleusercontrol.AppearanceItemCaption.Options.UseTextOptions = true;
            titleusercontrol.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            titleusercontrol.Location = new Point(35, 0);
            titleusercontrol.Name = "titleusercontrol";
            titleusercontrol.OptionsTableLayoutItem.ColumnIndex = 1;
            titleusercontrol.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            titleusercontrol.Size = new Size(236, 35);
            titleusercontrol.Text = "CARİ EKLE";
            titleusercontrol.TextSize = new Size(100, 22);

            // root group
            layoutControlGroupGeneral.AppearanceGroup.BackColor = SystemColors.Control;
            layoutControlGroupGeneral.AppearanceGroup.Options.UseBackColor = true;
            SetupTableGroup(layoutControlGroupGeneral, "layoutControlGroupGeneral", new Size(306, 437),
                new BaseLayoutItem[] { layoutControlItemHeader, layoutControlItemBody, layoutControlItemFooter },
                new[] { NewColumn(System.Windows.Forms.SizeType.Percent, 100d) },
                new[]
                {
                    NewRow(System.Windows.Forms.SizeType.Absolute, 35d),
                    NewRow(System.Windows.Forms.SizeType.Percent, 100d),
                    NewRow(System.Windows.Forms.SizeType.Absolute, 50d)
                });

            SetupHostItem(layoutControlItemHeader, layoutControlHeader, "layoutControlItemHeader", new Point(0, 0), new Size(306, 35));
            SetupHostItem(layoutControlItemBody, tabPaneCari, "layoutControlItemBody", new Point(0, 35), new Size(306, 352));
            layoutControlItemBody.OptionsTableLayoutItem.RowIndex = 1;
            SetupHostItem(layoutControlItemFooter, layoutControlFooter, "layoutControlItemFooter", new Point(0, 387), new Size(306, 50));
            layoutControlItemFooter.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItemFooter.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);

            // user control
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControlGeneral);
            Name = "UC_cariekle";
            Size = new Size(306, 437);

            foreach (var item in initializables)
            {
                item.EndInit();
            }
            foreach (var control in suspended)
            {
                control.ResumeLayout(false);
            }
            ResumeLayout(false);
        }

        private static ColumnDefinition NewColumn(System.Windows.Forms.SizeType sizeType, double width)
        {
            return new ColumnDefinition { SizeType = sizeType, Width = width };
        }

        private static RowDefinition NewRow(System.Windows.Forms.SizeType sizeType, double height)
        {
            return new RowDefinition { SizeType = sizeType, Height = height };
        }

        /// <summary>
        /// Flat style with a zero border and UseVisualStyleBackColor false are needed together, or
        /// the theme paints over the given back color.
        /// </summary>
        private static void SetupButton(Button button, string name, string text, Color backColor, Point location, Size size, int tabIndex)
        {
            button.BackColor = backColor;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            button.ForeColor = Color.White;
            button.Location = location;
            button.Margin = new Padding(0);
            button.Name = name;
            button.Size = size;
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// Height is fixed at 24 and only width varies. StyleController links the editor to its
        /// layout control's styling.
        /// </summary>
        private static void SetupEditor(TextEdit editor, string name, Point location, int width, LayoutControl styleController, int tabIndex)
        {
            editor.Location = location;
            editor.Name = name;
            editor.Properties.Appearance.Font = new Font("Tahoma", 9f);
            editor.Properties.Appearance.Options.UseFont = true;
            editor.Size = new Size(width, 24);
            editor.StyleController = styleController;
            editor.TabIndex = tabIndex;
        }

        /// <summary>
        /// Items land in cells by their OptionsTableLayoutItem row and column indexes, set
        /// afterwards by the other helpers. Absolute tracks are taken first and percent tracks
        /// share the rest. For example, the header's 35/100%/35 columns leave 306−70 = 236 for the
        /// title, which puts the close image at x 271. The footer's 50%/7/50% columns split 292−7 =
        /// 285 into 142 and 143.
        /// </summary>
        private static void SetupTableGroup(LayoutControlGroup group, string name, Size size, BaseLayoutItem[] items, ColumnDefinition[] columns, RowDefinition[] rows)
        {
            group.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            group.GroupBordersVisible = false;
            group.Items.AddRange(items);
            group.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            group.Location = new Point(0, 0);
            group.Name = name;
            group.OptionsItemText.TextToControlDistance = 4;
            group.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(columns);
            group.OptionsTableLayoutGroup.RowDefinitions.AddRange(rows);
            group.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            group.Size = size;
            group.TextVisible = false;
        }

        /// <summary>
        /// Zero text size with hidden text removes the caption, so the hosted control fills its
        /// whole cell.
        /// </summary>
        private static void SetupHostItem(LayoutControlItem item, Control control, string name, Point location, Size size)
        {
            item.Control = control;
            item.Location = location;
            item.Name = name;
            item.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            item.Size = size;
            item.TextSize = new Size(0, 0);
            item.TextVisible = false;
        }

        /// <summary>
        /// Location mirrors the table row, so row 3 gives y = 90, matching the 30-pixel rows.
        /// textWidth fixes the caption column, for example 103 on the general page, and the group's
        /// TextToControlDistance of 4 follows it.
        /// </summary>
        private static void SetupFieldItem(LayoutControlItem item, Control control, string name, string text, int rowIndex, int textWidth)
        {
            item.AppearanceItemCaption.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            item.AppearanceItemCaption.ForeColor = Color.DimGray;
            item.AppearanceItemCaption.Options.UseFont = true;
            item.AppearanceItemCaption.Options.UseForeColor = true;
            item.Control = control;
            item.Location = new Point(0, rowIndex * 30);
            item.Name = name;
            item.OptionsTableLayoutItem.RowIndex = rowIndex;
            item.Size = new Size(284, 30);
            item.Text = text;
            item.TextSize = new Size(textWidth, 18);
        }
        #endregion
    }
}
