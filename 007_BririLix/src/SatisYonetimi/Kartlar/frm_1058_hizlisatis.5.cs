/*
 * Sets layout and appearance for the sales form's controls: a five-column, two-row table for stock
 * entry, that table placed above the item grid, and single-column info and address panels whose
 * auto-size rows end in a percent row that takes the remaining height.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Reel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Windows;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.Office.Utils;
using System.Net.Http;
using DevExpress.Pdf;
using DalleDex;
using TeldaRia;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Transactions;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.BandedGrid;
using WelmeVia;
using JalmeRia;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.Spreadsheet;
using ZPLDotNet;
using System.Net.Mail;
using DevExpress.XtraGrid.Views.Tile;
using ReelClassLibrary;
using DevExpress.XtraEditors.Controls;
namespace BririLix.SatisYonetimi.Kartlar {
public partial class frm_1058_hizlisatis {
 /// <summary>
 /// This only assigns properties to the class's control fields, so those objects must already be
 /// constructed before it runs.
 /// </summary>
 void InitializeComponentPart3(){
 spinfiyat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
spinfiyat.Size = new System.Drawing.Size(145, 22);
spinfiyat.StyleController = layoutControlHizliStokCikisi;
spinfiyat.TabIndex = 7;
// 
// chmiktarligiris
// 
chmiktarligiris.Location = new System.Drawing.Point(494, 2);
chmiktarligiris.Margin = new System.Windows.Forms.Padding(2);
chmiktarligiris.Name = "chmiktarligiris";
chmiktarligiris.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
chmiktarligiris.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
chmiktarligiris.Properties.Appearance.Options.UseFont = true;
chmiktarligiris.Properties.Appearance.Options.UseForeColor = true;
chmiktarligiris.Properties.Caption = "Miktarlı Giriş";
chmiktarligiris.Size = new System.Drawing.Size(242, 20);
chmiktarligiris.StyleController = layoutControlHizliStokCikisi;
chmiktarligiris.TabIndex = 10;
// 
// layoutControlGroupHizliStokCikisi
// 
layoutControlGroupHizliStokCikisi.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
layoutControlGroupHizliStokCikisi.GroupBordersVisible = false;
layoutControlGroupHizliStokCikisi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
layoutControlItemUrunIsmi,
layoutControlItemStokKodu,
layoutControlItemStokEkle,
layoutControlItemMiktarliGiris,
layoutControlItemBirim,
layoutControlItemFiyat,
layoutControlItemMiktar,
layoutControlItemStokYeni});
layoutControlGroupHizliStokCikisi.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
layoutControlGroupHizliStokCikisi.Name = "layoutControlGroupHizliStokCikisi";
layoutControlGroupHizliStokCikisi.OptionsItemText.TextToControlDistance = 4;
layoutControlGroupHizliStokCikisi.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = ((double)(25D))},
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = ((double)(25D))},
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = ((double)(25D))},
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = ((double)(25D))},
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = ((double)(100D))}});
layoutControlGroupHizliStokCikisi.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(50D)), SizeType = System.Windows.Forms.SizeType.Percent},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(50D)), SizeType = System.Windows.Forms.SizeType.Percent}});
layoutControlGroupHizliStokCikisi.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
layoutControlGroupHizliStokCikisi.Size = new System.Drawing.Size(1084, 85);
layoutControlGroupHizliStokCikisi.TextVisible = false;
// 
// layoutControlItemUrunIsmi
// 
layoutControlItemUrunIsmi.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemUrunIsmi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGray;
layoutControlItemUrunIsmi.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemUrunIsmi.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemUrunIsmi.Control = txtstokismi;
layoutControlItemUrunIsmi.Location = new System.Drawing.Point(0, 42);
layoutControlItemUrunIsmi.Name = "layoutControlItemUrunIsmi";
layoutControlItemUrunIsmi.OptionsTableLayoutItem.ColumnSpan = 2;
layoutControlItemUrunIsmi.OptionsTableLayoutItem.RowIndex = 1;
layoutControlItemUrunIsmi.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemUrunIsmi.Size = new System.Drawing.Size(492, 43);
layoutControlItemUrunIsmi.Text = "Ürün İsmi:";
layoutControlItemUrunIsmi.TextSize = new System.Drawing.Size(87, 16);
// 
// layoutControlItemStokKodu
// 
layoutControlItemStokKodu.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemStokKodu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGray;
layoutControlItemStokKodu.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemStokKodu.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemStokKodu.Control = txtstokkodu;
layoutControlItemStokKodu.CustomizationFormText = "Stok Kod/Barkod:";
layoutControlItemStokKodu.Location = new System.Drawing.Point(0, 0);
layoutControlItemStokKodu.Name = "layoutControlItemStokKodu";
layoutControlItemStokKodu.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemStokKodu.Size = new System.Drawing.Size(246, 42);
layoutControlItemStokKodu.Text = "Stok/Barkod:";
layoutControlItemStokKodu.TextSize = new System.Drawing.Size(87, 16);
// 
// layoutControlItemStokEkle
// 
layoutControlItemStokEkle.Control = btnstokekle;
layoutControlItemStokEkle.Location = new System.Drawing.Point(984, 0);
layoutControlItemStokEkle.Name = "layoutControlItemStokEkle";
layoutControlItemStokEkle.OptionsTableLayoutItem.ColumnIndex = 4;
layoutControlItemStokEkle.Size = new System.Drawing.Size(100, 42);
layoutControlItemStokEkle.TextSize = new System.Drawing.Size(0, 0);
layoutControlItemStokEkle.TextVisible = false;
// 
// layoutControlItemMiktarliGiris
// 
layoutControlItemMiktarliGiris.Control = chmiktarligiris;
layoutControlItemMiktarliGiris.Location = new System.Drawing.Point(492, 0);
layoutControlItemMiktarliGiris.Name = "layoutControlItemMiktarliGiris";
layoutControlItemMiktarliGiris.OptionsTableLayoutItem.ColumnIndex = 2;
layoutControlItemMiktarliGiris.Size = new System.Drawing.Size(246, 42);
layoutControlItemMiktarliGiris.TextSize = new System.Drawing.Size(0, 0);
layoutControlItemMiktarliGiris.TextVisible = false;
// 
// layoutControlItemBirim
// 
layoutControlItemBirim.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemBirim.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGray;
layoutControlItemBirim.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemBirim.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemBirim.Control = lookUpBirim;
layoutControlItemBirim.Location = new System.Drawing.Point(738, 42);
layoutControlItemBirim.Name = "layoutControlItemBirim";
layoutControlItemBirim.OptionsTableLayoutItem.ColumnIndex = 3;
layoutControlItemBirim.OptionsTableLayoutItem.RowIndex = 1;
layoutControlItemBirim.Size = new System.Drawing.Size(246, 43);
layoutControlItemBirim.Text = "Birim:";
layoutControlItemBirim.TextSize = new System.Drawing.Size(87, 16);
// 
// layoutControlItemFiyat
// 
layoutControlItemFiyat.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemFiyat.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGray;
layoutControlItemFiyat.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemFiyat.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemFiyat.Control = spinfiyat;
layoutControlItemFiyat.Location = new System.Drawing.Point(246, 0);
layoutControlItemFiyat.Name = "layoutControlItemFiyat";
layoutControlItemFiyat.OptionsTableLayoutItem.ColumnIndex = 1;
layoutControlItemFiyat.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemFiyat.Size = new System.Drawing.Size(246, 42);
layoutControlItemFiyat.Text = "Fiyat:";
layoutControlItemFiyat.TextSize = new System.Drawing.Size(87, 16);
// 
// layoutControlItemMiktar
// 
layoutControlItemMiktar.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemMiktar.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGray;
layoutControlItemMiktar.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemMiktar.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemMiktar.Control = spinmiktar;
layoutControlItemMiktar.Location = new System.Drawing.Point(492, 42);
layoutControlItemMiktar.Name = "layoutControlItemMiktar";
layoutControlItemMiktar.OptionsTableLayoutItem.ColumnIndex = 2;
layoutControlItemMiktar.OptionsTableLayoutItem.RowIndex = 1;
layoutControlItemMiktar.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemMiktar.Size = new System.Drawing.Size(246, 43);
layoutControlItemMiktar.Text = "Miktar:";
layoutControlItemMiktar.TextSize = new System.Drawing.Size(87, 16);
// 
// layoutControlItemStokYeni
// 
layoutControlItemStokYeni.Control = btnstokyeni;
layoutControlItemStokYeni.Location = new System.Drawing.Point(984, 42);
layoutControlItemStokYeni.Name = "layoutControlItemStokYeni";
layoutControlItemStokYeni.OptionsTableLayoutItem.ColumnIndex = 4;
layoutControlItemStokYeni.OptionsTableLayoutItem.RowIndex = 1;
layoutControlItemStokYeni.Size = new System.Drawing.Size(100, 43);
layoutControlItemStokYeni.TextSize = new System.Drawing.Size(0, 0);
layoutControlItemStokYeni.TextVisible = false;
// 
// LayoutControlGroupBody2
// 
LayoutControlGroupBody2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
LayoutControlGroupBody2.GroupBordersVisible = false;
LayoutControlGroupBody2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
layoutControlItemHizliStokCikisi,
layoutControlItemHizliStokGrid});
LayoutControlGroupBody2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
LayoutControlGroupBody2.Name = "LayoutControlGroupBody2";
LayoutControlGroupBody2.OptionsItemText.TextToControlDistance = 4;
LayoutControlGroupBody2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = ((double)(100D))}});
LayoutControlGroupBody2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(110D)), SizeType = System.Windows.Forms.SizeType.Absolute},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(100D)), SizeType = System.Windows.Forms.SizeType.Percent}});
LayoutControlGroupBody2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
LayoutControlGroupBody2.Size = new System.Drawing.Size(1092, 173);
LayoutControlGroupBody2.TextVisible = false;
// 
// layoutControlItemHizliStokCikisi
// 
layoutControlItemHizliStokCikisi.Control = groupHizliStokCikisi;
layoutControlItemHizliStokCikisi.Location = new System.Drawing.Point(0, 0);
layoutControlItemHizliStokCikisi.Name = "layoutControlItemHizliStokCikisi";
layoutControlItemHizliStokCikisi.Size = new System.Drawing.Size(1092, 110);
layoutControlItemHizliStokCikisi.TextSize = new System.Drawing.Size(0, 0);
layoutControlItemHizliStokCikisi.TextVisible = false;
// 
// layoutControlItemHizliStokGrid
// 
layoutControlItemHizliStokGrid.Control = gridControlhizlistok;
layoutControlItemHizliStokGrid.Location = new System.Drawing.Point(0, 110);
layoutControlItemHizliStokGrid.Name = "layoutControlItemHizliStokGrid";
layoutControlItemHizliStokGrid.OptionsTableLayoutItem.RowIndex = 1;
layoutControlItemHizliStokGrid.Size = new System.Drawing.Size(1092, 63);
layoutControlItemHizliStokGrid.TextSize = new System.Drawing.Size(0, 0);
layoutControlItemHizliStokGrid.TextVisible = false;
// 
// layoutControlBody1
// 
layoutControlBody1.Controls.Add(groupBilgiAlani);
layoutControlBody1.Controls.Add(groupAdres);
layoutControlBody1.Controls.Add(groupCari);
layoutControlBody1.Location = new System.Drawing.Point(2, 42);
layoutControlBody1.Margin = new System.Windows.Forms.Padding(2);
layoutControlBody1.Name = "layoutControlBody1";
layoutControlBody1.Root = LayoutControlGroupBody1;
layoutControlBody1.Size = new System.Drawing.Size(1088, 306);
layoutControlBody1.TabIndex = 5;
layoutControlBody1.Text = "layoutControl1";
// 
// groupBilgiAlani
// 
groupBilgiAlani.Controls.Add(layoutControlBilgiAlani);
groupBilgiAlani.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
groupBilgiAlani.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
groupBilgiAlani.Location = new System.Drawing.Point(792, 2);
groupBilgiAlani.Margin = new System.Windows.Forms.Padding(2);
groupBilgiAlani.Name = "groupBilgiAlani";
groupBilgiAlani.Padding = new System.Windows.Forms.Padding(2);
groupBilgiAlani.Size = new System.Drawing.Size(294, 302);
groupBilgiAlani.TabIndex = 6;
groupBilgiAlani.TabStop = false;
groupBilgiAlani.Text = "BİLGİ ALANI";
// 
// layoutControlBilgiAlani
// 
layoutControlBilgiAlani.Controls.Add(txtdepo);
layoutControlBilgiAlani.Controls.Add(txtsorumlulukmerkezi);
layoutControlBilgiAlani.Controls.Add(txtprojekodu);
layoutControlBilgiAlani.Controls.Add(txtacikfatura);
layoutControlBilgiAlani.Controls.Add(txtodenmemiscek);
layoutControlBilgiAlani.Controls.Add(txtodenmemisirsaliye);
layoutControlBilgiAlani.Controls.Add(txtsiparis);
layoutControlBilgiAlani.Dock = System.Windows.Forms.DockStyle.Fill;
layoutControlBilgiAlani.Location = new System.Drawing.Point(2, 19);
layoutControlBilgiAlani.Margin = new System.Windows.Forms.Padding(2);
layoutControlBilgiAlani.Name = "layoutControlBilgiAlani";
layoutControlBilgiAlani.Root = layoutControlGroupBilgiAlani;
layoutControlBilgiAlani.Size = new System.Drawing.Size(290, 281);
layoutControlBilgiAlani.TabIndex = 0;
layoutControlBilgiAlani.Text = "layoutControl1";
// 
// txtdepo
// 
txtdepo.Location = new System.Drawing.Point(116, 3);
txtdepo.Margin = new System.Windows.Forms.Padding(2);
txtdepo.Name = "txtdepo";
txtdepo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtdepo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtdepo.Properties.Appearance.Options.UseFont = true;
txtdepo.Properties.Appearance.Options.UseForeColor = true;
txtdepo.Size = new System.Drawing.Size(171, 22);
txtdepo.StyleController = layoutControlBilgiAlani;
txtdepo.TabIndex = 4;
// 
// txtsorumlulukmerkezi
// 
txtsorumlulukmerkezi.Location = new System.Drawing.Point(116, 31);
txtsorumlulukmerkezi.Margin = new System.Windows.Forms.Padding(2);
txtsorumlulukmerkezi.Name = "txtsorumlulukmerkezi";
txtsorumlulukmerkezi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtsorumlulukmerkezi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtsorumlulukmerkezi.Properties.Appearance.Options.UseFont = true;
txtsorumlulukmerkezi.Properties.Appearance.Options.UseForeColor = true;
txtsorumlulukmerkezi.Size = new System.Drawing.Size(171, 22);
txtsorumlulukmerkezi.StyleController = layoutControlBilgiAlani;
txtsorumlulukmerkezi.TabIndex = 5;
// 
// txtprojekodu
// 
txtprojekodu.Location = new System.Drawing.Point(116, 59);
txtprojekodu.Margin = new System.Windows.Forms.Padding(2);
txtprojekodu.Name = "txtprojekodu";
txtprojekodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtprojekodu.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtprojekodu.Properties.Appearance.Options.UseFont = true;
txtprojekodu.Properties.Appearance.Options.UseForeColor = true;
txtprojekodu.Size = new System.Drawing.Size(171, 22);
txtprojekodu.StyleController = layoutControlBilgiAlani;
txtprojekodu.TabIndex = 6;
// 
// txtacikfatura
// 
txtacikfatura.EditValue = "";
txtacikfatura.Location = new System.Drawing.Point(116, 87);
txtacikfatura.Margin = new System.Windows.Forms.Padding(2);
txtacikfatura.Name = "txtacikfatura";
txtacikfatura.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtacikfatura.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtacikfatura.Properties.Appearance.Options.UseFont = true;
txtacikfatura.Properties.Appearance.Options.UseForeColor = true;
txtacikfatura.Size = new System.Drawing.Size(171, 22);
txtacikfatura.StyleController = layoutControlBilgiAlani;
txtacikfatura.TabIndex = 8;
// 
// txtodenmemiscek
// 
txtodenmemiscek.Location = new System.Drawing.Point(116, 115);
txtodenmemiscek.Margin = new System.Windows.Forms.Padding(2);
txtodenmemiscek.Name = "txtodenmemiscek";
txtodenmemiscek.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
txtodenmemiscek.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtodenmemiscek.Properties.Appearance.Options.UseFont = true;
txtodenmemiscek.Properties.Appearance.Options.UseForeColor = true;
txtodenmemiscek.Size = new System.Drawing.Size(171, 22);
txtodenmemiscek.StyleController = layoutControlBilgiAlani;
txtodenmemiscek.TabIndex = 9;
// 
// txtodenmemisirsaliye
// 
txtodenmemisirsaliye.Location = new System.Drawing.Point(116, 143);
txtodenmemisirsaliye.Margin = new System.Windows.Forms.Padding(2);
txtodenmemisirsaliye.Name = "txtodenmemisirsaliye";
txtodenmemisirsaliye.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtodenmemisirsaliye.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtodenmemisirsaliye.Properties.Appearance.Options.UseFont = true;
txtodenmemisirsaliye.Properties.Appearance.Options.UseForeColor = true;
txtodenmemisirsaliye.Size = new System.Drawing.Size(171, 22);
txtodenmemisirsaliye.StyleController = layoutControlBilgiAlani;
txtodenmemisirsaliye.TabIndex = 10;
// 
// txtsiparis
// 
txtsiparis.Location = new System.Drawing.Point(116, 171);
txtsiparis.Margin = new System.Windows.Forms.Padding(2);
txtsiparis.Name = "txtsiparis";
txtsiparis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtsiparis.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtsiparis.Properties.Appearance.Options.UseFont = true;
txtsiparis.Properties.Appearance.Options.UseForeColor = true;
txtsiparis.Size = new System.Drawing.Size(171, 22);
txtsiparis.StyleController = layoutControlBilgiAlani;
txtsiparis.TabIndex = 11;
// 
// layoutControlGroupBilgiAlani
// 
layoutControlGroupBilgiAlani.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
layoutControlGroupBilgiAlani.GroupBordersVisible = false;
layoutControlGroupBilgiAlani.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
layoutControlItemDepo,
layoutControlItemSorumlulukMerkezi,
layoutControlItemProjeKodu,
layoutControlItemAcikFatura,
layoutControlItemOdenmemisCek,
layoutControlIIrsaliye,
layoutControlItemSiparis});
layoutControlGroupBilgiAlani.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
layoutControlGroupBilgiAlani.Name = "layoutControlGroupBilgiAlani";
layoutControlGroupBilgiAlani.OptionsItemText.TextToControlDistance = 4;
layoutControlGroupBilgiAlani.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = ((double)(100D))}});
layoutControlGroupBilgiAlani.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(100D)), SizeType = System.Windows.Forms.SizeType.Percent}});
layoutControlGroupBilgiAlani.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
layoutControlGroupBilgiAlani.Size = new System.Drawing.Size(290, 281);
layoutControlGroupBilgiAlani.TextVisible = false;
// 
// layoutControlItemDepo
// 
layoutControlItemDepo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemDepo.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemDepo.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemDepo.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemDepo.Control = txtdepo;
layoutControlItemDepo.Location = new System.Drawing.Point(0, 0);
layoutControlItemDepo.Name = "layoutControlItemDepo";
layoutControlItemDepo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemDepo.Size = new System.Drawing.Size(290, 28);
layoutControlItemDepo.Text = "Depo:";
layoutControlItemDepo.TextSize = new System.Drawing.Size(105, 16);
// 
// layoutControlItemSorumlulukMerkezi
// 
layoutControlItemSorumlulukMerkezi.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemSorumlulukMerkezi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemSorumlulukMerkezi.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemSorumlulukMerkezi.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemSorumlulukMerkezi.Control = txtsorumlulukmerkezi;
layoutControlItemSorumlulukMerkezi.Location = new System.Drawing.Point(0, 28);
layoutControlItemSorumlulukMerkezi.Name = "layoutControlItemSorumlulukMerkezi";
layoutControlItemSorumlulukMerkezi.OptionsTableLayoutItem.RowIndex = 1;
layoutControlItemSorumlulukMerkezi.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemSorumlulukMerkezi.Size = new System.Drawing.Size(290, 28);
layoutControlItemSorumlulukMerkezi.Text = "Sor. Merkezi:";
layoutControlItemSorumlulukMerkezi.TextSize = new System.Drawing.Size(105, 16);
// 
// layoutControlItemProjeKodu
// 
layoutControlItemProjeKodu.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemProjeKodu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemProjeKodu.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemProjeKodu.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemProjeKodu.Control = txtprojekodu;
layoutControlItemProjeKodu.Location = new System.Drawing.Point(0, 56);
layoutControlItemProjeKodu.Name = "layoutControlItemProjeKodu";
layoutControlItemProjeKodu.OptionsTableLayoutItem.RowIndex = 2;
layoutControlItemProjeKodu.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemProjeKodu.Size = new System.Drawing.Size(290, 28);
layoutControlItemProjeKodu.Text = "Proje Kodu:";
layoutControlItemProjeKodu.TextSize = new System.Drawing.Size(105, 16);
// 
// layoutControlItemAcikFatura
// 
layoutControlItemAcikFatura.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemAcikFatura.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemAcikFatura.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemAcikFatura.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemAcikFatura.Control = txtacikfatura;
layoutControlItemAcikFatura.Location = new System.Drawing.Point(0, 84);
layoutControlItemAcikFatura.Name = "layoutControlItemAcikFatura";
layoutControlItemAcikFatura.OptionsTableLayoutItem.RowIndex = 3;
layoutControlItemAcikFatura.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemAcikFatura.Size = new System.Drawing.Size(290, 28);
layoutControlItemAcikFatura.Text = "Açık Fatura:";
layoutControlItemAcikFatura.TextSize = new System.Drawing.Size(105, 16);
// 
// layoutControlItemOdenmemisCek
// 
layoutControlItemOdenmemisCek.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemOdenmemisCek.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemOdenmemisCek.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemOdenmemisCek.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemOdenmemisCek.Control = txtodenmemiscek;
layoutControlItemOdenmemisCek.Location = new System.Drawing.Point(0, 112);
layoutControlItemOdenmemisCek.Name = "layoutControlItemOdenmemisCek";
layoutControlItemOdenmemisCek.OptionsTableLayoutItem.RowIndex = 4;
layoutControlItemOdenmemisCek.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemOdenmemisCek.Size = new System.Drawing.Size(290, 28);
layoutControlItemOdenmemisCek.Text = "Ödenmemiş Çek:";
layoutControlItemOdenmemisCek.TextSize = new System.Drawing.Size(105, 16);
// 
// layoutControlIIrsaliye
// 
layoutControlIIrsaliye.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlIIrsaliye.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlIIrsaliye.AppearanceItemCaption.Options.UseFont = true;
layoutControlIIrsaliye.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlIIrsaliye.Control = txtodenmemisirsaliye;
layoutControlIIrsaliye.Location = new System.Drawing.Point(0, 140);
layoutControlIIrsaliye.Name = "layoutControlIIrsaliye";
layoutControlIIrsaliye.OptionsTableLayoutItem.RowIndex = 5;
layoutControlIIrsaliye.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlIIrsaliye.Size = new System.Drawing.Size(290, 28);
layoutControlIIrsaliye.Text = "İrsaliye:";
layoutControlIIrsaliye.TextSize = new System.Drawing.Size(105, 16);
// 
// layoutControlItemSiparis
// 
layoutControlItemSiparis.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemSiparis.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemSiparis.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemSiparis.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemSiparis.Control = txtsiparis;
layoutControlItemSiparis.Location = new System.Drawing.Point(0, 168);
layoutControlItemSiparis.Name = "layoutControlItemSiparis";
layoutControlItemSiparis.OptionsTableLayoutItem.RowIndex = 6;
layoutControlItemSiparis.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemSiparis.Size = new System.Drawing.Size(290, 28);
layoutControlItemSiparis.Text = "Sipariş:";
layoutControlItemSiparis.TextSize = new System.Drawing.Size(105, 16);
// 
// groupAdres
// 
groupAdres.BackColor = System.Drawing.SystemColors.Control;
groupAdres.Controls.Add(layoutControlAdresBilgileri);
groupAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
groupAdres.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(66)))), ((int)(((byte)(140)))));
groupAdres.Location = new System.Drawing.Point(422, 2);
groupAdres.Margin = new System.Windows.Forms.Padding(2);
groupAdres.Name = "groupAdres";
groupAdres.Padding = new System.Windows.Forms.Padding(2);
groupAdres.Size = new System.Drawing.Size(351, 302);
groupAdres.TabIndex = 5;
groupAdres.TabStop = false;
groupAdres.Text = "ADRES BİLGİLERİ";
// 
// layoutControlAdresBilgileri
// 
layoutControlAdresBilgileri.Controls.Add(txtadresgenel);
layoutControlAdresBilgileri.Controls.Add(txtadresno);
layoutControlAdresBilgileri.Controls.Add(txtadresil);
layoutControlAdresBilgileri.Controls.Add(txtadresilce);
layoutControlAdresBilgileri.Dock = System.Windows.Forms.DockStyle.Fill;
layoutControlAdresBilgileri.Location = new System.Drawing.Point(2, 19);
layoutControlAdresBilgileri.Margin = new System.Windows.Forms.Padding(2);
layoutControlAdresBilgileri.Name = "layoutControlAdresBilgileri";
layoutControlAdresBilgileri.Root = layoutControlGroupAdresBilgileri;
layoutControlAdresBilgileri.Size = new System.Drawing.Size(347, 281);
layoutControlAdresBilgileri.TabIndex = 0;
layoutControlAdresBilgileri.Text = "layoutControl1";
// 
// txtadresgenel
// 
txtadresgenel.ForeColor = System.Drawing.Color.Black;
txtadresgenel.Location = new System.Drawing.Point(94, 31);
txtadresgenel.Margin = new System.Windows.Forms.Padding(2);
txtadresgenel.Multiline = true;
txtadresgenel.Name = "txtadresgenel";
txtadresgenel.Size = new System.Drawing.Size(250, 102);
txtadresgenel.TabIndex = 6;
// 
// txtadresno
// 
txtadresno.Location = new System.Drawing.Point(94, 3);
txtadresno.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
txtadresno.Name = "txtadresno";
txtadresno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
txtadresno.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtadresno.Properties.Appearance.Options.UseFont = true;
txtadresno.Properties.Appearance.Options.UseForeColor = true;
txtadresno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
txtadresno.Size = new System.Drawing.Size(250, 22);
txtadresno.StyleController = layoutControlAdresBilgileri;
txtadresno.TabIndex = 5;
// 
// txtadresil
// 
txtadresil.Location = new System.Drawing.Point(94, 139);
txtadresil.Margin = new System.Windows.Forms.Padding(2);
txtadresil.Name = "txtadresil";
txtadresil.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtadresil.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtadresil.Properties.Appearance.Options.UseFont = true;
txtadresil.Properties.Appearance.Options.UseForeColor = true;
txtadresil.Size = new System.Drawing.Size(250, 22);
txtadresil.StyleController = layoutControlAdresBilgileri;
txtadresil.TabIndex = 10;
// 
// txtadresilce
// 
txtadresilce.Location = new System.Drawing.Point(94, 167);
txtadresilce.Margin = new System.Windows.Forms.Padding(2);
txtadresilce.Name = "txtadresilce";
txtadresilce.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
txtadresilce.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
txtadresilce.Properties.Appearance.Options.UseFont = true;
txtadresilce.Properties.Appearance.Options.UseForeColor = true;
txtadresilce.Size = new System.Drawing.Size(250, 22);
txtadresilce.StyleController = layoutControlAdresBilgileri;
txtadresilce.TabIndex = 11;
// 
// layoutControlGroupAdresBilgileri
// 
layoutControlGroupAdresBilgileri.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
layoutControlGroupAdresBilgileri.GroupBordersVisible = false;
layoutControlGroupAdresBilgileri.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
layoutControlItemAdresNo,
layoutControlItemAdresGenel,
layoutControlItemAdresIl,
layoutControlItemAdresIlce});
layoutControlGroupAdresBilgileri.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
layoutControlGroupAdresBilgileri.Name = "layoutControlGroupAdresBilgileri";
layoutControlGroupAdresBilgileri.OptionsItemText.TextToControlDistance = 4;
layoutControlGroupAdresBilgileri.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = ((double)(100D))}});
layoutControlGroupAdresBilgileri.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(36D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(36D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(36D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(28D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(20D)), SizeType = System.Windows.Forms.SizeType.AutoSize},
new DevExpress.XtraLayout.RowDefinition() { Height = ((double)(100D)), SizeType = System.Windows.Forms.SizeType.Percent}});
layoutControlGroupAdresBilgileri.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
layoutControlGroupAdresBilgileri.Size = new System.Drawing.Size(347, 281);
layoutControlGroupAdresBilgileri.TextVisible = false;
// 
// layoutControlItemAdresNo
// 
layoutControlItemAdresNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemAdresNo.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemAdresNo.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemAdresNo.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemAdresNo.Control = txtadresno;
layoutControlItemAdresNo.Location = new System.Drawing.Point(0, 0);
layoutControlItemAdresNo.Name = "layoutControlItemAdresNo";
layoutControlItemAdresNo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemAdresNo.Size = new System.Drawing.Size(347, 28);
layoutControlItemAdresNo.Text = "Adres No:";
layoutControlItemAdresNo.TextSize = new System.Drawing.Size(83, 16);
// 
// layoutControlItemAdresGenel
// 
layoutControlItemAdresGenel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
layoutControlItemAdresGenel.AppearanceItemCaption.ForeColor = System.Drawing.Color.DimGray;
layoutControlItemAdresGenel.AppearanceItemCaption.Options.UseFont = true;
layoutControlItemAdresGenel.AppearanceItemCaption.Options.UseForeColor = true;
layoutControlItemAdresGenel.Control = txtadresgenel;
layoutControlItemAdresGenel.Location = new System.Drawing.Point(0, 28);
layoutControlItemAdresGenel.Name = "layoutControlItemAdresGenel";
layoutControlItemAdresGenel.OptionsTableLayoutItem.RowIndex = 1;
layoutControlItemAdresGenel.OptionsTableLayoutItem.RowSpan = 3;
layoutControlItemAdresGenel.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 3, 3, 3);
layoutControlItemAdresGenel.Size = new System.Drawing.Size(347, 108);
layoutControlItemAdresGenel.Text = "Adres Bilgisi:";
}
}
}
