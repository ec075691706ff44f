/*
 * Fetches a DataSet through Get235Data, using the start date and period count held in a UC_235
 * control, and passes it to the docked UC_ReportExcel either to display or to open in its
 * designer. The constructor wires the control's list and design events, and Load initialises
 * UC_235 before handing it to the report control. Both click handlers go through GetDataSet and
 * turn a failed result or an exception into a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using BririLix.UserControl;
using Reel.Core.Utilities.Results;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_235_CariBakiyeDonemsel : XtraForm
    {
        Tools _tl;
        REPORT_EXCEL_MDL _mdl;
        UC_235 _uc235;
        public frm_235_CariBakiyeDonemsel()
        {
            InitializeComponent();
            _tl = new Tools();
            _mdl = new REPORT_EXCEL_MDL();
            _uc235 = new UC_235();
            UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }
        private void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // With true, GetDataSet skips the form-name check, so it never returns null here.
                var ret = GetDataSet(true);
                if (!ret.Success)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ret.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                UCReportExcel.DesignReport(ret.Data);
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

        private void UCReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var ret = GetDataSet(false);
                // A null result means GetDataSet has already closed the loading indicator and
                // warned that no form was chosen, so nothing is left to do.
                if (ret == null) return;
                if (!ret.Success)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, ret.Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The form name chosen in UC_235 is passed through getstring and given to
                // ShowReport along with the data.
                UCReportExcel.ShowReport(ret.Data, TeldaRia.Tools.getstring(_uc235.FormName));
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
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet(bool Tasarla)
        {
            try
            {

                // A form name is required only for listing; design mode runs without one. The
                // loading indicator is closed here because the caller returns on null without
                // closing it.
                if (string.IsNullOrEmpty(_uc235.FormName) && !Tasarla)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return null;
                }

                DataSet ds = _mdl.Get235Data(TeldaRia.Utilities.Oturum.o, _uc235.IlkTarih, _uc235.DonemSayisi);
                return new SuccessDataResult<DataSet>(ds);
            }
            catch (Exception ex)
            {
                // Exceptions from the data query become an error result carrying the full
                // exception text, which the callers show as a warning.
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        private void frm_235_CariBakiyeDonemsel_Load(object sender, EventArgs e)
        {
            // UC_235 is initialised before it is passed, with the form title, to
            // UC_ReportExcel.Init.
            _uc235.Init(this);
            UCReportExcel.Init(this, _uc235, Text);
        }
    }
}
