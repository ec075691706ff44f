/*
 * Turns a list of UI components that the user assembles in the toolbox into two files for a mobile
 * view: a .dxview markup file and a matching .js Knockout view model, both written into the chosen
 * folder. Each "Ekle" handler reads its toolbox page, appends one Toolbox entry to the shared tool
 * list and refreshes the grid bound to that list. Save then walks the list. dxTabs entries become
 * tab strips, and every text, number or date box is placed in the tab panel whose id matches its
 * relatedtab. Tabs must be added before the other boxes, because the related-tab lookups are
 * filled from existing dxTabs entries when the toolbox combo changes.
 */
using Utilities = TeldaRia.Utilities;
using static ZallaNix.OrtakTanimlar.Menuler;
using ZallaNix.Sistem.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using BririLix.SharedForms;
using BririLix.UserControl;
using System.IO;
using System.Security;

namespace BririLix.Sistem.Operasyonlar
{
    public partial class frmviewer : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Menu data model built from the current session; txtmenuno_ButtonClick uses it to fetch
        /// module rows and the local menu list.
        /// </summary>
        mdl_3_kullanicimenuleri mdlmenu;

        /// <summary>
        /// Holds every component added so far, in insertion order. gridControl1 displays it,
        /// btnkaydet_ItemClick writes it out, and btnyeni_ItemClick empties it.
        /// </summary>
        List<Toolbox> tool = new List<Toolbox>();
        Tools tl = new Tools();

        public frmviewer()
        {
            InitializeComponent();
            mdlmenu = new mdl_3_kullanicimenuleri(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // The grid binds straight to the tool list, and PopulateColumns builds one column per
            // Toolbox property. A plain List<T> raises no change events, so each add handler calls
            // RefreshData afterwards.
            gridControl1.DataSource = tool;
            gridView1.PopulateColumns();
        }

        /// <summary>
        /// Whatever SelectedPath holds after the dialog closes is copied in, whether or not the
        /// user confirmed. A new dialog starts with an empty path, so cancelling leaves the field
        /// empty and save then refuses to run.
        /// </summary>
        private void txtdosyayolu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FolderBrowserDialog open = new FolderBrowserDialog();
            open.ShowDialog();
            txtdosyayolu.Text = open.SelectedPath;
        }

