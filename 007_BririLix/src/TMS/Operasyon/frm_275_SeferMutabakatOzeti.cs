/*
 * Shows a report built from data that a UC_275 instance supplies, inside a docked report control.
 * The constructor creates the helpers and subscribes to the control's list and designer clicks,
 * and Load initializes UC_275 and then hands it to that control. Each click shows a loading
 * indicator, asks UC_275 for a data set and either passes the data on or shows the failure
 * message.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraReports.UI;
using Reel.Core.Utilities.Results;
using BririLix;
using BririLix.SharedForms;
using BririLix.UserControl;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_275_SeferMutabakatOzeti : XtraForm
    {
        UC_275 _uC275;
        BririLix.Sistem.Tools _tl;
        public frm_275_SeferMutabakatOzeti()
        {
            InitializeComponent();
            _tl = new Sistem.Tools();
            _uC275 = new UC_275();

            // Handlers are wired only after _uC275 exists, since both handlers call it.
            uC_ReportExcel.ListeleClick += UC_ReportExcel_ListeleClick;
            uC_ReportExcel.DesignerClick += UC_ReportExcel_DesignerClick;
        }
        private void UC_ReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                DataResult<DataSet> dsResult = _uC275.GetDataSet();
                // On a failed result the indicator is closed first, and the form stays disabled
                // only while the warning is open.
                if(!dsResult.Success)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dsResult.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                uC_ReportExcel.DesignReport(dsResult.Data);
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
        private void UC_ReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                DataResult<DataSet> dsResult = _uC275.GetDataSet();
                if (!dsResult.Success)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dsResult.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // Same data path as the designer click, but the data set is shown as a report with
                // this fixed title.
                uC_ReportExcel.ShowReport(dsResult.Data, "SEFER MUTABAKAT", 0d);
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

        private void frm_275_SeferMutabakatOzeti_Load(object sender, EventArgs e)
        {
            // ilk baslangic ayarlari
            _uC275.Init(this);
            // UC_275 is initialized with this form before the report control receives it together
            // with the form caption.
            uC_ReportExcel.Init(this, _uC275, Text);
        }
    }
}
