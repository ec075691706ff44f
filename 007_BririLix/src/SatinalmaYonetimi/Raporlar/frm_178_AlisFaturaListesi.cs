/*
 * Puts an AlisFaturaListesi into the RaporSablon control when the form loads, fills the grid from
 * its Listele result when RaporSablon raises ListeleClick, and on a grid double-click opens
 * frm_178_AlisFaturaBilgiGuncelleme as a modal dialog for the focused row's cha_Guid, then reloads
 * the list.
 */
using System;
using BririLix.RaporSablonlar;
using BririLix.SharedForms;

namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public partial class frm_178_AlisFaturaListesi : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        private AlisFaturaListesi _AlisFaturaListesi;

        #endregion

        #region Constructors

        public frm_178_AlisFaturaListesi()
        {
            InitializeComponent();
            _AlisFaturaListesi = new AlisFaturaListesi();
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
            RaporSablon.GridviewDoubleClick += RaporSablon_GridviewDoubleClick;
        }

        #endregion

        #region Events
        private void RaporSablon_GridviewDoubleClick(object sender, System.EventArgs e)
        {
            if (RaporSablon.IsValidRowHandle(RaporSablon.FocusedRowHandle))
            {
                Guid guid = TeldaRia.Tools.getguid(RaporSablon.GetFocusedRowCellValue("cha_Guid"));
                frm_178_AlisFaturaBilgiGuncelleme batchform = new frm_178_AlisFaturaBilgiGuncelleme(guid);
                batchform.ShowDialog();
                batchform.Dispose();
            }
            // Reloads after every double-click, even when no valid row was focused, so changes
            // saved in the dialog show up; the handler ignores its arguments, so nulls are fine.
            RaporSablon_ListeleClick(null, null);
        }
        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(TeldaRia.Utilities.Oturum.o, this);
            var y = _AlisFaturaListesi.Listele();
            RaporSablon.SetDataSource(y);
            Loading.Close();
        }

        private void frm_178_AlisFaturaListesi_Load(object sender, EventArgs e)
        {
            // Init runs before Yerlestir, which gets the same instance along with the form's Text.
            _AlisFaturaListesi.Init(this);
            RaporSablon.Yerlestir(this, _AlisFaturaListesi,Text);
        }

        #endregion


    }
}
