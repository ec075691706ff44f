/*
 * Keeps one module instance for listing and deleting; each add or edit builds its own frm318Add,
 * shows it modally and lists again once it closes, saved or not. Nothing is loaded until Listele
 * is pressed or a dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Constants.Messages;
using Reel.Entities.Dtos.XmlMappings;
using ZallaNix.Sistem.Kartlar;

namespace BririLix.Sistem.Kartlar
{
    /// <summary>
    /// The screen Tools maps menu 318 to: the suppliers' XML mappings (mdl318XmlMapping.GetAll), as the other list screens are:
    /// Ekle opens the record screen (frm318Add) for a new mapping, Düzenle for the focused one, and Sil deletes it.
    /// </summary>
    public class frm318List : API.Modules.BolumFormu
    {
        readonly mdl318XmlMapping _mdl = new mdl318XmlMapping(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        readonly Tools _tl = new Tools();
        readonly GridControl gridControlXmlMapping = new GridControl { Name = "gridControlXmlMapping" };
        readonly GridView gridViewXmlMapping = new GridView();

        public frm318List()
        {
            Text = "XML Eşlemeleri";
            gridControlXmlMapping.MainView = gridViewXmlMapping;
            gridViewXmlMapping.OptionsBehavior.Editable = false;
            // Binding an empty list of the row type first lets PopulateColumns make the columns
            // before any data arrives.
            gridControlXmlMapping.DataSource = new List<XmlMappingListDto>();
            gridViewXmlMapping.PopulateColumns();
            Dugme("Listele", (s, e) => Listele());
            Dugme("Ekle", (s, e) => ShowForm(0));
            // With no row focused, or a row of another type, Düzenle does nothing.
            Dugme("Düzenle", (s, e) => { if (gridViewXmlMapping.GetFocusedRow() is XmlMappingListDto satir) ShowForm(satir.Id); });
            Dugme("Sil", (s, e) =>
            {
                if (!(gridViewXmlMapping.GetFocusedRow() is XmlMappingListDto satir)) return;
                // No is the default button, so pressing Enter does not delete.
                if (XtraMessageBox.Show(InformationMessage.AreYouSureForDelete, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                var sonuc = _mdl.Delete(satir.Id);
                // A failed delete leaves the grid as it was.
                if (!sonuc.Success) { _tl.ShowWarningMessage(this, Text, sonuc.Message); return; }
                Listele();
            });
            Bolum(gridControlXmlMapping);
        }

        void ShowForm(int id)
        {
            try
            {
                // If frm318Add's constructor throws, as on a failed GetById, the catch shows the
                // whole exception and the list is not read again.
                using (var frm = new frm318Add(id)) frm.ShowDialog(this);
                Listele();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        void Listele()
        {
            var sonuc = _mdl.GetAll();
            // On failure the grid keeps its previous rows.
            if (!sonuc.Success) { _tl.ShowWarningMessage(this, Text, sonuc.Message); return; }
            gridControlXmlMapping.DataSource = sonuc.Data;
            gridViewXmlMapping.BestFitColumns();
        }
    }
}
