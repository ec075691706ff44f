/*
 * Edits warehouse location records: a depot, a corridor, a location code, a barcode, dimensions,
 * capacity and flags, kept in this form's editors. Saving gathers the editors into a
 * mdl_141_LokasyonTanimlari.Evrak and passes it to mdl.Kaydet. Loading a record and filling the
 * editors is driven by the location lookup, while the clipboard import and printing reuse the save
 * and print handlers. The depot editor carries two values: Kod, which the location lookup, record
 * read and print use, and its tooltip text, which the save and corridor search use. Depo_Selected
 * keeps these two values in step.
 */
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem.PrintOptions;
using ZallaNix.MIKRO.MDL;
using ZallaNix.ORTAK;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZallaNix.WMS.Kartlar;
using DevExpress.XtraEditors;
using System.Diagnostics.Eventing.Reader;
using JalmeRia;
using DevExpress.XtraSpreadsheet.Model.History;
using Newtonsoft.Json;


namespace BririLix.WMS.Kartlar
{
    public partial class frm_141_LokasyonTanimlari : RibbonForm
    {
        /// <summary>
        /// Helper used for every message box shown by this form.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Connection settings built in the constructor and handed to the depot lookup control on
        /// Load.
        /// </summary>
        BAGLANTI connect;
        ARAMA search;
        ZallaNix.WMS.Kartlar.mdl_141_LokasyonTanimlari mdl;
        BARKOD_TANIMLARI_MDL mdlbar;
        MDL_LOKASYON mdllokasyon;
        MDL_KORIDORLAR mdl_Koridor;
        /// <summary>
        /// Parameter reader and last read parameter; prm is overwritten by both btnYeni_ItemClick
        /// and SetParameters.
        /// </summary>
        JalmeRia.Params p = new JalmeRia.Params();
        JalmeRia.Params.Parametre prm = new JalmeRia.Params.Parametre();

        /// <summary>
        /// Set while the clipboard import loops, so that btnKaydet_ItemClick skips its per-row
        /// success message.
        /// </summary>
        bool Import = false;
        /// <summary>
        /// Loaded from parameter 20418 in SetParameters; when false, Load makes the Blokaj checkbox
        /// read-only.
        /// </summary>
        bool Blokaj = false;
        /// <summary>
        /// Default depot number from parameter 1001; zero means no default.
        /// </summary>
        int DepoNo = 0;
        public frm_141_LokasyonTanimlari()
        {
            InitializeComponent();
            // Every model and the connection take their settings from the shared session object
            // TeldaRia.Utilities.Oturum.o.
            connect = new BAGLANTI()
            {
                ConnectionString = TeldaRia.Utilities.Oturum.o.connectionstring,
                DataBase = TeldaRia.Utilities.Oturum.o.session.erp.erpdbname
            };
            search = new ARAMA();
            mdl = new ZallaNix.WMS.Kartlar.mdl_141_LokasyonTanimlari(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlbar = new BARKOD_TANIMLARI_MDL();
            mdllokasyon = new MDL_LOKASYON();
            mdl_Koridor = new MDL_KORIDORLAR();
        }
        /// <summary>
        /// Validates the required inputs, saves through mdl.Kaydet and reports the result. Each
        /// exit path closes the loading overlay first so it does not cover the message box.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // getstring is applied to the text before the compare, so a null text also counts
                // as empty.
                if (TeldaRia.Tools.getstring(TxtLokasyon.Text) == string.Empty)
                {
                    Loading.Close();
                    // The form is disabled while the modal message is up and enabled again after
                    // it closes. The same pattern repeats throughout the file.
                    Enabled = false;
                    tl.MesajGoster(Text, "Lokasyon Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    TxtLokasyon.Focus();
                    return;
                }
                // Both depot values must parse to a nonzero integer. Kod is filled by the lookup
                // selection or the parameter default. The tooltip text is filled by Depo_Selected
                // or by the import.
                if (TeldaRia.Tools.Tamsayi(Depo.Kod) == 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Depono Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    Depo.Focus();
                    return;
                }
                // The saved depot number is taken from this tooltip value, not from Kod, so this
                // check guards the Depo field of Evrak.
                if (TeldaRia.Tools.Tamsayi(Depo.GetToolTipText()) == 0)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Depono Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    Depo.Focus();
                    return;
                }
                if (Koridor.Text.ToString() == string.Empty)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, "Koridor Giriniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    Koridor.Focus();
                    return;
                }




