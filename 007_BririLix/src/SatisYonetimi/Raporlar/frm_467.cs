/*
 * Fills a template report control with irsaliye data. On the control's list event, the form's Tag
 * is converted to an integer and passed to the report object's IrsaliyeListele. The returned table
 * becomes the control's data source while a loading indicator is shown.
 */
using Utilities = TeldaRia.Utilities;
using BririLix.UserControl;
using Reel.Core.Utilities.Results;
using WelmeVia;
using BririLix.RaporSablonlar;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using ReelClassLibrary;
using BririLix.Sistem;



using System.Data.OleDb;
using System.Net.Http;
using DevExpress.XtraMap;

using System.Security.Cryptography;

namespace BririLix.SatisYonetimi.Raporlar
{
    public partial class frm_467 : DevExpress.XtraEditors.XtraForm
    {
        public frm_467()
        {
            InitializeComponent();
            // Must exist before Load runs, since Load calls Init on it and hands it to the
            // template control.
            _satisAnalizRaporu = new RaporSablonlar.SatisAnalizRaporu();
            this.RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);          
            // The identifier is read from this form's Tag rather than from the template control.
            var irsaliyeID = WelmeVia.Tools.Tamsayi(this.Tag);
            var dt = _satisAnalizRaporu.IrsaliyeListele(irsaliyeID);
            this.RaporSablon.SetDataSource(dt);
            Loading.Close();

        }

        BririLix.RaporSablonlar.SatisAnalizRaporu _satisAnalizRaporu;
        private void frm_467_Load(object sender, EventArgs e)
        {
            _satisAnalizRaporu.Init(this);
            this.RaporSablon.Yerlestir(this, _satisAnalizRaporu, this.Text);
        }
    }
}
