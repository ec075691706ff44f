/*
 * Shows data from a BddkRaporSablon template in the docked UC_ReportExcel, either as a report or
 * in its designer. The constructor wires the control's list and design events, and on Load the
 * template is initialised with this form and handed to the report control. Both handlers fetch the
 * same DataSet from the template and turn a failed result or an exception into a message box.
 */
using DevExpress.XtraEditors;
using Reel.Core.Utilities.Results;
using BririLix.RaporSablonlar;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using BririLix.UserControl;
using System;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_238_BddkHesaplamaTablosu : XtraForm
    {
        BddkRaporSablon _bddkRaporSablon;
        Tools _tl;
        public frm_238_BddkHesaplamaTablosu()
        {
            InitializeComponent();
            _bddkRaporSablon = new BddkRaporSablon();
            _tl = new Tools();
            ReportExcel.ListeleClick += ReportExcel_ListeleClick;
            ReportExcel.DesignerClick += ReportExcel_DesignerClick;
        }

        private void ReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // The template's GetDataSet takes no arguments, so design and list both get the
                // same data. A false Success shows its message as a warning.
                var ret = _bddkRaporSablon.GetDataSet();
                if (!ret.Success)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and is re-enabled once it
                    // closes.
                    Enabled = false;
                    _tl.MesajGoster(Text, ret.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                ReportExcel.DesignReport(ret.Data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;               
            }
        }

        private void ReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var ret = _bddkRaporSablon.GetDataSet();
                if (!ret.Success)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ret.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The report is shown under the fixed name "BDDK".
                ReportExcel.ShowReport(ret.Data, "BDDK");
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void frm_238_BddkHesaplamaTablosu_Load(object sender, EventArgs e)
        {

            // The template is initialised with this form before it is passed, with the form title,
            // to UC_ReportExcel.Init.
            _bddkRaporSablon.Init(this);
            ReportExcel.Init(this, _bddkRaporSablon, Text);

        }
    }
}
