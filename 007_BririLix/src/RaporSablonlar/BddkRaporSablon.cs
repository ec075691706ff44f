/*
 * Lays out four labelled editors in code rather than through a designer, and packs their values
 * into a mdl_238_BddkHesaplamaTablosu.Bddk request. GetDataSet hands that request to
 * REPORT_EXCEL_MDL.Get238Data and wraps the outcome in a result object, so a failure comes back as
 * an error result instead of an exception. Init fills the default dates and must run before the
 * host reads the editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reel.Core.Utilities.Results;
using ZallaNix.MIKRO.MDL;
using ZallaNix.MuhasebeYonetimi.Raporlar;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Filter of the BDDK calculation table (238): the date, the period count and the date range
    /// that reelsp_238_getall takes, read through REPORT_EXCEL_MDL.Get238Data.
    /// </summary>
    public class BddkRaporSablon : XtraUserControl
    {
        Form _form;
        readonly DateEdit dtTarih = new DateEdit();
        readonly DateEdit dtIlkTarih = new DateEdit();
        readonly DateEdit dtSonTarih = new DateEdit();
        readonly SpinEdit spnDonemSayisi = new SpinEdit();

        public BddkRaporSablon()
        {
            Satir("Tarih", dtTarih, 0);
            Satir("İlk Tarih", dtIlkTarih, 1);
            Satir("Son Tarih", dtSonTarih, 2);
            Satir("Dönem Sayısı", spnDonemSayisi, 3);
            // The last row's editor starts at y=92 and is 20 high, ending at 112, so a height of
            // 120 fits all four rows.
            Size = new System.Drawing.Size(320, 120);
        }

        /// <summary>
        /// Places a label and its editor on row sira, each row 28 pixels below the one before. For
        /// example, row 3 puts the label at y=11+84=95 and the editor at y=8+84=92, with both
        /// columns fixed at x=8 and x=104.
        /// </summary>
        void Satir(string baslik, Control editor, int sira)
        {
            Controls.Add(new LabelControl { Text = baslik, Location = new System.Drawing.Point(8, 11 + sira * 28), Size = new System.Drawing.Size(90, 13) });
            editor.Location = new System.Drawing.Point(104, 8 + sira * 28);
            editor.Size = new System.Drawing.Size(200, 20);
            Controls.Add(editor);
        }

        public void Init(Form form)
        {
            _form = form;
            dtTarih.DateTime = DateTime.Today;
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Any exception raised while building the request or running Get238Data is caught here. It
        /// is returned as an ErrorDataResult holding ex.ToString(), which includes the message and
        /// stack trace.
        /// </summary>
        public Reel.Core.Utilities.Results.DataResult<DataSet> GetDataSet()
        {
            try
            {
                // The three dates are cut to midnight with .Date. The period count goes through as
                // the spin editor's decimal Value.
                var bddk = new mdl_238_BddkHesaplamaTablosu.Bddk
                {
                    Tarih = dtTarih.DateTime.Date,
                    IlkTarih = dtIlkTarih.DateTime.Date,
                    SonTarih = dtSonTarih.DateTime.Date,
                    DonemSayisi = spnDonemSayisi.Value
                };
                return new SuccessDataResult<DataSet>(new REPORT_EXCEL_MDL().Get238Data(TeldaRia.Utilities.Oturum.o, bddk));
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<DataSet>(ex.ToString());
            }
        }
    }
}
