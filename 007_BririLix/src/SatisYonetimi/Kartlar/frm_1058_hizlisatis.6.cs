/*
 * Lays out the sales form's customer panel, header bar and outer body table, and hooks click and
 * key handlers onto the customer controls.
 */
using AutoUpdaterDotNET;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Reel.Application;
using WelmeVia;
using ZallaNix;
using JalmeRia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using ZPLDotNet;

namespace BririLix.SatisYonetimi.Kartlar
{
    public partial class frm_1058_hizlisatis : Form
    {
        /// <summary>
        /// Only assigns properties, so every control and layout item it touches must already exist,
        /// and each item's row and column index must fit its group's definitions.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1058_hizlisatis));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorbuttonimageoptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableappearanceobject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition11 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition12 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition13 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition14 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition17 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControlItemAdresGenel.TextSize = new System.Drawing.Size(83, 16);
            this.layoutControlItemAdresIl.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemAdresIl.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemAdresIl.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemAdresIl.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemAdresIl.Control = this.txtadresil;
            this.layoutControlItemAdresIl.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItemAdresIl.Name = "layoutControlItemAdresIl";
            this.layoutControlItemAdresIl.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItemAdresIl.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
            this.layoutControlItemAdresIl.Size = new System.Drawing.Size(347, 28);
            this.layoutControlItemAdresIl.Text = "Adres İl:";
            this.layoutControlItemAdresIl.TextSize = new System.Drawing.Size(83, 16);
            this.layoutControlItemAdresIlce.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemAdresIlce.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemAdresIlce.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemAdresIlce.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemAdresIlce.Control = this.txtadresilce;
            this.layoutControlItemAdresIlce.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItemAdresIlce.Name = "layoutControlItemAdresIlce";
            this.layoutControlItemAdresIlce.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItemAdresIlce.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
            this.layoutControlItemAdresIlce.Size = new System.Drawing.Size(347, 28);
            this.layoutControlItemAdresIlce.Text = "Adres İlçe:";
            this.layoutControlItemAdresIlce.TextSize = new System.Drawing.Size(83, 16);
            // 
            // groupCari
            // 
            this.groupCari.BackColor = System.Drawing.SystemColors.Control;
            this.groupCari.Controls.Add(this.layoutControlCari);
            this.groupCari.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupCari.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
            this.groupCari.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groupCari.Location = new System.Drawing.Point(2, 2);
            this.groupCari.Margin = new System.Windows.Forms.Padding(2);
            this.groupCari.Name = "groupCari";
            this.groupCari.Padding = new System.Windows.Forms.Padding(2);
            this.groupCari.Size = new System.Drawing.Size(401, 302);
            this.groupCari.TabIndex = 4;
            this.groupCari.TabStop = false;
            this.groupCari.Text = "CARİ İŞLEMLER";
            // 
            // layoutControlCari
            // 
            this.layoutControlCari.Controls.Add(this.btncaritemizle);
            this.layoutControlCari.Controls.Add(this.lookUpDovizCinsi);
            this.layoutControlCari.Controls.Add(this.picCariFoy);
            this.layoutControlCari.Controls.Add(this.btncariarama);
            this.layoutControlCari.Controls.Add(this.txtcariunvan);
            this.layoutControlCari.Controls.Add(this.txtcarivergidairesi);
            this.layoutControlCari.Controls.Add(this.txtcarivergino);
            this.layoutControlCari.Controls.Add(this.txtceptel);
            this.layoutControlCari.Controls.Add(this.txtcarikod);
            this.layoutControlCari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCari.Location = new System.Drawing.Point(2, 19);
            this.layoutControlCari.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlCari.Name = "layoutControlCari";
            this.layoutControlCari.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(72, 246, 562, 500);
            this.layoutControlCari.Root = this.layoutControlGroupCari;
            this.layoutControlCari.Size = new System.Drawing.Size(397, 281);
            this.layoutControlCari.TabIndex = 0;
            this.layoutControlCari.Text = "layoutControl1";
            // 
            // btncaritemizle
            // 
            this.btncaritemizle.BackColor = System.Drawing.Color.Orange;
            this.btncaritemizle.Image = ((System.Drawing.Image)(resources.GetObject("btncaritemizle.Image")));
            this.btncaritemizle.Location = new System.Drawing.Point(339, 174);
            this.btncaritemizle.Margin = new System.Windows.Forms.Padding(2);
            this.btncaritemizle.Name = "btncaritemizle";
            this.btncaritemizle.Size = new System.Drawing.Size(56, 40);
            this.btncaritemizle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btncaritemizle.TabIndex = 14;
            this.btncaritemizle.TabStop = false;
            this.btncaritemizle.Click += new System.EventHandler(this.btncaritemizle_Click);
            // 
            // lookUpDovizCinsi
            // 
            this.lookUpDovizCinsi.Location = new System.Drawing.Point(93, 218);
            this.lookUpDovizCinsi.Margin = new System.Windows.Forms.Padding(2);
            this.lookUpDovizCinsi.Name = "lookUpDovizCinsi";
            this.lookUpDovizCinsi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lookUpDovizCinsi.Properties.Appearance.Options.UseFont = true;
            this.lookUpDovizCinsi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpDovizCinsi.Properties.NullText = "Seçiniz...";
            this.lookUpDovizCinsi.Size = new System.Drawing.Size(242, 22);
            this.lookUpDovizCinsi.StyleController = this.layoutControlCari;
            this.lookUpDovizCinsi.TabIndex = 13;
            // 
            // picCariFoy
            // 
            this.picCariFoy.BackColor = System.Drawing.Color.Orange;
            this.picCariFoy.Image = ((System.Drawing.Image)(resources.GetObject("picCariFoy.Image")));
            this.picCariFoy.Location = new System.Drawing.Point(339, 130);
            this.picCariFoy.Margin = new System.Windows.Forms.Padding(2);
            this.picCariFoy.Name = "picCariFoy";
            this.picCariFoy.Size = new System.Drawing.Size(56, 40);
            this.picCariFoy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCariFoy.TabIndex = 12;
            this.picCariFoy.TabStop = false;
            // 
            // btncariarama
            // 
            this.btncariarama.BackColor = System.Drawing.Color.Orange;
            this.btncariarama.Image = ((System.Drawing.Image)(resources.GetObject("btncariarama.Image")));
            this.btncariarama.Location = new System.Drawing.Point(339, 86);
            this.btncariarama.Margin = new System.Windows.Forms.Padding(2);
            this.btncariarama.Name = "btncariarama";
            this.btncariarama.Size = new System.Drawing.Size(56, 40);
            this.btncariarama.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btncariarama.TabIndex = 8;
            this.btncariarama.TabStop = false;
            this.btncariarama.Click += new System.EventHandler(this.btncariarama_Click);
            // 
            // txtcariunvan
            // 
            this.txtcariunvan.Location = new System.Drawing.Point(98, 87);
            this.txtcariunvan.Margin = new System.Windows.Forms.Padding(2);
            this.txtcariunvan.Name = "txtcariunvan";
            this.txtcariunvan.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcariunvan.Properties.Appearance.Options.UseForeColor = true;
            this.txtcariunvan.Size = new System.Drawing.Size(236, 82);
            this.txtcariunvan.StyleController = this.layoutControlCari;
            this.txtcariunvan.TabIndex = 7;
            this.txtcariunvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcariunvan_KeyDown);
            // 
            // txtcarivergidairesi
            // 
            this.txtcarivergidairesi.EditValue = "";
            this.txtcarivergidairesi.Location = new System.Drawing.Point(98, 31);
            this.txtcarivergidairesi.Margin = new System.Windows.Forms.Padding(2);
            this.txtcarivergidairesi.Name = "txtcarivergidairesi";
            this.txtcarivergidairesi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtcarivergidairesi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcarivergidairesi.Properties.Appearance.Options.UseFont = true;
            this.txtcarivergidairesi.Properties.Appearance.Options.UseForeColor = true;
            this.txtcarivergidairesi.Size = new System.Drawing.Size(296, 22);
            this.txtcarivergidairesi.StyleController = this.layoutControlCari;
            this.txtcarivergidairesi.TabIndex = 5;
            // 
            // txtcarivergino
            // 
            this.txtcarivergino.Location = new System.Drawing.Point(98, 3);
            this.txtcarivergino.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtcarivergino.Name = "txtcarivergino";
            this.txtcarivergino.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txtcarivergino.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcarivergino.Properties.Appearance.Options.UseFont = true;
            this.txtcarivergino.Properties.Appearance.Options.UseForeColor = true;
            this.txtcarivergino.Size = new System.Drawing.Size(236, 22);
            this.txtcarivergino.StyleController = this.layoutControlCari;
            this.txtcarivergino.TabIndex = 4;
            this.txtcarivergino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarivergino_KeyDown);
            // 
            // txtceptel
            // 
            this.txtceptel.Location = new System.Drawing.Point(98, 175);
            this.txtceptel.Margin = new System.Windows.Forms.Padding(2);
            this.txtceptel.Name = "txtceptel";
            this.txtceptel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtceptel.Properties.Appearance.Options.UseFont = true;
            this.txtceptel.Size = new System.Drawing.Size(236, 22);
            this.txtceptel.StyleController = this.layoutControlCari;
            this.txtceptel.TabIndex = 10;
            // 
            // txtcarikod
            // 
            this.txtcarikod.Location = new System.Drawing.Point(98, 59);
            this.txtcarikod.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtcarikod.Name = "txtcarikod";
            this.txtcarikod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtcarikod.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcarikod.Properties.Appearance.Options.UseFont = true;
            this.txtcarikod.Properties.Appearance.Options.UseForeColor = true;
            this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorbuttonimageoptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableappearanceobject1, serializableappearanceobject2, serializableappearanceobject3, serializableappearanceobject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtcarikod.Size = new System.Drawing.Size(236, 22);
            this.txtcarikod.StyleController = this.layoutControlCari;
            this.txtcarikod.TabIndex = 2;
            this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
            this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
            // 
            // layoutControlGroupCari
            // 
            this.layoutControlGroupCari.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupCari.GroupBordersVisible = false;
            this.layoutControlGroupCari.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCariVergiDairesi,
            this.layoutControlItemCariUnvan,
            this.layoutControlItemCariVergiNo,
            this.layoutControlItemCariArama,
            this.layoutControlItemCepTel,
            this.layoutControlItemCariKod,
            this.layoutControlItemCariFoyu,
            this.layoutControlItemDovizCinsi,
            this.layoutControlItem3});
            this.layoutControlGroupCari.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupCari.Name = "Root";
            this.layoutControlGroupCari.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 60D;
            this.layoutControlGroupCari.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 28D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition2.Height = 28D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition3.Height = 28D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition4.Height = 22D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 22D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 22D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 22D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 44D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition9.Height = 26D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition10.Height = 100D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroupCari.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9,
            rowDefinition10});
            this.layoutControlGroupCari.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupCari.Size = new System.Drawing.Size(397, 281);
            this.layoutControlGroupCari.TextVisible = false;
            // 
            // layoutControlItemCariVergiDairesi
            // 
            this.layoutControlItemCariVergiDairesi.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemCariVergiDairesi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemCariVergiDairesi.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCariVergiDairesi.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemCariVergiDairesi.Control = this.txtcarivergidairesi;
            this.layoutControlItemCariVergiDairesi.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemCariVergiDairesi.Name = "layoutControlItemCariVergiDairesi";
            this.layoutControlItemCariVergiDairesi.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlItemCariVergiDairesi.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemCariVergiDairesi.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
            this.layoutControlItemCariVergiDairesi.Size = new System.Drawing.Size(397, 28);
            this.layoutControlItemCariVergiDairesi.Text = "Vergi Dairesi:";
            this.layoutControlItemCariVergiDairesi.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItemCariUnvan
            // 
            this.layoutControlItemCariUnvan.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemCariUnvan.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemCariUnvan.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCariUnvan.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemCariUnvan.Control = this.txtcariunvan;
            this.layoutControlItemCariUnvan.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemCariUnvan.Name = "layoutControlItemCariUnvan";
            this.layoutControlItemCariUnvan.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItemCariUnvan.OptionsTableLayoutItem.RowSpan = 4;
            this.layoutControlItemCariUnvan.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
            this.layoutControlItemCariUnvan.Size = new System.Drawing.Size(337, 88);
            this.layoutControlItemCariUnvan.Text = "Cari Ünvan:";
            this.layoutControlItemCariUnvan.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItemCariVergiNo
            // 
            this.layoutControlItemCariVergiNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemCariVergiNo.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemCariVergiNo.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCariVergiNo.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemCariVergiNo.Control = this.txtcarivergino;
            this.layoutControlItemCariVergiNo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCariVergiNo.Name = "layoutControlItemCariVergiNo";
            this.layoutControlItemCariVergiNo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
            this.layoutControlItemCariVergiNo.Size = new System.Drawing.Size(337, 28);
            this.layoutControlItemCariVergiNo.Text = "Vergi No:";
            this.layoutControlItemCariVergiNo.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItemCariArama
            // 
            this.layoutControlItemCariArama.Control = this.btncariarama;
            this.layoutControlItemCariArama.Location = new System.Drawing.Point(337, 84);
            this.layoutControlItemCariArama.Name = "layoutControlItemCariArama";
            this.layoutControlItemCariArama.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemCariArama.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItemCariArama.OptionsTableLayoutItem.RowSpan = 2;
            this.layoutControlItemCariArama.Size = new System.Drawing.Size(60, 44);
            this.layoutControlItemCariArama.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCariArama.TextVisible = false;
            // 
            // layoutControlItemCepTel
            // 
            this.layoutControlItemCepTel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemCepTel.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemCepTel.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCepTel.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemCepTel.Control = this.txtceptel;
            this.layoutControlItemCepTel.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItemCepTel.Name = "layoutControlItemCepTel";
            this.layoutControlItemCepTel.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutControlItemCepTel.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
            this.layoutControlItemCepTel.Size = new System.Drawing.Size(337, 44);
            this.layoutControlItemCepTel.Text = "Cep Tel:";
            this.layoutControlItemCepTel.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItemCariKod
            // 
            this.layoutControlItemCariKod.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemCariKod.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemCariKod.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCariKod.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemCariKod.Control = this.txtcarikod;
            this.layoutControlItemCariKod.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemCariKod.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemCariKod.Name = "layoutControlItemCariKod";
            this.layoutControlItemCariKod.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItemCariKod.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
            this.layoutControlItemCariKod.Size = new System.Drawing.Size(337, 28);
            this.layoutControlItemCariKod.Text = "Cari Kod:";
            this.layoutControlItemCariKod.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItemCariFoyu
            // 
            this.layoutControlItemCariFoyu.Control = this.picCariFoy;
            this.layoutControlItemCariFoyu.Location = new System.Drawing.Point(337, 128);
            this.layoutControlItemCariFoyu.Name = "layoutControlItemCariFoyu";
            this.layoutControlItemCariFoyu.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemCariFoyu.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItemCariFoyu.OptionsTableLayoutItem.RowSpan = 2;
            this.layoutControlItemCariFoyu.Size = new System.Drawing.Size(60, 44);
            this.layoutControlItemCariFoyu.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCariFoyu.TextVisible = false;
            // 
            // layoutControlItemDovizCinsi
            // 
            this.layoutControlItemDovizCinsi.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemDovizCinsi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
            this.layoutControlItemDovizCinsi.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemDovizCinsi.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemDovizCinsi.Control = this.lookUpDovizCinsi;
            this.layoutControlItemDovizCinsi.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItemDovizCinsi.Name = "layoutControlItemDovizCinsi";
            this.layoutControlItemDovizCinsi.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutControlItemDovizCinsi.Size = new System.Drawing.Size(337, 26);
            this.layoutControlItemDovizCinsi.Text = " Döviz Cinsi:";
            this.layoutControlItemDovizCinsi.TextSize = new System.Drawing.Size(87, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btncaritemizle;
            this.layoutControlItem3.Location = new System.Drawing.Point(337, 172);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutControlItem3.Size = new System.Drawing.Size(60, 44);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // LayoutControlGroupBody1
            // 
            this.LayoutControlGroupBody1.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.LayoutControlGroupBody1.AppearanceGroup.Options.UseBackColor = true;
            this.LayoutControlGroupBody1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupBody1.GroupBordersVisible = false;
            this.LayoutControlGroupBody1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCari,
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlItemAdresBilgileri,
            this.layoutControlItemBilgiAlani});
            this.LayoutControlGroupBody1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayoutControlGroupBody1.Name = "LayoutControlGroupBody1";
            this.LayoutControlGroupBody1.OptionsItemText.TextToControlDistance = 4;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 38.25503355704698D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 15D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 33.55704697986577D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition6.Width = 15D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 28.187919463087244D;
            this.LayoutControlGroupBody1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition3,
            columnDefinition4,
            columnDefinition5,
            columnDefinition6,
            columnDefinition7});
            rowDefinition11.Height = 100D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            this.LayoutControlGroupBody1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition11});
            this.LayoutControlGroupBody1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupBody1.Size = new System.Drawing.Size(1088, 306);
            this.LayoutControlGroupBody1.TextVisible = false;
            // 
            // layoutControlItemCari
            // 
            this.layoutControlItemCari.Control = this.groupCari;
            this.layoutControlItemCari.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCari.Name = "layoutControlItemCari";
            this.layoutControlItemCari.Size = new System.Drawing.Size(405, 306);
            this.layoutControlItemCari.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCari.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(405, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.splitterItem1.Size = new System.Drawing.Size(15, 306);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(775, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.OptionsTableLayoutItem.ColumnIndex = 3;
            this.splitterItem2.Size = new System.Drawing.Size(15, 306);
            // 
            // layoutControlItemAdresBilgileri
            // 
            this.layoutControlItemAdresBilgileri.Control = this.groupAdres;
            this.layoutControlItemAdresBilgileri.Location = new System.Drawing.Point(420, 0);
            this.layoutControlItemAdresBilgileri.Name = "layoutControlItemAdresBilgileri";
            this.layoutControlItemAdresBilgileri.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItemAdresBilgileri.Size = new System.Drawing.Size(355, 306);
            this.layoutControlItemAdresBilgileri.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdresBilgileri.TextVisible = false;
            // 
            // layoutControlItemBilgiAlani
            // 
            this.layoutControlItemBilgiAlani.Control = this.groupBilgiAlani;
            this.layoutControlItemBilgiAlani.Location = new System.Drawing.Point(790, 0);
            this.layoutControlItemBilgiAlani.Name = "layoutControlItemBilgiAlani";
            this.layoutControlItemBilgiAlani.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutControlItemBilgiAlani.Size = new System.Drawing.Size(298, 306);
            this.layoutControlItemBilgiAlani.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBilgiAlani.TextVisible = false;
            // 
            // layoutControlHead
            // 
            this.layoutControlHead.Controls.Add(this.gridLookupCommon1);
            this.layoutControlHead.Controls.Add(this.picAltaAl);
            this.layoutControlHead.Controls.Add(this.picCross);
            this.layoutControlHead.Controls.Add(this.picLogo);
            this.layoutControlHead.Location = new System.Drawing.Point(0, 0);
            this.layoutControlHead.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControlHead.Name = "layoutControlHead";
            this.layoutControlHead.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(537, 303, 650, 400);
            this.layoutControlHead.Root = this.LayoutControlGroupHead;
            this.layoutControlHead.Size = new System.Drawing.Size(1272, 40);
            this.layoutControlHead.TabIndex = 4;
            this.layoutControlHead.Text = "layoutControl1";
            // 
            // picAltaAl
            // 
            this.picAltaAl.BackColor = System.Drawing.Color.Transparent;
            this.picAltaAl.Image = ((System.Drawing.Image)(resources.GetObject("picAltaAl.Image")));
            this.picAltaAl.Location = new System.Drawing.Point(1194, 2);
            this.picAltaAl.Margin = new System.Windows.Forms.Padding(2);
            this.picAltaAl.Name = "picAltaAl";
            this.picAltaAl.Size = new System.Drawing.Size(36, 36);
            this.picAltaAl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAltaAl.TabIndex = 7;
            this.picAltaAl.TabStop = false;
            // 
            // picCross
            // 
            this.picCross.BackColor = System.Drawing.Color.Transparent;
            this.picCross.Image = ((System.Drawing.Image)(resources.GetObject("picCross.Image")));
            this.picCross.Location = new System.Drawing.Point(1234, 2);
            this.picCross.Margin = new System.Windows.Forms.Padding(2);
            this.picCross.Name = "picCross";
            this.picCross.Size = new System.Drawing.Size(36, 36);
            this.picCross.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picCross.TabIndex = 6;
            this.picCross.TabStop = false;
            this.picCross.Click += new System.EventHandler(this.picCross_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(2, 2);
            this.picLogo.Margin = new System.Windows.Forms.Padding(2);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(36, 36);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 5;
            this.picLogo.TabStop = false;
            // 
            // LayoutControlGroupHead
            // 
            this.LayoutControlGroupHead.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
            this.LayoutControlGroupHead.AppearanceGroup.Options.UseBackColor = true;
            this.LayoutControlGroupHead.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LayoutControlGroupHead.GroupBordersVisible = false;
            this.LayoutControlGroupHead.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLogo,
            this.labelLogo,
            this.layoutControlItemCross,
            this.layoutControlItemAltaAl,
            this.labelpagetitle,
            this.layoutControlItem4});
            this.LayoutControlGroupHead.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.LayoutControlGroupHead.Name = "Root";
            this.LayoutControlGroupHead.OptionsItemText.TextToControlDistance = 4;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition8.Width = 40D;
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition9.Width = 130D;
            columnDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition10.Width = 100D;
            columnDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition11.Width = 40D;
            columnDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition12.Width = 40D;
            this.LayoutControlGroupHead.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition8,
            columnDefinition9,
            columnDefinition10,
            columnDefinition11,
            columnDefinition12});
            rowDefinition12.Height = 100D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            this.LayoutControlGroupHead.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition12});
            this.LayoutControlGroupHead.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.LayoutControlGroupHead.Size = new System.Drawing.Size(1272, 40);
            this.LayoutControlGroupHead.TextVisible = false;
            // 
            // layoutControlItemLogo
            // 
            this.layoutControlItemLogo.Control = this.picLogo;
            this.layoutControlItemLogo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLogo.Name = "layoutControlItemLogo";
            this.layoutControlItemLogo.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemLogo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLogo.TextVisible = false;
            // 
            // labelLogo
            // 
            this.labelLogo.AllowHotTrack = false;
            this.labelLogo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelLogo.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.labelLogo.AppearanceItemCaption.Options.UseFont = true;
            this.labelLogo.AppearanceItemCaption.Options.UseForeColor = true;
            this.labelLogo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelLogo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelLogo.Location = new System.Drawing.Point(40, 0);
            this.labelLogo.Name = "labelLogo";
            this.labelLogo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.labelLogo.Size = new System.Drawing.Size(130, 40);
            this.labelLogo.Text = "ÖRNEK YAZILIM";
            this.labelLogo.TextSize = new System.Drawing.Size(190, 18);
            // 
            // layoutControlItemCross
            // 
            this.layoutControlItemCross.Control = this.picCross;
            this.layoutControlItemCross.Location = new System.Drawing.Point(1232, 0);
            this.layoutControlItemCross.Name = "layoutControlItemCross";
            this.layoutControlItemCross.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutControlItemCross.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemCross.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCross.TextVisible = false;
            // 
            // layoutControlItemAltaAl
            // 
            this.layoutControlItemAltaAl.Control = this.picAltaAl;
            this.layoutControlItemAltaAl.Location = new System.Drawing.Point(1192, 0);
            this.layoutControlItemAltaAl.Name = "layoutControlItemAltaAl";
            this.layoutControlItemAltaAl.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItemAltaAl.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemAltaAl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAltaAl.TextVisible = false;
            // 
            // labelpagetitle
            // 
            this.labelpagetitle.AllowHotTrack = false;
            this.labelpagetitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelpagetitle.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.labelpagetitle.AppearanceItemCaption.Options.UseFont = true;
            this.labelpagetitle.AppearanceItemCaption.Options.UseForeColor = true;
            this.labelpagetitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelpagetitle.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelpagetitle.Location = new System.Drawing.Point(170, 0);
            this.labelpagetitle.Name = "labelpagetitle";
            this.labelpagetitle.OptionsTableLayoutItem.ColumnIndex = 2;
            this.labelpagetitle.Size = new System.Drawing.Size(1022, 40);
            this.labelpagetitle.Text = "Satış İşlemi ve Tahsilat Ekranı";
            this.labelpagetitle.TextSize = new System.Drawing.Size(190, 16);
            // 
            // layoutControlGroupBody
            // 
            this.layoutControlGroupBody.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroupBody.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroupBody.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupBody.GroupBordersVisible = false;
            this.layoutControlGroupBody.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemHead,
            this.layoutControlItemBody1,
            this.layoutControlItemBody2,
            this.layoutControlItemBody3,
            this.layoutControlItemButtons1,
            this.layoutControlItemFooter});
            this.layoutControlGroupBody.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupBody.Name = "layoutControlGroupBody";
            this.layoutControlGroupBody.OptionsItemText.TextToControlDistance = 4;
            columnDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition13.Width = 100D;
            columnDefinition14.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition14.Width = 180D;
            this.layoutControlGroupBody.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition13,
            columnDefinition14});
            rowDefinition13.Height = 40D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition14.Height = 310D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition15.Height = 50D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition16.Height = 40D;
            rowDefinition16.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition17.Height = 10D;
            rowDefinition17.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroupBody.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition13,
            rowDefinition14,
            rowDefinition15,
            rowDefinition16,
            rowDefinition17});
            this.layoutControlGroupBody.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupBody.Size = new System.Drawing.Size(1272, 697);
            this.layoutControlGroupBody.TextVisible = false;
            // 
            // layoutControlItemHead
            // 
            this.layoutControlItemHead.Control = this.layoutControlHead;
            this.layoutControlItemHead.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemHead.Name = "layoutControlItemHead";
            this.layoutControlItemHead.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlItemHead.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemHead.Size = new System.Drawing.Size(1272, 40);
            this.layoutControlItemHead.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHead.TextVisible = false;
            // 
            // layoutControlItemBody1
            // 
            this.layoutControlItemBody1.Control = this.layoutControlBody1;
            this.layoutControlItemBody1.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemBody1.Name = "layoutControlItemBody1";
            this.layoutControlItemBody1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemBody1.Size = new System.Drawing.Size(1092, 310);
            this.layoutControlItemBody1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBody1.TextVisible = false;
            // 
            // layoutControlItemBody2
            // 
            this.layoutControlItemBody2.Control = this.layoutControlBody2;
            this.layoutControlItemBody2.Location = new System.Drawing.Point(0, 350);
            this.layoutControlItemBody2.Name = "layoutControlItemBody2";
            this.layoutControlItemBody2.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItemBody2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemBody2.Size = new System.Drawing.Size(1092, 173);
            this.layoutControlItemBody2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBody2.TextVisible = false;
            // 
            // layoutControlItemBody3
            // 
            this.layoutControlItemBody3.Control = this.layoutControlBody3;
            this.layoutControlItemBody3.Location = new System.Drawing.Point(0, 523);
            this.layoutControlItemBody3.Name = "layoutControlItemBody3";
            this.layoutControlItemBody3.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItemBody3.Size = new System.Drawing.Size(1092, 139);
            this.layoutControlItemBody3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBody3.TextVisible = false;
            // 
            // layoutControlItemButtons1
            // 
            this.layoutControlItemButtons1.Control = this.layoutControlButtons;
            this.layoutControlItemButtons1.Location = new System.Drawing.Point(1092, 40);
            this.layoutControlItemButtons1.Name = "layoutControlItemButtons1";
            this.layoutControlItemButtons1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemButtons1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemButtons1.OptionsTableLayoutItem.RowSpan = 3;
            this.layoutControlItemButtons1.Size = new System.Drawing.Size(180, 622);
            this.layoutControlItemButtons1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtons1.TextVisible = false;
            // 
            // layoutControlItemFooter
            // 
            this.layoutControlItemFooter.Control = this.layoutControlFooter;
            this.layoutControlItemFooter.Location = new System.Drawing.Point(0, 662);
            this.layoutControlItemFooter.Name = "layoutControlItemFooter";
            this.layoutControlItemFooter.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlItemFooter.OptionsTableLayoutItem.RowIndex = 4;
        }
    }
}