        /// <summary>
        /// Writes the markup file first and the view-model file second. Both use the folder and
        /// view name as typed, so folder C:\out with view vw_x gives C:\out\vw_x.dxview and
        /// C:\out\vw_x.js, overwriting any existing files.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the folder is checked here; an empty view name still produces files named just
            // ".dxview" and ".js".
            if (string.IsNullOrEmpty(txtdosyayolu.Text))
            {
                tl.MesajGoster(this.Text,"Dosya Yolunu Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                Loading.Show(this.Size, this.Location);
                // The StreamWriter opened this way creates or truncates the file.
                StreamWriter dxview = new StreamWriter(txtdosyayolu.Text +"\\"+ txtviewname.Text + ".dxview");

                // The menu name is upper-cased into the view title, while the view name is written
                // exactly as entered.
                dxview.WriteLine("<div data-options=\"dxView: { name: '"+ txtviewname.Text + "', title: '" + txtmenuadi.Text.ToUpper() + "' } \" >");
                dxview.WriteLine("<div data-options=\"dxContent: { targetPlaceholder: 'content' } \" class=\"dx-content-background\">");
                dxview.WriteLine(" <div class=\"cont_center relative wit_100 left height100\">");
                dxview.WriteLine("<!--içerik başlangıç-->");
                dxview.WriteLine("<div class=\"agentaGeneralTabToplam \">");

                // Each dxTabs entry yields one tab strip followed by one conditional block per
                // panel. Boxes whose relatedtab matches no panel id are not written to the markup.
                List<Toolbox> tabs = tool.FindAll(x => x.toolboxname == "dxTabs");
                foreach (Toolbox item in tabs)
                {
                    dxview.WriteLine("<div class=\"wit_100\">");
                    // The dataSource array is built by appending "{ text:'...' }," for each panel.
                    // For GENEL and STOK this gives "[{ text:'GENEL' },{ text:'STOK' }," before
                    // the trim below.
                    string dxdetabsbind = "<div data-bind=\"dxTabs:{ dataSource: [";
                    for (int i = 0; i < item.dxtabs.ds.Count; i++)
                    {
                        dxdetabsbind +="{ text:'"+ item.dxtabs.ds[i].text+"' },";
                    }
                    // Drops the final character, the trailing comma left by the loop, so the array
                    // closes cleanly when "]" is appended.
                    dxdetabsbind = dxdetabsbind.Remove(dxdetabsbind.Length - 1);                    
                    // selectedIndex holds an observable name, not a number. With the default
                    // "selectedTab" the binding reads selectedIndex:selectedTab, and
                    // showNavButtons is the literal true or false string taken from the checkbox.
                    dxdetabsbind = dxdetabsbind +"], selectedIndex:" + item.dxtabs.selectedIndex+ ", showNavButtons:"+ item.dxtabs.showNavButtons + "}\" class=\"wit_100\"></div>";
                    dxview.WriteLine(dxdetabsbind);
                    dxview.WriteLine("</div>");
                    dxview.WriteLine("<div class=\"clear\"></div>");
                    for (int i = 0; i < item.dxtabs.ds.Count; i++)
                    {
                        // Reuses the same observable name as a call, so panel i is shown only
                        // while selectedTab() == i. The index matches the panel's position in the
                        // dataSource array written above.
                        dxview.WriteLine("<!-- ko if: " + item.dxtabs.selectedIndex + "() == "+ i.ToString() + " -->");
                        dxview.WriteLine("<div id=\""+ item.dxtabs.ds[i].id + "\">");
                        dxview.WriteLine("<div style=\"bottom: 0px; top: 0px; position: relative; width: 100 %; float:left; \" data-bind=\"dxScrollView: { height: scroolheight,showScrollbar: 'never'}\">");

                        // Matches on the panel id held by each component's relatedtab. dxTabs
                        // entries themselves carry a blank dxTabPanel whose id stays null.
                        var tabdetay = tool.Where(x => x.relatedtab.id == item.dxtabs.ds[i].id);

                        foreach (Toolbox toolbox in tabdetay)
                        {
                            string toolboxhtml = "";
                            toolboxhtml = Toolbox_Donustur(toolbox);
                            dxview.WriteLine(toolboxhtml);
                        }
                        dxview.WriteLine("</div>");
                        dxview.WriteLine("<!--Butonlar-->");
                        dxview.WriteLine("</div>");
                        dxview.WriteLine("<!-- /ko -->");
                    }                  
                }
                // These five closings balance the five divs opened before the tab loop.
                dxview.WriteLine("</div>");
                dxview.WriteLine("<!--içerik bitiş-->");
                dxview.WriteLine("</div>");
                dxview.WriteLine("</div>");
                dxview.WriteLine("</div>");
                dxview.Close();
                dxview.Dispose();

                // The view model's members are written in a fixed order: layout members, popup
                // members, tab observables, then text, number and date boxes.
                StreamWriter js = new StreamWriter(txtdosyayolu.Text + "\\" + txtviewname.Text + ".js");
                js.WriteLine("var viewModel = {");
                js.WriteLine("viewShown: function () {");
                js.WriteLine("    var itemsgenel = $('.dx-toolbar-items-container').height();");
                js.WriteLine("    var genel_tab = $('#genel_tab_veri').height();");
                js.WriteLine("    var genel_button = $('#genel_tab_buttons').height();");
                // The scroll height is the window height minus the toolbar, the tab strip, the
                // button area and 10 pixels. With window 800, toolbar 50, tabs 40 and buttons 60,
                // the result is 650.
                js.WriteLine("    var toplamgenel = $(window).height() - (itemsgenel + genel_tab + genel_button + 10);");
                js.WriteLine("    viewModel.scroolheight(toplamgenel);");
                js.WriteLine("},");
                js.WriteLine("viewShowing: function () {");
                js.WriteLine("},");
                js.WriteLine("scroolheight: ko.observable(0),");

                js.WriteLine("//popupcikis başlangıç");
                js.WriteLine("popupcikis_visible: ko.observable(false),");
                js.WriteLine("btnoffline: function () {");
                js.WriteLine("viewModel.popupcikis_visible(true);");
                js.WriteLine("},");
                js.WriteLine("//popupcikis bitiş");


                // One observable per tab strip, starting at 0 so the first panel is visible. Its
                // name must match the one written into the markup's selectedIndex and ko if
                // blocks.
                List<Toolbox> dxTabs = tool.FindAll(x => x.toolboxname == "dxTabs");
                foreach (Toolbox item in dxTabs)
                {
                    js.WriteLine(item.dxtabs.selectedIndex + ": ko.observable(0),");
                }

                List<Toolbox> dxTextBox = tool.FindAll(x => x.toolboxname == "dxTextBox");
                foreach (Toolbox item in dxTextBox)
                {
                    // A disabled flag observable is declared only for boxes added with Disabled
                    // checked, mirroring the converters, which add disabled: only in that case.
                    if (item.dxTextBox.disabled == true)
                    {
                        js.WriteLine(item.dxTextBox.disabledfield + ": ko.observable(false),");
                    }
                    js.WriteLine(item.dxTextBox.name + ": ko.observable(null),");
                }

                List<Toolbox> dxNumberBox = tool.FindAll(x => x.toolboxname == "dxNumberBox");
                foreach (Toolbox item in dxNumberBox)
                {
                    if (item.dxNumberBox.disabled == true)
                    {
                        js.WriteLine(item.dxNumberBox.disabledfield + ": ko.observable(false),");
                    }
                    js.WriteLine(item.dxNumberBox.name + ": ko.observable(null),");
                }

                List<Toolbox> dxDateBox = tool.FindAll(x => x.toolboxname == "dxDateBox");
                foreach (Toolbox item in dxDateBox)
                {
                    if (item.dxDateBox.disabled == true)
                    {
                        js.WriteLine(item.dxDateBox.disabledfield + ": ko.observable(false),");
                    }
                    // Date boxes start at the current date, while text and number boxes start at
                    // null.
                    js.WriteLine(item.dxDateBox.name + ": ko.observable(new Date()),");
                }

                js.WriteLine("};");
                js.Close();
                js.Dispose();

                Loading.Close();
                tl.MesajGoster(this.Text, "Aktarım Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception hata)
            {
                Loading.Close();
                // The full exception text, stack included, is shown. A writer that was open when
                // the exception happened is not closed on this path.
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Lets the user pick a menu from the module list in the F10 dialog, then fills the menu
        /// number and name. It also looks up that menu's mobile view name in the local menu list.
        /// </summary>
        private void txtmenuno_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(this.Size, this.Location);
                DefaultReturn dr;
                // Failure from the model is reported through Sonuc and stops here; on success
                // Sonuc carries the JSON that is deserialized next.
                dr = mdlmenu.MasterModul();
                if (dr.Basarili == false)
                {
                    Loading.Close();
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DataTable droperasyonlar = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f = new F10(droperasyonlar,this.Size,this.Location);
                Loading.Close();
                // The form is disabled while the modal picker is open and re-enabled after it is
                // disposed. An exception raised in between does not re-enable it, because the
                // catch block only closes the loading screen.
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    // Column 0 of the chosen row supplies the menu number and column 1 the menu
                    // name.
                    txtmenuno.Text = TeldaRia.Tools.getstring(f.GetValue(0));
                    txtmenuadi.Text = TeldaRia.Tools.getstring(f.GetValue(1));
                    dr = mdlmenu.KullaniciMenuListesiLokal();
                    if (dr.Basarili == true)
                    {
                        List<Menus> menus;
                        menus = JsonConvert.DeserializeObject<List<Menus>>(dr.Sonuc);
                        // The typed menu number is converted with Tamsayi before matching menuno.
                        // If no menu matches, the view name keeps its previous value.
                        var menu = menus.Find(x => x.menuno == TeldaRia.Tools.Tamsayi(txtmenuno.Text));
                        if (menu != null)
                        {
                            txtviewname.Text = TeldaRia.Tools.getstring(menu.mobile.viewname); 
                        }
                    }
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception hata)
            {
                Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

        }

        /// <summary>
        /// One added component. toolboxname selects which of the type-specific properties is
        /// filled; the others stay null. relatedtab names the panel a box belongs to.
        /// </summary>
        public class Toolbox
        {
            public string toolboxname { get; set; }
            public dxTabs dxtabs { get; set; }
            public dxTabPanel relatedtab { get; set; }
            public dxTextBox dxTextBox { get; set; }
            public dxNumberBox dxNumberBox { get; set; }
            public dxDateBox dxDateBox { get; set; }
        }

        /// <summary>
        /// A single tab panel. text is the caption shown in the tab strip, and id is used both as
        /// the HTML element id and as the match key for relatedtab.
        /// </summary>
        public class dxTabPanel
        {
            public string text { get; set; }
            public string id { get; set; }
        }
        /// <summary>
        /// Fills the dxTabs lookup with a fixed set of five panels. Adding a tab strip afterwards
        /// takes this exact list as its panels.
        /// </summary>
        private void btntab_datasourceoto_Click(object sender, EventArgs e)
        {
            List<dxTabPanel> dxtabPanel = new List<dxTabPanel>();
            dxTabPanel tabdetay = new dxTabPanel();
            tabdetay.id = "tabpagegenel";
            tabdetay.text = "GENEL";
            dxtabPanel.Add(tabdetay);
            tabdetay = new dxTabPanel();
            tabdetay.id = "tabpagestok";
            tabdetay.text = "STOK";
            dxtabPanel.Add(tabdetay);
            tabdetay = new dxTabPanel();
            tabdetay.id = "tabpageaciklama";
            tabdetay.text = "AÇIKLAMA";
            dxtabPanel.Add(tabdetay);
            tabdetay = new dxTabPanel();
            tabdetay.id = "tabpageevrak";
            tabdetay.text = "EVRAK";
            dxtabPanel.Add(tabdetay);
            tabdetay = new dxTabPanel();
            tabdetay.id = "tabpagekayit";
            tabdetay.text = "KAYIT";
            dxtabPanel.Add(tabdetay);
            lookuptabs.Properties.DataSource = dxtabPanel;
            lookuptabs.Properties.DisplayMember = "text";
            lookuptabs.Properties.ValueMember = "id";
        }

        /// <summary>
        /// Settings for one tab strip. selectedIndex is the name of the Knockout observable that
        /// tracks the active tab, and showNavButtons is kept as the text true or false.
        /// </summary>
        public class dxTabs
        {
            public List<dxTabPanel> ds { get; set; }
            public string selectedIndex { get; set; }
            public string showNavButtons { get; set; }
        }

        /// <summary>
        /// Only the panel list and two settings are read from the page. Which panel is picked in
        /// lookuptabs is not used; the whole DataSource list becomes the strip's panels.
        /// </summary>
        private void btntabekle_Click(object sender, EventArgs e)
        {
            Toolbox toolbox = new Toolbox();
            toolbox.toolboxname = "dxTabs";
            toolbox.dxtabs = new dxTabs();
            // Shares the same list instance that the lookup shows, so clicking the auto DataSource
            // button first is needed for ds to hold panels.
            toolbox.dxtabs.ds = (List<dxTabPanel>)lookuptabs.Properties.DataSource;
            toolbox.relatedtab = new dxTabPanel();
            toolbox.dxtabs.selectedIndex = txttab_selectedindex.Text;
            toolbox.dxtabs.showNavButtons = txttab_shownavbuttons.Checked ? "true" : "false";
            tool.Add(toolbox);
            // Resetting the combo to -1 triggers cmbtoolbox_SelectedIndexChanged, whose else
            // branch hides every toolbox page until a type is chosen again.
            cmbtoolbox.SelectedIndex = -1;
            this.gridView1.RefreshData();
        }

        /// <summary>
        /// Clears all components so the next save writes only the view shell.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tool.Clear();
        }

        /// <summary>
        /// Shows only the page for the chosen component type. For box types it first reloads that
        /// page's related-tab lookup from the existing dxTabs entries.
        /// </summary>
        private void cmbtoolbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbtoolbox.SelectedIndex>=0)
            {
                switch (cmbtoolbox.Text)
                {
                    case "dxTabs":
                        pagedxtabs.PageVisible = true;
                        pagedxTextBox.PageVisible = false;
                        pagedxNumberBox.PageVisible = false;
                        pagedxDateBox.PageVisible = false;
                        break;
                    case "dxTextBox":
                        // The loop keeps overwriting tabs, so with several dxTabs entries only the
                        // last one's panels are offered. With none, the lookup gets an empty list.
                        List<Toolbox> tabtools = tool.FindAll(x => x.toolboxname == "dxTabs");
                        List<dxTabPanel> tabs = new List<dxTabPanel>();
                        foreach (var item in tabtools)
                        {
                            tabs = item.dxtabs.ds;
                        }
                        lookupdxTextBox.Properties.DataSource = tabs;
                        lookupdxTextBox.Properties.DisplayMember = "text";
                        lookupdxTextBox.Properties.ValueMember = "id";
                        pagedxtabs.PageVisible = false;
                        pagedxTextBox.PageVisible = true;
                        pagedxNumberBox.PageVisible = false;
                        pagedxDateBox.PageVisible = false;
                        break;
                    case "dxNumberBox":
                        List<Toolbox> xx = tool.FindAll(x => x.toolboxname == "dxTabs");
                        List<dxTabPanel> tabsx = new List<dxTabPanel>();
                        foreach (var item in xx)
                        {
                            tabsx = item.dxtabs.ds;
                        }
                        lookupdxNumberBox.Properties.DataSource = tabsx;
                        lookupdxNumberBox.Properties.DisplayMember = "text";
                        lookupdxNumberBox.Properties.ValueMember = "id";
                        pagedxtabs.PageVisible = false;
                        pagedxTextBox.PageVisible = false;
                        pagedxNumberBox.PageVisible = true;
                        pagedxDateBox.PageVisible = false;
                        break;
                    case "dxDateBox":
                        List<Toolbox> xxx = tool.FindAll(x => x.toolboxname == "dxTabs");
                        List<dxTabPanel> tabsxx = new List<dxTabPanel>();
                        foreach (var item in xxx)
                        {
                            tabsxx = item.dxtabs.ds;
                        }
                        lookupdxDateBox.Properties.DataSource = tabsxx;
                        lookupdxDateBox.Properties.DisplayMember = "text";
                        lookupdxDateBox.Properties.ValueMember = "id";
                        pagedxtabs.PageVisible = false;
                        pagedxTextBox.PageVisible = false;
                        pagedxNumberBox.PageVisible = false;
                        pagedxDateBox.PageVisible = true;
                        break;
                }
            }
            else
            {
                // Reached when the index is -1, as after every Ekle click, so no toolbox page
                // stays open.
                pagedxtabs.PageVisible = false;
                pagedxTextBox.PageVisible = false;
                pagedxNumberBox.PageVisible = false;
                pagedxDateBox.PageVisible = false;
            }
        }

        

        /// <summary>
        /// A text box to generate. name is the Knockout observable bound as its value, text is the
        /// label caption, and disabledfield names the flag observable used when disabled is true.
        /// </summary>
        public class dxTextBox
        {
            public string name { get; set; }
            public string text { get; set; }
            public string placeholder { get; set; }
            public bool disabled { get; set; }
            public string disabledfield { get; set; }
        }

        /// <summary>
        /// Builds a dxTextBox entry from the page, appends it, then clears the page's inputs so the
        /// next box starts blank.
        /// </summary>
        private void btndxTextBox_ekle_Click(object sender, EventArgs e)
        {
            Toolbox toolbox = new Toolbox();
            toolbox.toolboxname = "dxTextBox";
            toolbox.dxTextBox = new dxTextBox();
            toolbox.dxTextBox.disabled =dxTextBox_Disabled.Checked;
            // The flag observable name is derived from the box name; name "aciklama" gives
            // "aciklamadisabled", which appears in both the markup and the view model.
            toolbox.dxTextBox.disabledfield = dxTextBox_Name.Text + "disabled";
            toolbox.dxTextBox.name =dxTextBox_Name.Text;
            toolbox.dxTextBox.placeholder =dxTextBox_PlaceHolder.Text;
            // The lookup's selected row is the dxTabPanel object from its DataSource, so
            // relatedtab.id is the panel id that save uses to place the box.
            toolbox.relatedtab = (dxTabPanel)lookupdxTextBox.GetSelectedDataRow();
            toolbox.dxTextBox.text = dxTextBox_Text.Text;
            tool.Add(toolbox);
            cmbtoolbox.SelectedIndex = -1;
            dxTextBox_Disabled.Checked = false;
            dxTextBox_Name.Text ="";
            dxTextBox_PlaceHolder.Text = "";
            lookupdxTextBox.EditValue = null;
            dxTextBox_Text.Text = "";
            this.gridView1.RefreshData();
        }

        /// <summary>
        /// Dispatches on toolboxname to the matching converter. Any other name, including dxTabs,
        /// yields an empty string, which save writes as a blank line.
        /// </summary>
        string Toolbox_Donustur(Toolbox toolbox)
        {
            string x = "";
            switch (toolbox.toolboxname)
            {
                case "dxTextBox":
                    x = dxTextBox_Donustur(toolbox.dxTextBox );
                    break;

                case "dxNumberBox":
                    x = dxNumberBox_Donustur(toolbox.dxNumberBox);
                    break;
                case "dxDateBox":
                    x = dxDateBox_Donustur(toolbox.dxDateBox);
                    break;
                default:
                    break;
            }

            return x;
        }

        /// <summary>
        /// Returns one labelled field: a 30% label column with text as the caption, and a 70% input
        /// column bound to the observable named by name.
        /// </summary>
        string dxTextBox_Donustur(dxTextBox textBox)
        {

            string x = "";


            x = "<div class=\"dx-field border0\">" + Environment.NewLine;
            x += "<div class=\"general wit_30\">" + Environment.NewLine;
            x += "<div class=\"wit_100 left colorGrey mobilepadT fbold\">" + Environment.NewLine;
            x += "<label class=\"mobile_label\">" + textBox.text + "</label>" + Environment.NewLine;
            x += "</div>";
            x += "</div>";
            x += "<div class=\"general wit_70 padT_3p\">" + Environment.NewLine;
            x += "<div class=\"g_input\">" + Environment.NewLine;
            // Values are inserted without escaping; a placeholder containing an apostrophe ends
            // the quoted string early in the generated binding.
            x += "<div data-bind=\"dxTextBox:{ value: " + textBox.name + ", placeholder: '"+textBox.placeholder+"'" ;

            if (textBox.disabled == true)
            {
                x += ", disabled: "+textBox.disabledfield ;
            }

            x += "}\" class=\"input left wit_100\"></div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;

            return x;
        }



        /// <summary>
        /// A number box to generate. min is written into the binding but is not set by
        /// btndxNumberBox_ekle_Click, so it stays 0.
        /// </summary>
        public class dxNumberBox
        {
            public string name { get; set; }
            public string text { get; set; }
            public string placeholder { get; set; }
            public int min { get; set; }
            public bool disabled { get; set; }
            public string disabledfield { get; set; }
        }
        /// <summary>
        /// Same layout as dxTextBox_Donustur, with the binding widget changed and a min option
        /// added after the placeholder.
        /// </summary>
        string dxNumberBox_Donustur(dxNumberBox numberBox)
        {
            string x = "";

            x = "<div class=\"dx-field border0\">" + Environment.NewLine;
            x += "<div class=\"general wit_30\">" + Environment.NewLine;
            x += "<div class=\"wit_100 left colorGrey mobilepadT fbold\">" + Environment.NewLine;
            x += "<label class=\"mobile_label\">" + numberBox.text + "</label>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "<div class=\"general wit_70 padT_3p\">" + Environment.NewLine;
            x += "<div class=\"g_input\">" + Environment.NewLine;
            // With name "miktar", placeholder "0" and min 0, the binding so far is dxNumberBox:{
            // value: miktar, placeholder: '0', min: 0.
            x += "<div data-bind=\"dxNumberBox:{ value: " + numberBox.name + ", placeholder: '"+ numberBox.placeholder+"', min: "+numberBox.min;

            if (numberBox.disabled == true)
            {
                x += ", disabled: "+ numberBox.disabledfield;
            }

            x += "}\" class=\"input left wit_100\"></div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;

            return x;
        }

        /// <summary>
        /// Mirrors btndxTextBox_ekle_Click for number boxes: it reads the page, appends the entry,
        /// clears the inputs and refreshes the grid.
        /// </summary>
        private void btndxNumberBox_ekle_Click(object sender, EventArgs e)
        {
            Toolbox toolbox = new Toolbox();
            toolbox.toolboxname = "dxNumberBox";
            toolbox.dxNumberBox = new dxNumberBox();
            toolbox.dxNumberBox.disabled = dxNumberBox_Disabled.Checked;
            toolbox.dxNumberBox.disabledfield = dxNumberBox_Name.Text + "disabled";
            toolbox.dxNumberBox.name =dxNumberBox_Name.Text;
            toolbox.dxNumberBox.placeholder =dxNumberBox_PlaceHolder.Text;
            toolbox.relatedtab = (dxTabPanel)lookupdxNumberBox.GetSelectedDataRow();
            toolbox.dxNumberBox.text = dxNumberBox_Text.Text;
            tool.Add(toolbox);
            cmbtoolbox.SelectedIndex = -1;
            dxNumberBox_Disabled.Checked = false;
            dxNumberBox_Name.Text = "";
            dxNumberBox_PlaceHolder.Text = "";
            lookupdxNumberBox.EditValue = null;
            dxNumberBox_Text.Text = "";
            this.gridView1.RefreshData();
        }

        /// <summary>
        /// A date box to generate; fields mean the same as in dxTextBox.
        /// </summary>
        public class dxDateBox
        {
            public string name { get; set; }
            public string text { get; set; }
            public bool disabled { get; set; }
            public string disabledfield { get; set; }
            public string placeholder { get; set; }
        }

        /// <summary>
        /// Same layout as the other converters, but the binding carries only value and, when
        /// disabled is set, disabled; no placeholder is written.
        /// </summary>
        string dxDateBox_Donustur(dxDateBox dateBox)
        {
            string x = "";
            x = "<div class=\"dx-field border0\">" + Environment.NewLine;
            x += "<div class=\"general wit_30\">" + Environment.NewLine;
            x += "<div class=\"wit_100 colorGrey mobilepadT fbold\">" + Environment.NewLine;
            x += "<label class=\"mobile_label\">" + dateBox.text + "</label>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "<div class=\"general wit_70 padT_3p\">" + Environment.NewLine;
            x += "<div class=\"g_input\">" + Environment.NewLine;
            x += "<div data-bind=\"dxDateBox:{ value: " + dateBox.name;

            if (dateBox.disabled == true)
            {
                x += ", disabled: "+dateBox.disabledfield ;
            }

            x += "}\" class=\"input left wit_100\"></div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;
            x += "</div>" + Environment.NewLine;

            return x;
        }

        /// <summary>
        /// Mirrors the other add handlers for date boxes. The view model later starts this box's
        /// observable at new Date().
        /// </summary>
        private void btndxDateBox_ekle_Click(object sender, EventArgs e)
        {
            Toolbox toolbox = new Toolbox();
            toolbox.toolboxname = "dxDateBox";
            toolbox.dxDateBox = new dxDateBox();
            toolbox.dxDateBox.disabled = dxDateBox_Disabled.Checked;
            toolbox.dxDateBox.disabledfield = dxDateBox_Name.Text + "disabled";
            toolbox.dxDateBox.name = dxDateBox_Name.Text;
            toolbox.dxDateBox.placeholder = dxDateBox_PlaceHolder.Text;
            toolbox.relatedtab = (dxTabPanel)lookupdxDateBox.GetSelectedDataRow();
            toolbox.dxDateBox.text = dxDateBox_Text.Text;
            tool.Add(toolbox);
            cmbtoolbox.SelectedIndex = -1;
            dxDateBox_Disabled.Checked = false;
            dxDateBox_Name.Text = "";
            dxDateBox_PlaceHolder.Text = "";
            lookupdxDateBox.EditValue = null;
            dxDateBox_Text.Text = "";
            this.gridView1.RefreshData();
        }
    }
}
