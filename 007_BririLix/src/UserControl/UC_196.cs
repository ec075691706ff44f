using Utilities = TeldaRia.Utilities;
using ZallaNix.MIKRO.MDL;
using System;
using System.Data;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    /// <summary>
    /// Filter panel of the fgk report: the values the screen reads and the data it lists.
    /// </summary>
    public partial class UC_196 : BaseUserControl
    {
        Form _form;
        REPORT_EXCEL_MDL mdl;
        public UC_196()
        {
            InitializeComponent();
        }

        public DateTime IlkTarih
        {
            get { return dtIlkTarih.DateTime.Date; }
        }

        public DateTime SonTarih
        {
            get { return dtSonTarih.DateTime.Date; }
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
                DataSet ds = mdl.Get196Data(Utilities.Oturum.o, IlkTarih, SonTarih);
                return new DataResult<DataSet> { Success = true, Data = ds };
            }
            catch (Exception ex)
            {
                return new DataResult<DataSet> { Success = false, Message = ex.ToString() };
            }
        }
    }
}
