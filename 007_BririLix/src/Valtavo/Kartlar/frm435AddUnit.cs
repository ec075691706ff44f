/*
 * Shows a dialog that collects a conversion factor for unit 2, 3 or 5 of a product and returns it
 * to the caller through Katsayi and KatsayiString. Every layout item starts hidden in
 * InitializeComponent, and the constructor then shows only the row for the requested unit number.
 * As the user types, the visible editor's EditValueChanged handler recomputes the shared _katsayi
 * and _katsayiString. btnadd_Click rejects a non-positive entry before closing with
 * DialogResult.OK, and pressing Enter in an editor also reaches it. Callers read the two
 * properties after the dialog closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using BririLix.Sistem;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public class frm435AddUnit : XtraForm
    {
        private Tools _tl;
        /// <summary>
        /// Stays null until an editor's EditValueChanged fires, and returns to null when that
        /// editor is cleared. Katsayi exposes it.
        /// </summary>
        private decimal? _katsayi;
        private string _katsayiString;
        /// <summary>
        /// Selects which editor btnadd_Click checks; values other than 2, 3 and 5 skip the check
        /// entirely.
        /// </summary>
        private int _birimNo;
        private string _birim1Adi;
        /// <summary>
        /// Multiplier applied only to unit-3 entries; with the default of 0, every unit-3 result is
        /// 0.
        /// </summary>
        private decimal _birim2Katsayi;
        private SimpleButton btnadd;
        private SimpleButton btncancel;
        private PanelControl panelControl2;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private TreeList treeListLookUpEdit1TreeList;
        private DXValidationProvider dxValidationProvider;
        private LabelControl labelControl2;
        private LabelControl lblUnit2Unit1Name;
        private LabelControl lblUnit2;
        private LabelControl lblUnit1;
        private LayoutControlItem layoutControlItemBirim2Katsayi;
        private LayoutControlItem layoutControlItemBirim3Katsayi;
        private LayoutControlItem layoutControlItemBirim3Katsayi2;
        private LayoutControlItem layoutControlItemBirim5Katsayi;
        private LayoutControlItem layoutControlItemBirim2BirimAdi;
        private LayoutControlItem layoutControlItemBirim3BirimAdi;
        private LayoutControlItem layoutControlItemBirim3BirimAdi2;
        private LayoutControlItem layoutControlItemBirim5BirimAdi;
        private CalcEdit clcKatsayi;
        private CalcEdit clcKatsayi3;
        private CalcEdit clcKarton3Katsayi;
        private CalcEdit clcKatsayi5;
        private IContainer components = null;

        /// <summary>
        /// birimNo chooses which pair of layout items becomes visible. Any other value leaves the
        /// layout empty, so no editor can ever set Katsayi.
        /// </summary>
        public frm435AddUnit(int birimNo, string birim1Adi, decimal birim2Katsayi = 0)
        {
            InitializeComponent();
            _tl = new Tools();
            Text = string.Format("{0}. Birim Katsayı Giriş Ekranı", birimNo);
            _birimNo = birimNo;
            _birim1Adi= birim1Adi;
            _birim2Katsayi = birim2Katsayi;

            // For unit 2, birim1Adi is shown as a label beside the editor.
            if (birimNo.Equals(2))
            {
                layoutControlItemBirim2Katsayi.Visibility = LayoutVisibility.Always;
                layoutControlItemBirim2BirimAdi.Visibility = LayoutVisibility.Always;

                lblUnit1.Text = birim1Adi;
            }
            else if (birimNo.Equals(3))
            {
                layoutControlItemBirim3Katsayi.Visibility = LayoutVisibility.Always;
                layoutControlItemBirim3Katsayi2.Visibility = LayoutVisibility.Always;
                layoutControlItemBirim3BirimAdi.Visibility = LayoutVisibility.Always;
                layoutControlItemBirim3BirimAdi2.Visibility = LayoutVisibility.Always;


                // For unit 3, birim1Adi labels the read-only computed row, which sits under the
                // fixed KOLİ label.
                lblUnit2Unit1Name.Text = birim1Adi;
            }
            else if (birimNo.Equals(5))
            {
                layoutControlItemBirim5Katsayi.Visibility = LayoutVisibility.Always;
                layoutControlItemBirim5BirimAdi.Visibility = LayoutVisibility.Always;

                // For unit 5, birim1Adi becomes the editor's caption instead of a separate label.
                layoutControlItemBirim5Katsayi.Text = birim1Adi;
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only the editor that matches _birimNo is checked, and the check passes when
        /// TeldaRia.Tools.Tamsayi of its EditValue is above zero. On failure, the form, its title
        /// and a message go to ShowWarningMessage, focus returns to that editor, and the dialog
        /// stays open.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            if (_birimNo == 2)
            {
                if (TeldaRia.Tools.Tamsayi(clcKatsayi.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Katsayı Giriniz!");
                    clcKatsayi.Focus();
                    return;
                }
            }
            else if (_birimNo == 3)
            {
                if (TeldaRia.Tools.Tamsayi(clcKatsayi3.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Katsayı Giriniz!");
                    clcKatsayi3.Focus();
                    return;
                }
            }
            else if (_birimNo == 5)
            {
                if (TeldaRia.Tools.Tamsayi(clcKatsayi5.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Katsayı Giriniz!");
                    clcKatsayi5.Focus();
                    return;
                }
            }

            Close();
            DialogResult = DialogResult.OK;
        }
        public decimal? Katsayi
        {
            get
            {
                return _katsayi;
            }
        }

        public string KatsayiString
        {
            get
            {
                return _katsayiString;
            }
        }

        /// <summary>
        /// Unit 2 stores the typed value as-is, and the text pairs it with birim1Adi, e.g. 12 with
        /// "ADET" gives "12 ADET".
        /// </summary>
        private void clcKatsayi_EditValueChanged(object sender, EventArgs e)
        {
            if (clcKatsayi.EditValue == null)
            {
                _katsayi = null;
                _katsayiString = string.Empty;
            }
            else
            {
                _katsayi = clcKatsayi.Value;
                _katsayiString = string.Format("{0} {1}", _katsayi, _birim1Adi);
            }
        }

        private void clcKatsayi3_EditValueChanged(object sender, EventArgs e)
        {
            if (clcKatsayi3.EditValue == null)
            {
                _katsayi = null;
                _katsayiString = string.Empty;
                clcKarton3Katsayi.EditValue = null;
            }
            else
            {
                // The factor is multiplied by _birim2Katsayi and mirrored into the read-only
                // editor. For example, an entry of 4 with _birim2Katsayi of 12 gives _katsayi 48
                // and the text "4 KOLİ | 48 " plus birim1Adi.
                _katsayi = clcKatsayi3.Value * _birim2Katsayi;
                clcKarton3Katsayi.EditValue = _katsayi;
                _katsayiString = string.Format("{0} KOLİ | {1} {2}", clcKatsayi3.Value, _katsayi, _birim1Adi);
            }
        }

        private void clcKatsayi5_EditValueChanged(object sender, EventArgs e)
        {
            if (clcKatsayi5.EditValue == null)
            {
                _katsayi = null;
                _katsayiString = string.Empty;
                clcKatsayi5.EditValue = null;
            }
            else
            {
                _katsayi = clcKatsayi5.Value;
                _katsayiString = string.Format("{0} {1}", _katsayi, _birim1Adi);
            }
        }

        private void clcKatsayi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Passes nulls because btnadd_Click reads neither argument. The same holds for the
                // unit-3 and unit-5 handlers below.
                btnadd_Click(null, null);
            }
        }

        private void clcKatsayi3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnadd_Click(null, null);
            }
        }

        private void clcKatsayi5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnadd_Click(null, null);
            }
        }

        /// <summary>
        /// Disposes the component container, which owns dxValidationProvider, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and positions all controls. Each layout item is set to Visibility Never, so the
        /// constructor's visibility changes must run after this call. clcKarton3Katsayi is
        /// read-only and is filled only by clcKatsayi3_EditValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm435AddUnit));
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.btncancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit2Unit1Name = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit1 = new DevExpress.XtraEditors.LabelControl();
            this.clcKatsayi = new DevExpress.XtraEditors.CalcEdit();
            this.clcKatsayi3 = new DevExpress.XtraEditors.CalcEdit();
            this.clcKarton3Katsayi = new DevExpress.XtraEditors.CalcEdit();
            this.clcKatsayi5 = new DevExpress.XtraEditors.CalcEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBirim2Katsayi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim3Katsayi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim3Katsayi2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim5Katsayi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim2BirimAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim3BirimAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim3BirimAdi2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBirim5BirimAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clcKatsayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKatsayi3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKarton3Katsayi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKatsayi5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim2Katsayi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3Katsayi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3Katsayi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim5Katsayi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim2BirimAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3BirimAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3BirimAdi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim5BirimAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnadd
            // 
            this.btnadd.AllowFocus = false;
            this.btnadd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.ImageOptions.SvgImage = global::BririLix.Properties.Resources.saveall;
            this.btnadd.Location = new System.Drawing.Point(400, 15);
            this.btnadd.Margin = new System.Windows.Forms.Padding(4);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(172, 58);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Kaydet";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btncancel
            // 
            this.btncancel.AllowFocus = false;
            this.btncancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btncancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btncancel.Appearance.Options.UseFont = true;
            this.btncancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncancel.ImageOptions.SvgImage")));
            this.btncancel.Location = new System.Drawing.Point(219, 15);
            this.btncancel.Margin = new System.Windows.Forms.Padding(4);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(172, 58);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "Kapat";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btncancel);
            this.panelControl2.Controls.Add(this.btnadd);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 183);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(590, 91);
            this.panelControl2.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.lblUnit2Unit1Name);
            this.layoutControl1.Controls.Add(this.lblUnit2);
            this.layoutControl1.Controls.Add(this.lblUnit1);
            this.layoutControl1.Controls.Add(this.clcKatsayi);
            this.layoutControl1.Controls.Add(this.clcKatsayi3);
            this.layoutControl1.Controls.Add(this.clcKarton3Katsayi);
            this.layoutControl1.Controls.Add(this.clcKatsayi5);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(590, 183);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(428, 142);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 19);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "ADET";
            // 
            // lblUnit2Unit1Name
            // 
            this.lblUnit2Unit1Name.Location = new System.Drawing.Point(428, 102);
            this.lblUnit2Unit1Name.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnit2Unit1Name.Name = "lblUnit2Unit1Name";
            this.lblUnit2Unit1Name.Size = new System.Drawing.Size(51, 19);
            this.lblUnit2Unit1Name.StyleController = this.layoutControl1;
            this.lblUnit2Unit1Name.TabIndex = 11;
            this.lblUnit2Unit1Name.Text = "Birim 1";
            // 
            // lblUnit2
            // 
            this.lblUnit2.Location = new System.Drawing.Point(428, 62);
            this.lblUnit2.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(35, 19);
            this.lblUnit2.StyleController = this.layoutControl1;
            this.lblUnit2.TabIndex = 9;
            this.lblUnit2.Text = "KOLİ";
            // 
            // lblUnit1
            // 
            this.lblUnit1.Location = new System.Drawing.Point(428, 22);
            this.lblUnit1.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(46, 19);
            this.lblUnit1.StyleController = this.layoutControl1;
            this.lblUnit1.TabIndex = 6;
            this.lblUnit1.Text = "Birim1";
            // 
            // clcKatsayi
            // 
            this.clcKatsayi.Location = new System.Drawing.Point(103, 17);
            this.clcKatsayi.Margin = new System.Windows.Forms.Padding(4);
            this.clcKatsayi.MaximumSize = new System.Drawing.Size(300, 0);
            this.clcKatsayi.Name = "clcKatsayi";
            this.clcKatsayi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKatsayi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.clcKatsayi.Size = new System.Drawing.Size(300, 26);
            this.clcKatsayi.StyleController = this.layoutControl1;
            this.clcKatsayi.TabIndex = 5;
            this.clcKatsayi.EditValueChanged += new System.EventHandler(this.clcKatsayi_EditValueChanged);
            this.clcKatsayi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcKatsayi_KeyDown);
            // 
            // clcKatsayi3
            // 
            this.clcKatsayi3.Location = new System.Drawing.Point(103, 57);
            this.clcKatsayi3.Margin = new System.Windows.Forms.Padding(4);
            this.clcKatsayi3.MaximumSize = new System.Drawing.Size(300, 0);
            this.clcKatsayi3.Name = "clcKatsayi3";
            this.clcKatsayi3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKatsayi3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.clcKatsayi3.Size = new System.Drawing.Size(300, 26);
            this.clcKatsayi3.StyleController = this.layoutControl1;
            this.clcKatsayi3.TabIndex = 7;
            this.clcKatsayi3.EditValueChanged += new System.EventHandler(this.clcKatsayi3_EditValueChanged);
            this.clcKatsayi3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcKatsayi3_KeyDown);
            // 
            // clcKarton3Katsayi
            // 
            this.clcKarton3Katsayi.Location = new System.Drawing.Point(103, 97);
            this.clcKarton3Katsayi.Margin = new System.Windows.Forms.Padding(4);
            this.clcKarton3Katsayi.MaximumSize = new System.Drawing.Size(300, 0);
            this.clcKarton3Katsayi.Name = "clcKarton3Katsayi";
            this.clcKarton3Katsayi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKarton3Katsayi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.clcKarton3Katsayi.Properties.ReadOnly = true;
            this.clcKarton3Katsayi.Size = new System.Drawing.Size(300, 26);
            this.clcKarton3Katsayi.StyleController = this.layoutControl1;
            this.clcKarton3Katsayi.TabIndex = 8;
            // 
            // clcKatsayi5
            // 
            this.clcKatsayi5.Location = new System.Drawing.Point(103, 137);
            this.clcKatsayi5.Margin = new System.Windows.Forms.Padding(4);
            this.clcKatsayi5.MaximumSize = new System.Drawing.Size(300, 0);
            this.clcKatsayi5.Name = "clcKatsayi5";
            this.clcKatsayi5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKatsayi5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.clcKatsayi5.Size = new System.Drawing.Size(300, 26);
            this.clcKatsayi5.StyleController = this.layoutControl1;
            this.clcKatsayi5.TabIndex = 10;
            this.clcKatsayi5.EditValueChanged += new System.EventHandler(this.clcKatsayi5_EditValueChanged);
            this.clcKatsayi5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcKatsayi5_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBirim2Katsayi,
            this.layoutControlItemBirim3Katsayi,
            this.layoutControlItemBirim3Katsayi2,
            this.layoutControlItemBirim5Katsayi,
            this.layoutControlItemBirim2BirimAdi,
            this.layoutControlItemBirim3BirimAdi,
            this.layoutControlItemBirim3BirimAdi2,
            this.layoutControlItemBirim5BirimAdi});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(590, 183);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemBirim2Katsayi
            // 
            this.layoutControlItemBirim2Katsayi.Control = this.clcKatsayi;
            this.layoutControlItemBirim2Katsayi.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBirim2Katsayi.Name = "layoutControlItemBirim2Katsayi";
            this.layoutControlItemBirim2Katsayi.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 22, 7, 7);
            this.layoutControlItemBirim2Katsayi.Size = new System.Drawing.Size(415, 40);
            this.layoutControlItemBirim2Katsayi.Text = "Koli İçi";
            this.layoutControlItemBirim2Katsayi.TextSize = new System.Drawing.Size(68, 19);
            this.layoutControlItemBirim2Katsayi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirim3Katsayi
            // 
            this.layoutControlItemBirim3Katsayi.Control = this.clcKatsayi3;
            this.layoutControlItemBirim3Katsayi.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemBirim3Katsayi.Name = "layoutControlItemBirim3Katsayi";
            this.layoutControlItemBirim3Katsayi.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 22, 7, 7);
            this.layoutControlItemBirim3Katsayi.Size = new System.Drawing.Size(415, 40);
            this.layoutControlItemBirim3Katsayi.Text = "Karton İçi";
            this.layoutControlItemBirim3Katsayi.TextSize = new System.Drawing.Size(68, 19);
            this.layoutControlItemBirim3Katsayi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirim3Katsayi2
            // 
            this.layoutControlItemBirim3Katsayi2.Control = this.clcKarton3Katsayi;
            this.layoutControlItemBirim3Katsayi2.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemBirim3Katsayi2.Name = "layoutControlItemBirim3Katsayi2";
            this.layoutControlItemBirim3Katsayi2.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 22, 7, 7);
            this.layoutControlItemBirim3Katsayi2.Size = new System.Drawing.Size(415, 40);
            this.layoutControlItemBirim3Katsayi2.Text = "Karton İçi";
            this.layoutControlItemBirim3Katsayi2.TextSize = new System.Drawing.Size(68, 19);
            this.layoutControlItemBirim3Katsayi2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirim5Katsayi
            // 
            this.layoutControlItemBirim5Katsayi.Control = this.clcKatsayi5;
            this.layoutControlItemBirim5Katsayi.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemBirim5Katsayi.Name = "layoutControlItemBirim5Katsayi";
            this.layoutControlItemBirim5Katsayi.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 22, 7, 7);
            this.layoutControlItemBirim5Katsayi.Size = new System.Drawing.Size(415, 43);
            this.layoutControlItemBirim5Katsayi.Text = "Birim 5";
            this.layoutControlItemBirim5Katsayi.TextSize = new System.Drawing.Size(68, 19);
            this.layoutControlItemBirim5Katsayi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirim2BirimAdi
            // 
            this.layoutControlItemBirim2BirimAdi.Control = this.lblUnit1;
            this.layoutControlItemBirim2BirimAdi.Location = new System.Drawing.Point(415, 0);
            this.layoutControlItemBirim2BirimAdi.Name = "layoutControlItemBirim2BirimAdi";
            this.layoutControlItemBirim2BirimAdi.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 12, 3);
            this.layoutControlItemBirim2BirimAdi.Size = new System.Drawing.Size(155, 40);
            this.layoutControlItemBirim2BirimAdi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBirim2BirimAdi.TextVisible = false;
            this.layoutControlItemBirim2BirimAdi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirim3BirimAdi
            // 
            this.layoutControlItemBirim3BirimAdi.Control = this.lblUnit2;
            this.layoutControlItemBirim3BirimAdi.Location = new System.Drawing.Point(415, 40);
            this.layoutControlItemBirim3BirimAdi.Name = "layoutControlItemBirim3BirimAdi";
            this.layoutControlItemBirim3BirimAdi.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 12, 3);
            this.layoutControlItemBirim3BirimAdi.Size = new System.Drawing.Size(155, 40);
            this.layoutControlItemBirim3BirimAdi.Text = "Birim2";
            this.layoutControlItemBirim3BirimAdi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBirim3BirimAdi.TextVisible = false;
            this.layoutControlItemBirim3BirimAdi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirim3BirimAdi2
            // 
            this.layoutControlItemBirim3BirimAdi2.Control = this.lblUnit2Unit1Name;
            this.layoutControlItemBirim3BirimAdi2.Location = new System.Drawing.Point(415, 80);
            this.layoutControlItemBirim3BirimAdi2.Name = "layoutControlItemBirim3BirimAdi2";
            this.layoutControlItemBirim3BirimAdi2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 12, 3);
            this.layoutControlItemBirim3BirimAdi2.Size = new System.Drawing.Size(155, 40);
            this.layoutControlItemBirim3BirimAdi2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBirim3BirimAdi2.TextVisible = false;
            this.layoutControlItemBirim3BirimAdi2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBirim5BirimAdi
            // 
            this.layoutControlItemBirim5BirimAdi.AllowHide = false;
            this.layoutControlItemBirim5BirimAdi.Control = this.labelControl2;
            this.layoutControlItemBirim5BirimAdi.Location = new System.Drawing.Point(415, 120);
            this.layoutControlItemBirim5BirimAdi.Name = "layoutControlItemBirim5BirimAdi";
            this.layoutControlItemBirim5BirimAdi.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 12, 3);
            this.layoutControlItemBirim5BirimAdi.Size = new System.Drawing.Size(155, 43);
            this.layoutControlItemBirim5BirimAdi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBirim5BirimAdi.TextVisible = false;
            this.layoutControlItemBirim5BirimAdi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.KeyFieldName = "Id";
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.treeListLookUpEdit1TreeList.MinWidth = 17;
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsView.ShowAutoFilterRow = true;
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.ParentFieldName = "ParentId";
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            this.treeListLookUpEdit1TreeList.TreeLevelWidth = 15;
            // 
            // frm435AddUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 274);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm435AddUnit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Birim Ekle";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clcKatsayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKatsayi3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKarton3Katsayi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcKatsayi5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim2Katsayi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3Katsayi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3Katsayi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim5Katsayi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim2BirimAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3BirimAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim3BirimAdi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirim5BirimAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
