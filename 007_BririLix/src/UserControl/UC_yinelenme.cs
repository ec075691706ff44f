/*
 * Shows a recurrence editor whose four tiles (day, week, month, year) switch a tab control whose
 * own headers are hidden, so the tile handlers are the only way to change page. Each page's pair
 * of radio buttons picks one of two wordings, and their handlers enable only the editors that
 * wording uses. On save, the values of the active page are copied into the shared YINELENME
 * instance, kaydedildi is raised, and sonuc turns that instance into a Turkish description stored
 * in sonuc_. Code outside can read yinelenme and sonuc_ once kaydedildi is true.
 */
using TeldaRia;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.UserControl
{
    public partial class UC_yinelenme : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the constructor and reused across saves; each save overwrites only the fields
        /// of the active page, so fields of other pages keep values from earlier saves.
        /// </summary>
        public YINELENME yinelenme;
        /// <summary>
        /// False until the save button has run once; it is set before sonuc_, so both are written
        /// only by btnkaydet_Click.
        /// </summary>
        public bool kaydedildi { get; set; }
        /// <summary>
        /// Text built by sonuc from yinelenme at the last save; null before any save.
        /// </summary>
        public string sonuc_ { get; set; }
        public UC_yinelenme()
        {            
            InitializeComponent();
            yinelenme = new YINELENME();
            // The handlers ignore sender and e, so null is passed. Running them once makes the
            // Enabled states match the designer's defaults, where rdgunlukher1, rdaylikher1 and
            // rdyillikher1 start checked. Only those branches do any work, because each handler
            // acts only when its own button is checked.
            rdgunlukher1_CheckedChanged(null,null);
            rdgunlukher2_CheckedChanged(null,null);
            rdaylikher1_CheckedChanged(null, null);
            rdaylikher1_CheckedChanged(null, null);
            rdaylikher2_CheckedChanged(null, null);
            rdyillikher1_CheckedChanged(null, null);
            rdyillikher2_CheckedChanged(null, null);
            kaydedildi = false;
        }

        /// <summary>
        /// Plain holder for one recurrence. tip chooses the group (0 daily, 1 weekly, 2 monthly, 3
        /// yearly), and the *tipi field of that group chooses between its two wordings. The bx*
        /// fields are combo SelectedIndex values, and the clc* fields hold the integers taken from
        /// the CalcEdits.
        /// </summary>
        public class YINELENME
        {
            public string cari { get; set; }
            public string form { get; set; }            
            public string gonderimtipi { get; set; }
            public int ekstretarihitipi { get; set; }
            public bool pasifmi { get; set; }
            public int ttip { get; set; }        
            public int tip { get; set; }            
            public int gunluktipi { get; set; }
            public int clcgunluk { get; set; }

            public int clchaftalik { get; set; }
            public bool chkhaftalikpazartesi { get; set; }
            public bool chkhaftaliksali { get; set; }
            public bool chkhaftalikcarsamba { get; set; }
            public bool chkhaftalikpersembe { get; set; }
            public bool chkhaftalikcuma { get; set; }
            public bool chkhaftalikcumartesi { get; set; }
            public bool chkhaftalikpazar { get; set; }

            /// <summary>
            /// 0 means day-of-month every N months, using clcaylik1 and clcaylik2. 1 means ordinal
            /// weekday every N months, using bxaylik1, bxaylik2 and clcaylik3.
            /// </summary>
            public int ayliktipi { get; set; }
            public int clcaylik1 { get; set; }
            public int clcaylik2 { get; set; }
            public int bxaylik1 { get; set; }
            public int bxaylik2 { get; set; }
            public int clcaylik3 { get; set; }

            /// <summary>
            /// 0 means day N of a month, using clcyillik1 and bxyillik1. 1 means ordinal weekday of
            /// a month, using bxyillik2, bxyillik3 and bxyillik4.
            /// </summary>
            public int yilliktipi { get; set; }
            public int clcyillik1 { get; set; }
            public int bxyillik1 { get; set; }
            public int bxyillik2 { get; set; }
            public int bxyillik3 { get; set; }
            public int bxyillik4 { get; set; }

        }

        /// <summary>
        /// All four tiles are set explicitly so exactly one stays checked; btnkaydet_Click reads
        /// these flags to decide tip.
        /// </summary>
        private void tileBarGunluk_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.tileBarGunluk.Checked = true;
            this.tileBarHaftalik.Checked = false;
            this.tileBarAylik.Checked = false;
            this.tileBarYillik.Checked = false;
            this.tabcontrol.SelectedTabPage = this.pagegunluk;
        }

        /// <summary>
        /// Builds the YINELENME for the visible page, then renders its description. If no tile is
        /// checked, tip keeps its previous value, which is 0 on a fresh instance.
        /// </summary>
        private void btnkaydet_Click(object sender, EventArgs e)
        {
            SharedForms.Loading.Show(Size, Location);
            // Checked in order, so if several tiles were checked the last one would win. The tile
            // handlers keep only one checked.
            if(this.tileBarGunluk.Checked) yinelenme.tip = 0;
            if(this.tileBarHaftalik.Checked) yinelenme.tip = 1;
            if(this.tileBarAylik.Checked) yinelenme.tip = 2;
            if(this.tileBarYillik.Checked) yinelenme.tip = 3;
            switch (yinelenme.tip)
            {
                case 0:
                    // If neither radio is checked, gunluktipi keeps its old value.
                    if (rdgunlukher1.Checked) yinelenme.gunluktipi = 0;
                    if (rdgunlukher2.Checked) yinelenme.gunluktipi = 1;
                    // Copied even when the editor is disabled for "Her iş günü"; sonuc ignores it
                    // when gunluktipi is 1.
                    yinelenme.clcgunluk = Tools.Tamsayi(this.clcgunluk.Value);
                    break;
                case 1:
                    yinelenme.clchaftalik = Tools.Tamsayi(this.clchaftalik.Value);
                    yinelenme.chkhaftalikpazartesi = this.chkpazartesi.Checked;
                    yinelenme.chkhaftaliksali = this.chksali.Checked;
                    yinelenme.chkhaftalikcarsamba = this.chkcarsamba.Checked;
                    yinelenme.chkhaftalikpersembe = this.chkpersembe.Checked;
                    yinelenme.chkhaftalikcuma = this.chkcuma.Checked;
                    yinelenme.chkhaftalikcumartesi = this.chkcumartesi.Checked;
                    yinelenme.chkhaftalikpazar =this.chkpazar.Checked;
                    break;
                case 2:
                    if (rdaylikher1.Checked) yinelenme.ayliktipi = 0;
                    if (rdaylikher2.Checked) yinelenme.ayliktipi = 1;
                    yinelenme.clcaylik1 = Tools.Tamsayi(this.clcaylik1.Value);
                    yinelenme.clcaylik2 = Tools.Tamsayi(this.clcaylik2.Value);
                    yinelenme.clcaylik3 = Tools.Tamsayi(this.clcaylik3.Value);
                    // SelectedIndex is -1 when the edit value is not one of the items, as bxaylik2
                    // is at start with "". sonuc has no case for -1, so that word is left out of
                    // the text.
                    yinelenme.bxaylik1 = this.bxaylik1.SelectedIndex;
                    yinelenme.bxaylik2 =this.bxaylik2.SelectedIndex;
                    break;
                case 3:
                    if (rdyillikher1.Checked) yinelenme.yilliktipi = 0;
                    if (rdyillikher2.Checked) yinelenme.yilliktipi = 1;
                    yinelenme.clcyillik1 = Tools.Tamsayi(this.clcyillik1.Value);
                    // Every yearly field is copied whichever wording is selected; sonuc reads only
                    // the ones that belong to yilliktipi.
                    yinelenme.bxyillik1 = this.bxyillik1.SelectedIndex;
                    yinelenme.bxyillik2 = this.bxyillik2.SelectedIndex;
                    yinelenme.bxyillik3 = this.bxyillik3.SelectedIndex;
                    yinelenme.bxyillik4 = this.bxyillik4.SelectedIndex;
                    break;
            }
            // Set before the text is built, so code that checks the flag alone does not see that
            // sonuc_ is filled afterwards.
            this.kaydedildi = true;
            sonuc_ =sonuc(yinelenme);
            // Closes the loading display opened at the start, before the modal confirmation, so it
            // does not stay over the message box.
            SharedForms.Loading.Close();
            MessageBox.Show("Kayıt Tamamlandı.");
        }

        /// <summary>
        /// Same single-selection rule as the daily tile, pointing at the weekly page.
        /// </summary>
        private void tileBarHaftalik_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.tileBarGunluk.Checked = false;
            this.tileBarHaftalik.Checked = true;
            this.tileBarAylik.Checked = false;
            this.tileBarYillik.Checked = false;
            this.tabcontrol.SelectedTabPage = this.pagehaftalik;
        }

        /// <summary>
        /// Same single-selection rule, pointing at the monthly page.
        /// </summary>
        private void tileBarAylik_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.tileBarGunluk.Checked = false;
            this.tileBarHaftalik.Checked = false;
            this.tileBarAylik.Checked = true;
            this.tileBarYillik.Checked = false;
            this.tabcontrol.SelectedTabPage = this.pageaylik;
        }

        /// <summary>
        /// Same single-selection rule, pointing at the yearly page.
        /// </summary>
        private void tileBarYillik_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.tileBarGunluk.Checked = false;
            this.tileBarHaftalik.Checked = false;
            this.tileBarAylik.Checked = false;
            this.tileBarYillik.Checked = true;
            this.tabcontrol.SelectedTabPage = this.pageyillik;
        }

        /// <summary>
        /// Acts only when this button turns on; the partner button's own handler deals with the
        /// other direction. Clearing rdgunlukher2 fires its handler, which then does nothing
        /// because it is unchecked.
        /// </summary>
        private void rdgunlukher1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdgunlukher1.Checked)
            {
                clcgunluk.Enabled = true;
                rdgunlukher2.Checked = false;
            }
        }

        /// <summary>
        /// "Her iş günü" needs no interval, so the day-count editor is disabled.
        /// </summary>
        private void rdgunlukher2_CheckedChanged(object sender, EventArgs e)
        {
            if(rdgunlukher2.Checked)
            {
                clcgunluk.Enabled = false;
                rdgunlukher1.Checked = false;
            }
        }

        /// <summary>
        /// The first monthly wording uses the two top CalcEdits; the weekday combos and the lower
        /// interval belong to the second wording and are disabled.
        /// </summary>
        private void rdaylikher1_CheckedChanged(object sender, EventArgs e)
        {
            if(rdaylikher1.Checked)
            {
                clcaylik1.Enabled = true;
                clcaylik2.Enabled = true;
                rdaylikher2.Checked = false;
                bxaylik1.Enabled = false;
                bxaylik2.Enabled = false;
                clcaylik3.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the first monthly handler: the editors enabled there are disabled here, and
        /// the reverse.
        /// </summary>
        private void rdaylikher2_CheckedChanged(object sender, EventArgs e)
        {
            if(rdaylikher2.Checked)
            {
                clcaylik1.Enabled = false;
                clcaylik2.Enabled = false;
                rdaylikher1.Checked = false;
                bxaylik1.Enabled = true;
                bxaylik2.Enabled = true;
                clcaylik3.Enabled = true;
            }
        }
        /// <summary>
        /// The first yearly wording uses the day number and the top month combo; the lower month,
        /// ordinal and weekday combos are disabled.
        /// </summary>
        private void rdyillikher1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdyillikher1.Checked)
            {
                clcyillik1.Enabled = true;
                bxyillik1.Enabled = true;
                rdyillikher2.Checked = false;
                bxyillik2.Enabled = false;
                bxyillik3.Enabled = false;
                bxyillik4.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of the first yearly handler, enabling the three combos of the lower row.
        /// </summary>
        private void rdyillikher2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdyillikher2.Checked)
            {
                clcyillik1.Enabled = false;
                bxyillik1.Enabled = false;
                rdyillikher1.Checked = false;
                bxyillik2.Enabled = true;
                bxyillik3.Enabled = true;
                bxyillik4.Enabled = true;
            }
        }
        /// <summary>
        /// Public and driven only by its argument, so any YINELENME can be described. The text
        /// starts with a group prefix such as "Günlük:". Each index maps to a word in the same
        /// order as the designer's combo items, so reordering those items requires changing these
        /// switches. An unknown tip returns "", and an unknown subtype returns only the prefix.
        /// </summary>
        public string sonuc(YINELENME yinelenme)
        {
            string sonuc = "";
            switch (yinelenme.tip)
            {
                case 0:
                    sonuc += "Günlük:";
                    switch (yinelenme.gunluktipi)
                    {
                        case 0:
                            // Example: clcgunluk 3 gives "Günlük:Her 3 günde bir".
                            sonuc += "Her " + yinelenme.clcgunluk.ToString() + " günde bir";
                            break;
                        case 1:
                            sonuc += "Her iş günü";
                            break;
                    }
                    break;
                case 1:
                    sonuc += "Haftalık:";
                    // Each checked day adds "Name, ". A "#" marker is then used to turn the last
                    // ", " into a single space.
                    sonuc += "Her " + yinelenme.clchaftalik.ToString() + " haftada bir ";
                    if (yinelenme.chkhaftalikpazartesi) sonuc += "Pazartesi, ";
                    if (yinelenme.chkhaftaliksali) sonuc += "Salı, ";
                    if (yinelenme.chkhaftalikcarsamba) sonuc += "Çarşamba, ";
                    if (yinelenme.chkhaftalikpersembe) sonuc += "Perşembe, ";
                    if (yinelenme.chkhaftalikcuma) sonuc += "Cuma, ";
                    if (yinelenme.chkhaftalikcumartesi) sonuc += "Cumartesi, ";
                    if (yinelenme.chkhaftalikpazar) sonuc += "Pazar, ";
                    // Example: interval 2 with Pazartesi and Cuma gives "...bir Pazartesi, Cuma,
                    // #", which becomes "...bir Pazartesi, Cuma " and ends as "Haftalık:Her 2
                    // haftada bir Pazartesi, Cuma günleri". With no day checked there is no ", #",
                    // so only the "#" is removed, leaving "Her 2 haftada bir günleri".
                    sonuc += "#";
                    sonuc = sonuc.Replace(", #", " ");
                    sonuc = sonuc.Replace("#", "");
                    sonuc += "günleri";
                    break;
                case 2:
                    sonuc += "Aylık:";
                    switch (yinelenme.ayliktipi)
                    {
                        case 0:
                            // Example: clcaylik1 15 and clcaylik2 1 give "Aylık:Her 15. günü 1
                            // ayda bir".
                            sonuc += "Her " + yinelenme.clcaylik1.ToString() + ". günü " + yinelenme.clcaylik2.ToString() + " ayda bir";
                            break;
                        case 1:
                            sonuc += "Her ";
                            // Indices 0 to 4 match birinci to sonuncu in bxaylik1; -1 adds
                            // nothing.
                            switch (yinelenme.bxaylik1)
                            {
                                case 0:
                                    sonuc += "birinci ";
                                    break;
                                case 1:
                                    sonuc += "ikinci ";
                                    break;
                                case 2:
                                    sonuc += "üçüncü ";
                                    break;
                                case 3:
                                    sonuc += "dördüncü ";
                                    break;
                                case 4:
                                    sonuc += "sonuncu ";
                                    break;
                            }
                            switch (yinelenme.bxaylik2)
                            {
                                case 0:
                                    sonuc += "Pazartesi ";
                                    break;
                                case 1:
                                    sonuc += "Salı ";
                                    break;
                                case 2:
                                    sonuc += "Çarşamba ";
                                    break;
                                case 3:
                                    sonuc += "Perşembe ";
                                    break;
                                case 4:
                                    sonuc += "Cuma ";
                                    break;
                                case 5:
                                    sonuc += "Cumartesi ";
                                    break;
                                case 6:
                                    sonuc += "Pazar ";
                                    break;
                            }
                            // Example: bxaylik1 1, bxaylik2 4 and clcaylik3 2 give "Aylık:Her
                            // ikinci Cuma günü 2 ayda bir".
                            sonuc += "günü " + yinelenme.clcaylik3.ToString()+ " ayda bir";
                            break;
                    }
                    break;
                case 3:
                    sonuc += "Yıllık:";
                    switch (yinelenme.yilliktipi)
                    {
                        case 0:
                            // Example: clcyillik1 3 and bxyillik1 4 give "Yıllık:Her 3 Mayıs
                            // günü". bxyillik1 has no EditValue in the designer, so it gives -1
                            // and no month name until one is chosen.
                            sonuc += "Her " + yinelenme.clcyillik1.ToString() + " ";
                            switch (yinelenme.bxyillik1)
                            {
                                case 0:
                                    sonuc += "Ocak";
                                    break;
                                case 1:
                                    sonuc += "Şubat";
                                    break;
                                case 2:
                                    sonuc += "Mart";
                                    break;
                                case 3:
                                    sonuc += "Nisan";
                                    break;
                                case 4:
                                    sonuc += "Mayıs";
                                    break;
                                case 5:
                                    sonuc += "Haziran";
                                    break;
                                case 6:
                                    sonuc += "Temmuz";
                                    break;
                                case 7:
                                    sonuc += "Ağustos";
                                    break;
                                case 8:
                                    sonuc += "Eylül";
                                    break;
                                case 9:
                                    sonuc += "Ekim";
                                    break;
                                case 10:
                                    sonuc += "Kasım";
                                    break;
                                case 11:
                                    sonuc += "Aralık";
                                    break;
                            }
                            sonuc += " günü";
                            break;
                        case 1:
                            sonuc += "Her ";
                            // Example: bxyillik2 0, bxyillik3 4 and bxyillik4 6 give "Yıllık:Her
                            // Ocak ayının sonuncu Pazar günü".
                            switch (yinelenme.bxyillik2)
                            {
                                case 0:
                                    sonuc += "Ocak";
                                    break;
                                case 1:
                                    sonuc += "Şubat";
                                    break;
                                case 2:
                                    sonuc += "Mart";
                                    break;
                                case 3:
                                    sonuc += "Nisan";
                                    break;
                                case 4:
                                    sonuc += "Mayıs";
                                    break;
                                case 5:
                                    sonuc += "Haziran";
                                    break;
                                case 6:
                                    sonuc += "Temmuz";
                                    break;
                                case 7:
                                    sonuc += "Ağustos";
                                    break;
                                case 8:
                                    sonuc += "Eylül";
                                    break;
                                case 9:
                                    sonuc += "Ekim";
                                    break;
                                case 10:
                                    sonuc += "Kasım";
                                    break;
                                case 11:
                                    sonuc += "Aralık";
                                    break;
                            }
                            sonuc += " ayının ";
                            switch (yinelenme.bxyillik3)
                            {
                                case 0:
                                    sonuc += "birinci ";
                                    break;
                                case 1:
                                    sonuc += "ikinci ";
                                    break;
                                case 2:
                                    sonuc += "üçüncü ";
                                    break;
                                case 3:
                                    sonuc += "dördüncü ";
                                    break;
                                case 4:
                                    sonuc += "sonuncu ";
                                    break;
                            }
                            // Indices 0 to 6 run from Pazartesi to Pazar, in the same order as the
                            // bxyillik4 items.
                            switch (yinelenme.bxyillik4)
                            {
                                case 0:
                                    sonuc += "Pazartesi ";
                                    break;
                                case 1:
                                    sonuc += "Salı ";
                                    break;
                                case 2:
                                    sonuc += "Çarşamba ";
                                    break;
                                case 3:
                                    sonuc += "Perşembe ";
                                    break;
                                case 4:
                                    sonuc += "Cuma ";
                                    break;
                                case 5:
                                    sonuc += "Cumartesi ";
                                    break;
                                case 6:
                                    sonuc += "Pazar ";
                                    break;
                            }
                            sonuc += "günü";
                            break;
                    }
                    break;
            }
            return sonuc;
        }
    }
}
