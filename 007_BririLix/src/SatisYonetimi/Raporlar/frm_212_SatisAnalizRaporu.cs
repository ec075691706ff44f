/*
 * Fills a template report control with sales analysis data. On the control's list event, this
 * form's Tag is converted to an integer and passed as irsaliyeID to the report object's Listele.
 * The returned table becomes the control's data source, all while a loading indicator is shown.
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
using DevExpress.XtraNavBar;
using System.Security.Cryptography;

namespace BririLix.SatisYonetimi.Raporlar
{
    public partial class frm_212_SatisAnalizRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_212_SatisAnalizRaporu()
        {
            InitializeComponent();
            // Created in the constructor because the Load handler calls Init on it and then places
            // it in the template control.
            _satisAnalizRaporu = new RaporSablonlar.SatisAnalizRaporu();
            this.RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);          
            // The identifier comes from this form's Tag, not from anything entered on the template
            // control.
            var irsaliyeID = WelmeVia.Tools.Tamsayi(this.Tag);
            var dt = _satisAnalizRaporu.Listele(irsaliyeID);
            this.RaporSablon.SetDataSource(dt);
            Loading.Close();

        }

        BririLix.RaporSablonlar.SatisAnalizRaporu _satisAnalizRaporu;
        private void frm_212_SatisAnalizRaporu_Load(object sender, EventArgs e)
        {
            _satisAnalizRaporu.Init(this);
            this.RaporSablon.Yerlestir(this, _satisAnalizRaporu, this.Text);
        }
    }
}
