using Utilities = TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.Raporlar
{
    /// <summary>
    /// Filter panel of the matching-check list: the values the screen reads and the data it lists.
    /// </summary>
    public partial class UC_74 : BaseUserControl
    {
        Form _form;
        REPORT_EXCEL_MDL mdl;
        public event EventHandler ListeleClick;

        public UC_74()
        {
            InitializeComponent();
        }

        public string IlkKod
        {
            get { return TeldaRia.Tools.getstring(txtIlkKod.Text); }
        }

        public string SonKod
        {
            get { return TeldaRia.Tools.getstring(txtSonKod.Text); }
        }

        /// <summary>
        /// This must run before the screen reads the panel: the form (whose Tag is the menu number)
        /// and the module are only taken here.
        /// </summary>
        public void Init(Form form)
        {
            _form = form;
            mdl = new REPORT_EXCEL_MDL();
        }

        public DataResult<DataSet> GetDataSet()
        {
            try
            {
                DataSet ds = mdl.Get74Data(Utilities.Oturum.o, IlkKod, SonKod);
                return new DataResult<DataSet> { Success = true, Data = ds };
            }
            catch (Exception ex)
            {
                return new DataResult<DataSet> { Success = false, Message = ex.ToString() };
            }
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            ListeleClick?.Invoke(sender, e);
        }
    }
}