                // The overlay is shown only after validation passes. On the earlier exits, the
                // Loading.Close calls only close an overlay that a caller may have opened.
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                ZallaNix.WMS.Kartlar.mdl_141_LokasyonTanimlari.Evrak m = new ZallaNix.WMS.Kartlar.mdl_141_LokasyonTanimlari.Evrak()
                {
                    Depo = TeldaRia.Tools.Tamsayi(Depo.GetToolTipText()),
                    Koridor = Koridor.Text,
                    Lokasyon = TxtLokasyon.Text,
                    Barkodu = TxtBarkod.Text,
                    En = TeldaRia.Tools.Tamsayi(En.Value),
                    Boy = TeldaRia.Tools.Tamsayi(Boy.Value),
                    Yukseklik = TeldaRia.Tools.Tamsayi(Yukseklik.Value),
                    Kapasite = Kapasite.Value,
                    ToplamaNoktasi = TeldaRia.Tools.getbool(chkToplamaNoktasi.Checked),
                    Blokaj = TeldaRia.Tools.getbool(chkBlokaj.Checked),
                    Aktif = TeldaRia.Tools.getbool(chcAktif.Checked)
                };
                DefaultReturn d = mdl.Kaydet(m);
                // A failed save shows the model's Sonuc text as the warning and leaves the editors
                // as they are, so the user can correct and retry.
                if (!d.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, d.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                Loading.Close();
                // During a clipboard import this runs once per row, so only single saves show a
                // confirmation.
                if (!Import)
                {
                    tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                // Any exception is reported with its full text, and the form is re-enabled.
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Puts a newly generated EAN-13 barcode from the barcode model into the barcode box. The
        /// import calls this method directly with null arguments before each row's save.
        /// </summary>
        private void BarkodVer_Click(object sender, EventArgs e)
        {
            TxtBarkod.Text = TeldaRia.Tools.getstring(mdlbar.Ean13BarkodVer("3", TeldaRia.Utilities.Oturum.o, true));
        }

        /// <summary>
        /// Clears every editor for a new record, then reapplies the default depot from parameter
        /// 1001 when it is a positive integer.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Depo.SetText(string.Empty);
            Koridor.Text = string.Empty;
            TxtLokasyon.Text = string.Empty;
            TxtBarkod.Text = string.Empty;
            chkBlokaj.Checked = false;
            chkToplamaNoktasi.Checked = false;
            chcAktif.Checked = false;
            En.Value = 0;
            Boy.Value = 0;
            Yukseklik.Value = 0;
            Kapasite.Value = 0;

            prm = p.ParametreOku(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo._1001);
            if (TeldaRia.Tools.Tamsayi(prm.sonuc) > 0)
            {
                // Only the displayed text and Kod are set here, not the tooltip text that the save
                // and corridor search read.
                Depo.SetText(TeldaRia.Tools.getstring(prm.sonuc));
                Depo.Kod = TeldaRia.Tools.getstring(prm.sonuc);
            }
        }

        /// <summary>
        /// Fetches the label data for the current barcode and depot as a JSON DataSet and opens the
        /// report designer for this menu, identified by Tag.
        /// </summary>
        private void BtnTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                TeldaRia.DefaultReturn rdresult = mdl.Yazdir(TxtBarkod.Text, TeldaRia.Tools.Tamsayi(Depo.Kod));

                if (!rdresult.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rdresult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataSet dst = JsonConvert.DeserializeObject<DataSet>(rdresult.Sonuc);

                BririLix.Sistem.PrintOptions.PrintFunctions pf = new BririLix.Sistem.PrintOptions.PrintFunctions();

                rdresult = pf.FormTasarla(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), "", dst, this);




            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();

                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the stored print profile and turns it into a profile for direct printing. Problems
        /// come back as a failed DefaultReturn instead of an exception.
        /// </summary>
        private TeldaRia.DefaultReturn GetPrintProfile()
        {
            TeldaRia.DefaultReturn rdresult = new TeldaRia.DefaultReturn();
            try
            {
                rdresult = mdl.GetPrintProfile();
                if (!rdresult.Basarili)
                {
                    return rdresult;
                }

                TeldaRia.PrintProfile pp = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(rdresult.Sonuc);
                // A profile without a report layout name or a printer name cannot print directly,
                // so each missing value gives its own failure message.
                if (String.IsNullOrEmpty(pp.RepxFormName))
                {
                    rdresult.Basarili = false;
                    rdresult.Sonuc = "Form Tasarımı Bulunamadı!";
                    return rdresult;
                }
                if (String.IsNullOrEmpty(pp.PrinterName))
                {
                    rdresult.Basarili = false;
                    rdresult.Sonuc = "Yazdırılacak Yazıcı Ayarını Yapınız!";
                    return rdresult;
                }

                // The new profile keeps only the printer and layout names from the stored one. It
                // sets direct printing, using the profile's printer, and the menu number taken
                // from Tag.
                TeldaRia.PrintProfile pp1 =
                    new TeldaRia.PrintProfile()
                    {
                        exp = TeldaRia.enumarations.exportoptions.Null,
                        filename = "",
                        formsecme = TeldaRia.enumarations.PrintFormSec.Kayıt_Tasarımını_Bul,
                        menuno = TeldaRia.Tools.Tamsayi(Tag),
                        printname = "",
                        printtype = TeldaRia.enumarations.PrintType.Direct,
                        printerSecimi = TeldaRia.enumarations.PrinterSecimi.ProfildekiPrinterKullan,
                        PrinterName = pp.PrinterName,
                        RepxFormName = pp.RepxFormName
                    };

                rdresult.Basarili = true;
                // The caller deserializes this JSON back into a PrintProfile.
                rdresult.Sonuc = TeldaRia.Tools.tojson(pp1);

            }
            catch (Exception ex)
            {
                rdresult.Basarili = false;
                rdresult.Sonuc = ex.ToString();

            }
            return rdresult;
        }

        /// <summary>
        /// Prints the current barcode's label. The data is fetched first, then the print profile is
        /// checked, then FormYazdir prints with the resolved profile.
        /// </summary>
        private void btnYazdır_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                TeldaRia.DefaultReturn rdresult =
                    mdl.Yazdir(TxtBarkod.Text, TeldaRia.Tools.Tamsayi(Depo.Kod));

                if (!rdresult.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rdresult.Sonuc, MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // The overlay is closed before profile lookup and printing, so later failures only
                // need to show their message.
                Loading.Close();
                DataSet dst = JsonConvert.DeserializeObject<DataSet>(rdresult.Sonuc);

                rdresult = GetPrintProfile();
                if (!rdresult.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rdresult.Sonuc, MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                TeldaRia.PrintProfile pp = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(rdresult.Sonuc);

                BririLix.Sistem.PrintOptions.PrintFunctions pf = new BririLix.Sistem.PrintOptions.PrintFunctions();

                rdresult = pf.FormYazdir(TeldaRia.Utilities.Oturum.o, pp, dst, this, 1);

            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();

                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imports locations from tab-separated clipboard text. Each non-blank line is loaded into
        /// the editors and saved through the normal save handler, one row at a time.
        /// </summary>
        private void btnExcelAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The message lists the expected column order A to I. The zero-based split indexes
            // below follow it, so ss[0] is column A and ss[8] is column I.
            tl.MesajGoster(Text, "A:Depo No" + Environment.NewLine + "B:Koridor Uzaklık" + Environment.NewLine +
                                                    "C:Koridor Kodu" + Environment.NewLine + "D:Lakasyon Uzaklık" + Environment.NewLine +
                                                    "E:Lokasyon Kodu" + Environment.NewLine + "F:En" + Environment.NewLine +
                                                    "G:Boy" + Environment.NewLine + "H:Yükseklik " + Environment.NewLine + "I:Kapasite Kg"
                                                    , MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);

            // A MemoEdit is used to split the clipboard text into lines.
            MemoEdit txtImport = new MemoEdit();
            txtImport.Text = Clipboard.GetText();
            foreach (string s in txtImport.Lines)
            {
                // Blank lines are skipped, so trailing newlines in pasted spreadsheet data do
                // nothing.
                if (TeldaRia.Tools.getstring(s) == "")
                {
                    continue;
                }
                // Each row needs at least nine tab-separated fields, because ss[8] is read.
                string[] ss = s.Split('\t');
                // Only the depot tooltip is set from the row. Kod keeps whatever value it already
                // had, and the save's Kod check still applies to every row.
                Depo.SetToolTipText(ss[0]);
                Koridor.Text = ss[2];
                TxtLokasyon.Text = ss[4];
                En.Value = TeldaRia.Tools.getdeci(ss[5]);
                Boy.Value = TeldaRia.Tools.getdeci(ss[6]);
                Yukseklik.Value = TeldaRia.Tools.getdeci(ss[7]);
                Kapasite.Value = TeldaRia.Tools.getdeci(ss[8]);
                // Set before each save so that the per-row success message stays hidden. It is
                // reset after the loop.
                Import = true;
                TxtLokasyon.Tag = TeldaRia.Tools.Tamsayi(ss[1]);
                // Imported rows are always saved as active.
                chcAktif.Checked = true;
                // Every imported row gets a fresh generated barcode before saving, so no barcode
                // is read from the clipboard.
                BarkodVer_Click(null, null);
                btnKaydet_ItemClick(null, null);

            }
            // This reset runs only when the loop finishes, because an exception from parsing a row
            // would leave the method before reaching it.
            Import = false;
        }

        /// <summary>
        /// Opens a pick list of locations for the current menu and depot Kod. A chosen row's first
        /// column becomes the location code.
        /// </summary>
        private void TxtLokasyon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                DefaultReturn rdresult = mdllokasyon.LokasyonArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Tools.Tamsayi(Depo.Kod));
                if (!rdresult.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rdresult.Sonuc, MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dtListe = JsonConvert.DeserializeObject<DataTable>(rdresult.Sonuc);
                // The picker dialog is sized and placed from this form's size and location.
                UserControl.F10 f10 = new UserControl.F10(dtListe, Size, Location);

                Loading.Close();

                f10.ShowDialog();
                if (f10.selected)
                {
                    TxtLokasyon.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    // Simulates Enter so the chosen location's record is loaded through the same
                    // path as typing a code.
                    TxtLokasyon_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();

            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// When Enter is pressed with a location code entered, reads that location for the current
        /// depot Kod and fills the editors from it.
        /// </summary>
        private void TxtLokasyon_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(TxtLokasyon.Text))
                    {

                        DefaultReturn rdresult = mdllokasyon.ReadData(TeldaRia.Utilities.Oturum.o, TxtLokasyon.Text, TeldaRia.Tools.Tamsayi(Depo.Kod));
                        if (!rdresult.Basarili)
                        {
                            Loading.Close();
                            Enabled = false;
                            tl.MesajGoster(Text, rdresult.Sonuc, MessageBoxButtons.OK,
                               MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }


                        // If more than one record comes back, each overwrites the editors in turn,
                        // so the last one is what remains shown.
                        List<REEL_LOKASYON> Depo1 = JsonConvert.DeserializeObject<List<REEL_LOKASYON>>(rdresult.Sonuc);
                        foreach (REEL_LOKASYON item in Depo1)
                        {
                            // The depot number is written only to the displayed text, while Kod
                            // and the tooltip keep their earlier values.
                            Depo.SetText(TeldaRia.Tools.getstring(item.ls_depo));
                            Koridor.Text = TeldaRia.Tools.getstring(item.ls_koridor);
                            TxtBarkod.Text = item.ls_barkod;
                            En.Value = (decimal)item.ls_en;
                            Boy.Value = (decimal)item.ls_boy;
                            Yukseklik.Value = (decimal)item.ls_yukseklik;
                            Kapasite.Value = item.ls_kapasite;
                            chkBlokaj.Checked = item.ls_blokaj;
                            chcAktif.Checked = item.ls_aktif;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Reads the Blokaj permission and the default depot. Parameter 20418 is read for menu 141
        /// itself, and 1001 for the menu in Tag.
        /// </summary>
        public void SetParameters()
        {
            JalmeRia.Params.Parametre p1 = p.ParametreOku(TeldaRia.Utilities.Oturum.o, 141, TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo._20418);
            prm = p.ParametreOku(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Utilities.Oturum.o.session.userid, 0, ParametreNo._1001);
            // Conversion errors are swallowed, leaving Blokaj false and DepoNo zero. The two
            // parameter reads are not inside this guard.
            try
            {

                Blokaj = TeldaRia.Tools.getbool(p1.sonuc);
                DepoNo = TeldaRia.Tools.Tamsayi(prm.sonuc);

            }
            catch
            {

            }
        }
        /// <summary>
        /// Configures the depot lookup with the connection, user, menu and depot table, then
        /// applies the parameter defaults.
        /// </summary>
        private void frm_141_LokasyonTanimlari_Load(object sender, EventArgs e)
        {
            Depo.baglanti = connect;
            Depo.UserID = TeldaRia.Utilities.Oturum.o.session.userid;
            Depo.UserGroupID = 0;
            Depo.MenuNo = TeldaRia.Tools.Tamsayi(Tag);
            Depo.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.DEPOLAR;
            Depo.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.Açık_Sipariş;
            TxtLokasyon.Select();



            // Must run after the depot control is configured, because its result fills the depot
            // editor.
            SetParameters();
            if (DepoNo > 0)
            {
                Depo.SetText(TeldaRia.Tools.getstring(DepoNo));
                Depo.Kod = TeldaRia.Tools.getstring(DepoNo);
            }

            // Without the Blokaj parameter the user can see the blocked flag but cannot change it.
            if (!Blokaj)
                chkBlokaj.ReadOnly = true;



        }

        /// <summary>
        /// Opens a pick list of corridors for the depot in the tooltip value, not Kod. This value
        /// is set by Depo_Selected or by the import.
        /// </summary>
        private void Koridor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                DefaultReturn rdresultKoridor = mdl_Koridor.KoridorArama(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), TeldaRia.Tools.Tamsayi(Depo.GetToolTipText()));
                if (!rdresultKoridor.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, rdresultKoridor.Sonuc, MessageBoxButtons.OK,
                       MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dtListe = JsonConvert.DeserializeObject<DataTable>(rdresultKoridor.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(dtListe, Size, Location);

                Loading.Close();
                f10.ShowDialog();
                // Only the first column of the chosen row is used, and cancelling leaves the
                // corridor unchanged.
                if (f10.selected)
                {
                    Koridor.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                }
                f10.Dispose();

            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// After a lookup selection, copies Kod into the tooltip, the value the save and corridor
        /// search read, and shows the description as the text.
        /// </summary>
        private void Depo_Selected(object sender, EventArgs e)
        {
            Depo.SetToolTipText(Depo.Kod);
            Depo.SetText(Depo.Aciklama);
        }

    }
}
