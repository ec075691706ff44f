/*
 * Shows a report inside a docked report control, whose list and design events call back into this
 * form for data. The data is filtered by the date held in a parameter control. It comes either
 * from a local model call or from a web API, depending on a session flag. GetDataSet(bool) sits in
 * front of both paths: it requires a form name before listing and returns failures as result
 * objects instead of throwing. Failed results are shown in warning boxes and exceptions in error
 * boxes.
 */
using BririLix.RaporSablonlar;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.MIKRO.MDL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_224_RutRaporu : DevExpress.XtraEditors.XtraForm
    {
        Tools _tl = new Tools();
        REPORT_EXCEL_MDL _mdl = new REPORT_EXCEL_MDL();
        /// <summary>
        /// Parameter control that supplies FormName and Tarih; on Load this same instance is handed
        /// to the report control, so its values are read live at each click.
        /// </summary>
        UC_224 _uc224 = new UC_224();
        public frm_224_RutRaporu()
        {
            InitializeComponent();
            UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
            UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
        }
        /// <summary>
        /// Design path: passing true skips the form-name check, so the result here is never null
        /// and only Success has to be tested.
        /// </summary>
        private void UCReportExcel_DesignerClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var DataSet = GetDataSet(true);
                if (!DataSet.Success)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and re-enabled after it
                    // closes.
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, DataSet.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                UCReportExcel.DesignReport(DataSet.Data);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// List path: passing false enables the form-name check, which can yield null.
        /// </summary>
        private void UCReportExcel_ListeleClick(object sender, EventArgs e)
        {
            try
            {
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                var DataSet = GetDataSet(false);
                // Null means GetDataSet already closed the loading indicator and showed the
                // "select form" warning, so there is nothing left to clean up.
                if (DataSet == null)
                {
                    return;
                }
                if (!DataSet.Success)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, DataSet.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The chosen form name goes through getstring before it is handed to the report
                // with the fetched data.
                UCReportExcel.ShowReport(DataSet.Data, TeldaRia.Tools.getstring(_uc224.FormName), (double)0);
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Fetches the raw data for the current Tarih. Any exception from the model, the API call
        /// or JSON parsing becomes an ErrorDataResult carrying the full exception text.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet()
        {
            try
            {

                DataSet ds = new DataSet();

                // The session flag picks the source: true reads through the local model, otherwise
                // the request goes to the web API.
                if ( TeldaRia.Tools.getbool( TeldaRia.Utilities.Oturum.o.session.localdencalis))
                {
                    ds = _mdl.Get224Data(TeldaRia.Utilities.Oturum.o, _uc224.Tarih);
                }
                else
                {
                    // The API receives the date as its only parameter, converted to a string.
                    List<string> _parameters = new List<string>() { TeldaRia.Tools.getstring(_uc224.Tarih) };

                    // The endpoint path is appended to the session's API base path, and this
                    // class's type name is passed along with the session.
                    TeldaRia.DefaultReturn dr = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(TeldaRia.Utilities.Oturum.o.session.apipath + "apireel/api_224/Listele", _parameters, TeldaRia.Utilities.Oturum.o.session, GetType().ToString());

                    // The response body in Sonuc is parsed as a serialised DataSet.
                    var result = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);

                    DataSet data = result;

                    ds = data;

                }
                return new Reel.Core.Utilities.Results.SuccessDataResult<DataSet>(ds);

            }
            catch (Exception ex)
            {

                return new Reel.Core.Utilities.Results.ErrorDataResult<DataSet>(ex.ToString());

            }



        }
        /// <summary>
        /// With Tasarla false and no form name chosen, closes the loading indicator, warns and
        /// returns null. Otherwise it calls the parameterless overload and wraps its Data again as
        /// a success.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet(bool Tasarla)
        {
            try
            {
                if (string.IsNullOrEmpty(_uc224.FormName) && !Tasarla)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return null;
                }

                var DataSet = GetDataSet();
                return new Reel.Core.Utilities.Results.SuccessDataResult<DataSet>(DataSet.Data);
            }
            catch (Exception ex)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<DataSet>(ex.ToString());
            }
        }

        private void frm_224_RutRaporu_Load(object sender, EventArgs e)
        {
            // The parameter control is initialised with this form first, then passed to the report
            // control along with the window title.
            _uc224.Init(this);
            UCReportExcel.Init(this, _uc224, this.Text);
        }
    }
}
