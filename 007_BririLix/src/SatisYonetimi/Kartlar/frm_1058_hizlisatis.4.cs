/*
 * Sets up the layout of a form's totals panel, its per-rate KDV table and its stock entry area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using System.Data.OleDb;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Base;
using System.Linq.Expressions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Transactions;
using DevExpress.XtraGrid.Columns;

namespace BririLix.SatisYonetimi.Kartlar
{
    public partial class frm_1058_hizlisatis : Form
    {
        /// <summary>
        /// Wires only the Ekle click and stock-code KeyDown events here; an F10 shortcut triggers
        /// the ellipsis buttons on both stock editors.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BririLix.SatisYonetimi.Kartlar.frm_1058_hizlisatis));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            //
            // labeliskonottoplam
            //
            this.labeliskonottoplam.Size = new System.Drawing.Size(115, 23);
            this.labeliskonottoplam.Text = "  İskonto Toplamı:";
            this.labeliskonottoplam.TextSize = new System.Drawing.Size(111, 14);
            //
            // labeltoplamkdv
            //
            this.labeltoplamkdv.AllowHotTrack = false;
            this.labeltoplamkdv.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.labeltoplamkdv.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labeltoplamkdv.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.labeltoplamkdv.AppearanceItemCaption.Options.UseBackColor = true;
            this.labeltoplamkdv.AppearanceItemCaption.Options.UseFont = true;
            this.labeltoplamkdv.AppearanceItemCaption.Options.UseForeColor = true;
            this.labeltoplamkdv.Location = new System.Drawing.Point(0, 46);
            this.labeltoplamkdv.Name = "labeltoplamkdv";
            this.labeltoplamkdv.OptionsTableLayoutItem.RowIndex = 2;
            this.labeltoplamkdv.Size = new System.Drawing.Size(115, 23);
            this.labeltoplamkdv.Text = "  Toplam KDV:";
            this.labeltoplamkdv.TextSize = new System.Drawing.Size(111, 14);
            //
            // simpleLabelItem4
            //
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleLabelItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 69);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.OptionsTableLayoutItem.RowIndex = 3;
            this.simpleLabelItem4.Size = new System.Drawing.Size(115, 24);
            this.simpleLabelItem4.Text = "  GENEL TOPLAM:";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(111, 14);
            //
            // txtaratoplam
            //
            this.txtaratoplam.AllowHotTrack = false;
            this.txtaratoplam.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtaratoplam.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtaratoplam.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtaratoplam.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtaratoplam.AppearanceItemCaption.Options.UseFont = true;
            this.txtaratoplam.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtaratoplam.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtaratoplam.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtaratoplam.Location = new System.Drawing.Point(115, 0);
            this.txtaratoplam.Name = "txtaratoplam";
            this.txtaratoplam.OptionsTableLayoutItem.ColumnIndex = 1;
            this.txtaratoplam.Size = new System.Drawing.Size(115, 23);
            this.txtaratoplam.Text = "0,00";
            this.txtaratoplam.TextSize = new System.Drawing.Size(111, 16);
            //
            // txtiskontotoplam
            //
            this.txtiskontotoplam.AllowHotTrack = false;
            this.txtiskontotoplam.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtiskontotoplam.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtiskontotoplam.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtiskontotoplam.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtiskontotoplam.AppearanceItemCaption.Options.UseFont = true;
            this.txtiskontotoplam.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtiskontotoplam.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtiskontotoplam.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtiskontotoplam.Location = new System.Drawing.Point(115, 23);
            this.txtiskontotoplam.Name = "txtiskontotoplam";
            this.txtiskontotoplam.OptionsTableLayoutItem.ColumnIndex = 1;
            this.txtiskontotoplam.OptionsTableLayoutItem.RowIndex = 1;
            this.txtiskontotoplam.Size = new System.Drawing.Size(115, 23);
            this.txtiskontotoplam.Text = "0,00";
            this.txtiskontotoplam.TextSize = new System.Drawing.Size(111, 16);
            //
            // txttoplamkdv
            //
            this.txttoplamkdv.AllowHotTrack = false;
            this.txttoplamkdv.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txttoplamkdv.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txttoplamkdv.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txttoplamkdv.AppearanceItemCaption.Options.UseBackColor = true;
            this.txttoplamkdv.AppearanceItemCaption.Options.UseFont = true;
            this.txttoplamkdv.AppearanceItemCaption.Options.UseForeColor = true;
            this.txttoplamkdv.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txttoplamkdv.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txttoplamkdv.Location = new System.Drawing.Point(115, 46);
            this.txttoplamkdv.Name = "txttoplamkdv";
            this.txttoplamkdv.OptionsTableLayoutItem.ColumnIndex = 1;
            this.txttoplamkdv.OptionsTableLayoutItem.RowIndex = 2;
            this.txttoplamkdv.Size = new System.Drawing.Size(115, 23);
            this.txttoplamkdv.Text = "0,00";
            this.txttoplamkdv.TextSize = new System.Drawing.Size(111, 16);
            //
            // txtgeneltoplam
            //
            this.txtgeneltoplam.AllowHotTrack = false;
            this.txtgeneltoplam.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtgeneltoplam.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtgeneltoplam.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtgeneltoplam.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtgeneltoplam.AppearanceItemCaption.Options.UseFont = true;
            this.txtgeneltoplam.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtgeneltoplam.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtgeneltoplam.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtgeneltoplam.Location = new System.Drawing.Point(115, 69);
            this.txtgeneltoplam.Name = "txtgeneltoplam";
            this.txtgeneltoplam.OptionsTableLayoutItem.ColumnIndex = 1;
            this.txtgeneltoplam.OptionsTableLayoutItem.RowIndex = 3;
            this.txtgeneltoplam.Size = new System.Drawing.Size(115, 24);
            this.txtgeneltoplam.Text = "0,00";
            this.txtgeneltoplam.TextSize = new System.Drawing.Size(111, 16);
            //
            // groupKdvMatrah
            //
            this.groupKdvMatrah.BackColor = System.Drawing.SystemColors.Control;
            this.groupKdvMatrah.Controls.Add(this.layoutControlKdvMatrah);
            this.groupKdvMatrah.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupKdvMatrah.ForeColor = System.Drawing.Color.FromArgb(53, 66, 140);
            this.groupKdvMatrah.Location = new System.Drawing.Point(358, 2);
            this.groupKdvMatrah.Margin = new System.Windows.Forms.Padding(2);
            this.groupKdvMatrah.Name = "groupKdvMatrah";
            this.groupKdvMatrah.Padding = new System.Windows.Forms.Padding(2);
            this.groupKdvMatrah.Size = new System.Drawing.Size(486, 131);
            this.groupKdvMatrah.TabIndex = 5;
            this.groupKdvMatrah.TabStop = false;
            this.groupKdvMatrah.Text = "Matraha Göre Kdv Dağılımı";
            //
            // layoutControlKdvMatrah
            //
            this.layoutControlKdvMatrah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlKdvMatrah.Location = new System.Drawing.Point(2, 19);
            this.layoutControlKdvMatrah.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlKdvMatrah.Name = "layoutControlKdvMatrah";
            this.layoutControlKdvMatrah.Root = this.layoutControlGroupKdvMatrah;
            this.layoutControlKdvMatrah.Size = new System.Drawing.Size(482, 110);
            this.layoutControlKdvMatrah.TabIndex = 0;
            this.layoutControlKdvMatrah.Text = "layoutControl1";
            //
            // layoutControlGroupKdvMatrah
            //
            this.layoutControlGroupKdvMatrah.AppearanceGroup.BackColor = System.Drawing.Color.Gray;
            this.layoutControlGroupKdvMatrah.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroupKdvMatrah.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupKdvMatrah.GroupBordersVisible = false;
            this.layoutControlGroupKdvMatrah.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labelkdvmatrah,
            this.labeloran,
            this.labelkdvtutar,
            this.txtkdvtutar1,
            this.txtkdvtutar2,
            this.txtoran1,
            this.txtkdvmatrah1,
            this.txtkdvmatrah2,
            this.txtoran8,
            this.txtkdvmatrah3,
            this.txtoran18,
            this.txtkdvtutar3});
            this.layoutControlGroupKdvMatrah.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupKdvMatrah.Name = "layoutControlGroupKdvMatrah";
            this.layoutControlGroupKdvMatrah.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroupKdvMatrah.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 45D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 25D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 30D}});
            this.layoutControlGroupKdvMatrah.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = 25D, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = 25D, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = 25D, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = 25D, SizeType = System.Windows.Forms.SizeType.Percent}});
            this.layoutControlGroupKdvMatrah.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupKdvMatrah.Size = new System.Drawing.Size(482, 110);
            this.layoutControlGroupKdvMatrah.TextVisible = false;
            //
            // labelkdvmatrah
            //
            this.labelkdvmatrah.AllowHotTrack = false;
            this.labelkdvmatrah.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.labelkdvmatrah.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelkdvmatrah.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.labelkdvmatrah.AppearanceItemCaption.Options.UseBackColor = true;
            this.labelkdvmatrah.AppearanceItemCaption.Options.UseFont = true;
            this.labelkdvmatrah.AppearanceItemCaption.Options.UseForeColor = true;
            this.labelkdvmatrah.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelkdvmatrah.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelkdvmatrah.Location = new System.Drawing.Point(0, 0);
            this.labelkdvmatrah.Name = "labelkdvmatrah";
            this.labelkdvmatrah.Size = new System.Drawing.Size(217, 27);
            this.labelkdvmatrah.Text = "KDV Matrahları";
            this.labelkdvmatrah.TextSize = new System.Drawing.Size(97, 15);
            //
            // labeloran
            //
            this.labeloran.AllowHotTrack = false;
            this.labeloran.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.labeloran.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labeloran.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.labeloran.AppearanceItemCaption.Options.UseBackColor = true;
            this.labeloran.AppearanceItemCaption.Options.UseFont = true;
            this.labeloran.AppearanceItemCaption.Options.UseForeColor = true;
            this.labeloran.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labeloran.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labeloran.Location = new System.Drawing.Point(217, 0);
            this.labeloran.Name = "labeloran";
            this.labeloran.OptionsTableLayoutItem.ColumnIndex = 1;
            this.labeloran.Size = new System.Drawing.Size(120, 27);
            this.labeloran.Text = "Oran";
            this.labeloran.TextSize = new System.Drawing.Size(97, 15);
            //
            // labelkdvtutar
            //
            this.labelkdvtutar.AllowHotTrack = false;
            this.labelkdvtutar.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.labelkdvtutar.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.labelkdvtutar.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.labelkdvtutar.AppearanceItemCaption.Options.UseBackColor = true;
            this.labelkdvtutar.AppearanceItemCaption.Options.UseFont = true;
            this.labelkdvtutar.AppearanceItemCaption.Options.UseForeColor = true;
            this.labelkdvtutar.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelkdvtutar.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelkdvtutar.Location = new System.Drawing.Point(337, 0);
            this.labelkdvtutar.Name = "labelkdvtutar";
            this.labelkdvtutar.OptionsTableLayoutItem.ColumnIndex = 2;
            this.labelkdvtutar.Size = new System.Drawing.Size(145, 27);
            this.labelkdvtutar.Text = "KDV Tutarı";
            this.labelkdvtutar.TextSize = new System.Drawing.Size(97, 15);
            //
            // txtkdvtutar1
            //
            this.txtkdvtutar1.AllowHotTrack = false;
            this.txtkdvtutar1.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtkdvtutar1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtkdvtutar1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtkdvtutar1.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtkdvtutar1.AppearanceItemCaption.Options.UseFont = true;
            this.txtkdvtutar1.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtkdvtutar1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtkdvtutar1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkdvtutar1.Location = new System.Drawing.Point(337, 27);
            this.txtkdvtutar1.Name = "txtkdvtutar1";
            this.txtkdvtutar1.OptionsTableLayoutItem.ColumnIndex = 2;
            this.txtkdvtutar1.OptionsTableLayoutItem.RowIndex = 1;
            this.txtkdvtutar1.Size = new System.Drawing.Size(145, 27);
            this.txtkdvtutar1.Text = "0,00";
            this.txtkdvtutar1.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtkdvtutar2
            //
            this.txtkdvtutar2.AllowHotTrack = false;
            this.txtkdvtutar2.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtkdvtutar2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtkdvtutar2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtkdvtutar2.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtkdvtutar2.AppearanceItemCaption.Options.UseFont = true;
            this.txtkdvtutar2.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtkdvtutar2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtkdvtutar2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkdvtutar2.Location = new System.Drawing.Point(337, 54);
            this.txtkdvtutar2.Name = "txtkdvtutar2";
            this.txtkdvtutar2.OptionsTableLayoutItem.ColumnIndex = 2;
            this.txtkdvtutar2.OptionsTableLayoutItem.RowIndex = 2;
            this.txtkdvtutar2.Size = new System.Drawing.Size(145, 27);
            this.txtkdvtutar2.Text = "0,00";
            this.txtkdvtutar2.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtoran1
            //
            this.txtoran1.AllowHotTrack = false;
            this.txtoran1.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtoran1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtoran1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtoran1.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtoran1.AppearanceItemCaption.Options.UseFont = true;
            this.txtoran1.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtoran1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtoran1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtoran1.Location = new System.Drawing.Point(217, 27);
            this.txtoran1.Name = "txtoran1";
            this.txtoran1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.txtoran1.OptionsTableLayoutItem.RowIndex = 1;
            this.txtoran1.Size = new System.Drawing.Size(120, 27);
            this.txtoran1.Text = "%1";
            this.txtoran1.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtkdvmatrah1
            //
            this.txtkdvmatrah1.AllowHotTrack = false;
            this.txtkdvmatrah1.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtkdvmatrah1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtkdvmatrah1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtkdvmatrah1.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtkdvmatrah1.AppearanceItemCaption.Options.UseFont = true;
            this.txtkdvmatrah1.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtkdvmatrah1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtkdvmatrah1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkdvmatrah1.Location = new System.Drawing.Point(0, 27);
            this.txtkdvmatrah1.Name = "txtkdvmatrah1";
            this.txtkdvmatrah1.OptionsTableLayoutItem.RowIndex = 1;
            this.txtkdvmatrah1.Size = new System.Drawing.Size(217, 27);
            this.txtkdvmatrah1.Text = "0,00";
            this.txtkdvmatrah1.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtkdvmatrah2
            //
            this.txtkdvmatrah2.AllowHotTrack = false;
            this.txtkdvmatrah2.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtkdvmatrah2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtkdvmatrah2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtkdvmatrah2.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtkdvmatrah2.AppearanceItemCaption.Options.UseFont = true;
            this.txtkdvmatrah2.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtkdvmatrah2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtkdvmatrah2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkdvmatrah2.Location = new System.Drawing.Point(0, 54);
            this.txtkdvmatrah2.Name = "txtkdvmatrah2";
            this.txtkdvmatrah2.OptionsTableLayoutItem.RowIndex = 2;
            this.txtkdvmatrah2.Size = new System.Drawing.Size(217, 27);
            this.txtkdvmatrah2.Text = "0,00";
            this.txtkdvmatrah2.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtoran8
            //
            this.txtoran8.AllowHotTrack = false;
            this.txtoran8.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtoran8.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtoran8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtoran8.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtoran8.AppearanceItemCaption.Options.UseFont = true;
            this.txtoran8.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtoran8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtoran8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtoran8.Location = new System.Drawing.Point(217, 54);
            this.txtoran8.Name = "txtoran8";
            this.txtoran8.OptionsTableLayoutItem.ColumnIndex = 1;
            this.txtoran8.OptionsTableLayoutItem.RowIndex = 2;
            this.txtoran8.Size = new System.Drawing.Size(120, 27);
            this.txtoran8.Text = "%8";
            this.txtoran8.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtkdvmatrah3
            //
            this.txtkdvmatrah3.AllowHotTrack = false;
            this.txtkdvmatrah3.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtkdvmatrah3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtkdvmatrah3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtkdvmatrah3.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtkdvmatrah3.AppearanceItemCaption.Options.UseFont = true;
            this.txtkdvmatrah3.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtkdvmatrah3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtkdvmatrah3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkdvmatrah3.Location = new System.Drawing.Point(0, 81);
            this.txtkdvmatrah3.Name = "txtkdvmatrah3";
            this.txtkdvmatrah3.OptionsTableLayoutItem.RowIndex = 3;
            this.txtkdvmatrah3.Size = new System.Drawing.Size(217, 29);
            this.txtkdvmatrah3.Text = "0,00";
            this.txtkdvmatrah3.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtoran18
            //
            this.txtoran18.AllowHotTrack = false;
            this.txtoran18.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtoran18.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtoran18.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtoran18.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtoran18.AppearanceItemCaption.Options.UseFont = true;
            this.txtoran18.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtoran18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtoran18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtoran18.Location = new System.Drawing.Point(217, 81);
            this.txtoran18.Name = "txtoran18";
            this.txtoran18.OptionsTableLayoutItem.ColumnIndex = 1;
            this.txtoran18.OptionsTableLayoutItem.RowIndex = 3;
            this.txtoran18.Size = new System.Drawing.Size(120, 29);
            this.txtoran18.Text = "%18";
            this.txtoran18.TextSize = new System.Drawing.Size(97, 13);
            //
            // txtkdvtutar3
            //
            this.txtkdvtutar3.AllowHotTrack = false;
            this.txtkdvtutar3.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.txtkdvtutar3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtkdvtutar3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.txtkdvtutar3.AppearanceItemCaption.Options.UseBackColor = true;
            this.txtkdvtutar3.AppearanceItemCaption.Options.UseFont = true;
            this.txtkdvtutar3.AppearanceItemCaption.Options.UseForeColor = true;
            this.txtkdvtutar3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtkdvtutar3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtkdvtutar3.Location = new System.Drawing.Point(337, 81);
            this.txtkdvtutar3.Name = "txtkdvtutar3";
            this.txtkdvtutar3.OptionsTableLayoutItem.ColumnIndex = 2;
            this.txtkdvtutar3.OptionsTableLayoutItem.RowIndex = 3;
            this.txtkdvtutar3.Size = new System.Drawing.Size(145, 29);
            this.txtkdvtutar3.Text = "0,00";
            this.txtkdvtutar3.TextSize = new System.Drawing.Size(97, 13);
            //
            // LayotuControlGroupBody3
            //
            this.LayotuControlGroupBody3.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.LayotuControlGroupBody3.AppearanceGroup.Options.UseBackColor = true;
            this.LayotuControlGroupBody3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayotuControlGroupBody3.GroupBordersVisible = false;
            this.LayotuControlGroupBody3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKdvMatrahı,
            this.layoutControlItemAltToplam,
            this.layoutControlItemBirimCinstenMiktarlar,
            this.splitterItem3,
            this.splitterItem4});
            this.LayotuControlGroupBody3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayotuControlGroupBody3.Name = "LayotuControlGroupBody3";
            this.LayotuControlGroupBody3.OptionsItemText.TextToControlDistance = 4;
            this.LayotuControlGroupBody3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 60D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 15D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 490D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 15D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 40D}});
            this.LayotuControlGroupBody3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = 100D, SizeType = System.Windows.Forms.SizeType.Percent}});
            this.LayotuControlGroupBody3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayotuControlGroupBody3.Size = new System.Drawing.Size(1088, 135);
            this.LayotuControlGroupBody3.TextVisible = false;
            //
            // layoutControlItemKdvMatrahı
            //
            this.layoutControlItemKdvMatrahı.Control = this.groupKdvMatrah;
            this.layoutControlItemKdvMatrahı.Location = new System.Drawing.Point(356, 0);
            this.layoutControlItemKdvMatrahı.Name = "layoutControlItemKdvMatrahı";
            this.layoutControlItemKdvMatrahı.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItemKdvMatrahı.Size = new System.Drawing.Size(490, 135);
            this.layoutControlItemKdvMatrahı.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKdvMatrahı.TextVisible = false;
            //
            // layoutControlItemAltToplam
            //
            this.layoutControlItemAltToplam.Control = this.groupAltToplam;
            this.layoutControlItemAltToplam.Location = new System.Drawing.Point(861, 0);
            this.layoutControlItemAltToplam.Name = "layoutControlItemAltToplam";
            this.layoutControlItemAltToplam.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutControlItemAltToplam.Size = new System.Drawing.Size(227, 135);
            this.layoutControlItemAltToplam.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAltToplam.TextVisible = false;
            //
            // layoutControlItemBirimCinstenMiktarlar
            //
            this.layoutControlItemBirimCinstenMiktarlar.Control = this.groupBirimCinstenMitarlar;
            this.layoutControlItemBirimCinstenMiktarlar.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBirimCinstenMiktarlar.Name = "layoutControlItemBirimCinstenMiktarlar";
            this.layoutControlItemBirimCinstenMiktarlar.Size = new System.Drawing.Size(341, 135);
            this.layoutControlItemBirimCinstenMiktarlar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBirimCinstenMiktarlar.TextVisible = false;
            //
            // splitterItem3
            //
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(341, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.splitterItem3.Size = new System.Drawing.Size(15, 135);
            //
            // splitterItem4
            //
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.Location = new System.Drawing.Point(846, 0);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.OptionsTableLayoutItem.ColumnIndex = 3;
            this.splitterItem4.Size = new System.Drawing.Size(15, 135);
            //
            // layoutControlBody2
            //
            this.layoutControlBody2.Controls.Add(this.gridControlhizlistok);
            this.layoutControlBody2.Controls.Add(this.groupHizliStokCikisi);
            this.layoutControlBody2.Location = new System.Drawing.Point(0, 350);
            this.layoutControlBody2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlBody2.Name = "layoutControlBody2";
            this.layoutControlBody2.Root = this.LayoutControlGroupBody2;
            this.layoutControlBody2.Size = new System.Drawing.Size(1092, 173);
            this.layoutControlBody2.TabIndex = 6;
            this.layoutControlBody2.Text = "layoutControl2";
            //
            // gridControlhizlistok
            //
            this.gridControlhizlistok.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlhizlistok.Location = new System.Drawing.Point(2, 112);
            this.gridControlhizlistok.MainView = this.gridViewhizlistok;
            this.gridControlhizlistok.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlhizlistok.Name = "gridControlhizlistok";
            this.gridControlhizlistok.Size = new System.Drawing.Size(1088, 59);
            this.gridControlhizlistok.TabIndex = 5;
            this.gridControlhizlistok.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewhizlistok});
            //
            // gridViewhizlistok
            //
            this.gridViewhizlistok.GridControl = this.gridControlhizlistok;
            this.gridViewhizlistok.Name = "gridViewhizlistok";
            //
            // groupHizliStokCikisi
            //
            this.groupHizliStokCikisi.Controls.Add(this.layoutControlHizliStokCikisi);
            this.groupHizliStokCikisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupHizliStokCikisi.ForeColor = System.Drawing.Color.FromArgb(53, 66, 140);
            this.groupHizliStokCikisi.Location = new System.Drawing.Point(2, 2);
            this.groupHizliStokCikisi.Margin = new System.Windows.Forms.Padding(2);
            this.groupHizliStokCikisi.Name = "groupHizliStokCikisi";
            this.groupHizliStokCikisi.Padding = new System.Windows.Forms.Padding(2);
            this.groupHizliStokCikisi.Size = new System.Drawing.Size(1088, 106);
            this.groupHizliStokCikisi.TabIndex = 4;
            this.groupHizliStokCikisi.TabStop = false;
            this.groupHizliStokCikisi.Text = "HIZLI STOK ÇIKIŞI";
            //
            // layoutControlHizliStokCikisi
            //
            this.layoutControlHizliStokCikisi.Controls.Add(this.btnstokyeni);
            this.layoutControlHizliStokCikisi.Controls.Add(this.btnstokekle);
            this.layoutControlHizliStokCikisi.Controls.Add(this.lookUpBirim);
            this.layoutControlHizliStokCikisi.Controls.Add(this.txtstokkodu);
            this.layoutControlHizliStokCikisi.Controls.Add(this.txtstokismi);
            this.layoutControlHizliStokCikisi.Controls.Add(this.spinmiktar);
            this.layoutControlHizliStokCikisi.Controls.Add(this.spinfiyat);
            this.layoutControlHizliStokCikisi.Controls.Add(this.chmiktarligiris);
            this.layoutControlHizliStokCikisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlHizliStokCikisi.Location = new System.Drawing.Point(2, 19);
            this.layoutControlHizliStokCikisi.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlHizliStokCikisi.Name = "layoutControlHizliStokCikisi";
            this.layoutControlHizliStokCikisi.Root = this.layoutControlGroupHizliStokCikisi;
            this.layoutControlHizliStokCikisi.Size = new System.Drawing.Size(1084, 85);
            this.layoutControlHizliStokCikisi.TabIndex = 0;
            this.layoutControlHizliStokCikisi.Text = "layoutControl2";
            //
            // btnstokyeni
            //
            this.btnstokyeni.BackColor = System.Drawing.Color.Orange;
            this.btnstokyeni.FlatAppearance.BorderSize = 0;
            this.btnstokyeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnstokyeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnstokyeni.ForeColor = System.Drawing.Color.White;
            this.btnstokyeni.Image = ((System.Drawing.Image)(resources.GetObject("btnstokyeni.Image")));
            this.btnstokyeni.Location = new System.Drawing.Point(986, 44);
            this.btnstokyeni.Margin = new System.Windows.Forms.Padding(2);
            this.btnstokyeni.Name = "btnstokyeni";
            this.btnstokyeni.Size = new System.Drawing.Size(96, 39);
            this.btnstokyeni.TabIndex = 11;
            this.btnstokyeni.Text = "Yeni";
            this.btnstokyeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnstokyeni.UseVisualStyleBackColor = false;
            //
            // btnstokekle
            //
            this.btnstokekle.BackColor = System.Drawing.Color.FromArgb(92, 184, 92);
            this.btnstokekle.FlatAppearance.BorderSize = 0;
            this.btnstokekle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnstokekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnstokekle.ForeColor = System.Drawing.Color.White;
            this.btnstokekle.Image = ((System.Drawing.Image)(resources.GetObject("btnstokekle.Image")));
            this.btnstokekle.Location = new System.Drawing.Point(986, 2);
            this.btnstokekle.Margin = new System.Windows.Forms.Padding(2);
            this.btnstokekle.Name = "btnstokekle";
            this.btnstokekle.Size = new System.Drawing.Size(96, 38);
            this.btnstokekle.TabIndex = 9;
            this.btnstokekle.Text = "Ekle";
            this.btnstokekle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnstokekle.UseVisualStyleBackColor = false;
            this.btnstokekle.Click += new System.EventHandler(this.btnstokekle_Click);
            //
            // lookUpBirim
            //
            this.lookUpBirim.Location = new System.Drawing.Point(831, 44);
            this.lookUpBirim.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpBirim.Name = "lookUpBirim";
            this.lookUpBirim.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lookUpBirim.Properties.Appearance.Options.UseFont = true;
            this.lookUpBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBirim.Properties.NullText = "Seçiniz..";
            this.lookUpBirim.Size = new System.Drawing.Size(151, 22);
            this.lookUpBirim.StyleController = this.layoutControlHizliStokCikisi;
            this.lookUpBirim.TabIndex = 8;
            //
            // txtstokkodu
            //
            this.txtstokkodu.EditValue = "";
            this.txtstokkodu.Location = new System.Drawing.Point(98, 3);
            this.txtstokkodu.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtstokkodu.Name = "txtstokkodu";
            this.txtstokkodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtstokkodu.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtstokkodu.Properties.Appearance.Options.UseFont = true;
            this.txtstokkodu.Properties.Appearance.Options.UseForeColor = true;
            this.txtstokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtstokkodu.Size = new System.Drawing.Size(145, 22);
            this.txtstokkodu.StyleController = this.layoutControlHizliStokCikisi;
            this.txtstokkodu.TabIndex = 5;
            this.txtstokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstokkodu_KeyDown);
            //
            // txtstokismi
            //
            this.txtstokismi.Location = new System.Drawing.Point(98, 45);
            this.txtstokismi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtstokismi.Name = "txtstokismi";
            this.txtstokismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtstokismi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtstokismi.Properties.Appearance.Options.UseFont = true;
            this.txtstokismi.Properties.Appearance.Options.UseForeColor = true;
            this.txtstokismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject27, serializableAppearanceObject28, serializableAppearanceObject29, serializableAppearanceObject30, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtstokismi.Size = new System.Drawing.Size(391, 22);
            this.txtstokismi.StyleController = this.layoutControlHizliStokCikisi;
            this.txtstokismi.TabIndex = 4;
            //
            // spinmiktar
            //
            this.spinmiktar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinmiktar.Location = new System.Drawing.Point(590, 45);
            this.spinmiktar.Margin = new System.Windows.Forms.Padding(2);
            this.spinmiktar.Name = "spinmiktar";
            this.spinmiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.spinmiktar.Properties.Appearance.Options.UseFont = true;
            this.spinmiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinmiktar.Size = new System.Drawing.Size(145, 22);
            this.spinmiktar.StyleController = this.layoutControlHizliStokCikisi;
            this.spinmiktar.TabIndex = 6;
            //
            // spinfiyat
            //
            this.spinfiyat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinfiyat.Location = new System.Drawing.Point(344, 3);
            this.spinfiyat.Margin = new System.Windows.Forms.Padding(2);
            this.spinfiyat.Name = "spinfiyat";
            this.spinfiyat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.spinfiyat.Properties.Appearance.Options.UseFont = true;
        }
    }
}
