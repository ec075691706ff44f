/*
 * Runs a sales report form that hosts a report control and wires that control's list and design
 * buttons to two handlers. Both handlers show a loading indicator and call GetDataSet. On success
 * they pass the DataSet to the report control. On failure they close the indicator and show the
 * result message as a warning. The filter control created in the constructor is initialised in
 * Load and handed to the report control, so its form name and date are always read from that same
 * instance. Exceptions raised in either handler are shown in full as errors.
 */
using DevExpress.XtraEditors;
using Reel.Core.Utilities.Results;
using BririLix.MuhasebeYonetimi.Raporlar;
using BririLix.Sistem;
using BririLix.UserControl;
     using System;
using System.Windows.Forms;     using ZallaNix.MIKRO.MDL;

     namespace BririLix.SatisYonetimi.Raporlar
     {
         public partial class frm_243_SatisAlgoritmaGerceklesenRaporu : XtraForm
         {
             #region DEGISKENLER
             Tools _tl;
             REPORT_EXCEL_MDL _mdl;
             /// <summary>
             /// Filter control whose FormName and Tarih are read by GetDataSet; it is created in
             /// the constructor but initialised only in Load.
             /// </summary>
             UC_243 _uc243;
             #endregion DEGISKENLER
         #region METHODS
         public frm_243_SatisAlgoritmaGerceklesenRaporu()
         {
             InitializeComponent();
             _tl = new Tools();
             _mdl = new REPORT_EXCEL_MDL();
             _uc243 = new UC_243();

             UCReportExcel.ListeleClick += UCReportExcel_ListeleClick;
             UCReportExcel.DesignerClick += UCReportExcel_DesignerClick;
         }

         private void UCReportExcel_DesignerClick(object sender, EventArgs e)
         {
             try
             {
                 SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                 // Design mode passes true, so the form-name check is skipped and a null result
                 // cannot come back here.
                 var result = GetDataSet(true);
                 if (!result.Success)
                 {
                     SharedForms.Loading.Close();
                     // The form stays disabled while the message box is open and is enabled again
                     // once it closes.
                     Enabled = false;
                     _tl.MesajGoster(Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     Enabled = true;
                     return;
                 }
                 UCReportExcel.DesignReport(result.Data);
                 SharedForms.Loading.Close();
             }
             catch (Exception exc)
             {
                 SharedForms.Loading.Close();
                 Enabled = false;
                 _tl.MesajGoster(Text, exc.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                 Enabled = true;
             }
         }

         private void UCReportExcel_ListeleClick(object sender, EventArgs e)
         {
             try
             {
                 SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                 var result = GetDataSet(false);
                 // Null means GetDataSet has already closed the indicator and asked for a form, so
                 // the handler just returns.
                 if (result == null)
                     return;
                 if (!result.Success)
                 {
                     SharedForms.Loading.Close();
                     Enabled = false;
                     _tl.MesajGoster(Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     Enabled = true;
                     return;
                 }
                 UCReportExcel.ShowReport(result.Data, TeldaRia.Tools.getstring(_uc243.FormName), 0d);
                 SharedForms.Loading.Close();
             }
             catch (Exception exc)
             {
                 SharedForms.Loading.Close();
                 Enabled = false;
                 _tl.MesajGoster(Text, exc.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                 Enabled = true;
             }
         }

         /// <summary>
         /// Returns null only when listing without a chosen form; otherwise it returns a success
         /// result wrapping the DataSet, or an error result holding the exception text.
         /// </summary>
         public Reel.Core.Utilities.Results.DataResult<System.Data.DataSet> GetDataSet(bool Tasarla)
         {
             try
             {
                 if (String.IsNullOrEmpty(_uc243.FormName) && !Tasarla)
                 {
                     SharedForms.Loading.Close();
                     Enabled = false;
                     _tl.MesajGoster(Text, "Form Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     Enabled = true;
                     return null;
                 }

                 // Data depends only on the session and the filter's date; the form name is only
                 // checked, not passed.
                 var dt = _mdl.Get243Data(TeldaRia.Utilities.Oturum.o, _uc243.Tarih);
                 return new SuccessDataResult<System.Data.DataSet>(dt);
             }
             catch (Exception e)
             {
                 return new ErrorDataResult<System.Data.DataSet>(e.ToString());
             }
         }
         #endregion METHODS



         private void frm_243_SatisAlgoritmaGerceklesenRaporu_Load(object sender, EventArgs e)
        {
            // The filter control is initialised first because the next line hands it to the report
            // control.
            _uc243.Init(this);
            UCReportExcel.Init(this, _uc243, Text);
        }
    }
     }
