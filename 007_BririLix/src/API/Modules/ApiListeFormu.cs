/*
 * Loads rows for a date range from a list route into a grid and lets the user add, edit, delete
 * and refresh them. The constructor wires the grid's events. Load, refresh, closing the record
 * dialog and a successful delete all go through GetAll, which writes the two pickers' dates into
 * the shared parameter object by reflection and posts it. The id for edit and delete comes from
 * the kimlik delegate, and a null record-screen delegate or delete route turns those actions into
 * no-ops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using BririLix.SharedForms;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.API.Modules
{
    /// <summary>
    /// A list screen of the program's own API, as the other API list screens are (UC_List: Yeni, Düzenle, Sil,
    /// Yenile), over a list route that takes a parameter record: its StartDate and EndDate get editors above the
    /// grid (this month's first day to today); add and edit open the record screen given where the records have one,
    /// delete sends the row's id to the delete route where the records have one that takes it.
    /// </summary>
    public class ApiListeFormu<TSatir> : XtraForm
    {
        readonly int _menuNo;
        readonly string _listeRotasi, _silRotasi;
        /// <summary>
        /// This one object is reused for every request, and its StartDate and EndDate are
        /// overwritten before each post; it must not be null, because the constructor calls GetType
        /// on it.
        /// </summary>
        readonly object _parametre;
        readonly Func<int, Form> _kayitEkrani;
        readonly Func<TSatir, int> _kimlik;
        readonly Sistem.Tools _tl = new Sistem.Tools();
        readonly UserControl.UC_List GridList = new UserControl.UC_List { Dock = DockStyle.Fill, Name = "GridList" };
        /// <summary>
        /// Starts on the first day of the current month; when the parameter has no StartDate
        /// property the picker is never shown and its value is never read.
        /// </summary>
        readonly DateEdit dtIlkTarih = new DateEdit { Name = "dtIlkTarih", Location = new Point(110, 9), Size = new Size(120, 22), EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
        readonly DateEdit dtSonTarih = new DateEdit { Name = "dtSonTarih", Location = new Point(320, 9), Size = new Size(120, 22), EditValue = DateTime.Today };

        protected ApiListeFormu(int menuNo, string baslik, string listeRotasi, object parametre, string silRotasi, Func<int, Form> kayitEkrani, Func<TSatir, int> kimlik)
        {
            _menuNo = menuNo;
            _listeRotasi = listeRotasi;
            _parametre = parametre;
            _silRotasi = silRotasi;
            _kayitEkrani = kayitEkrani;
            _kimlik = kimlik;
            Text = baslik;
            ClientSize = new Size(1000, 540);
            Controls.Add(GridList);
            // Only StartDate is probed here. The panel is added after the grid so it docks to the
            // top first, and the filling grid takes the space below it.
            if (parametre.GetType().GetProperty("StartDate") != null)
            {
                var tarihler = new PanelControl { Dock = DockStyle.Top, Height = 40 };
                tarihler.Controls.Add(new LabelControl { Text = "Başlangıç Tarihi", Location = new Point(12, 12), AutoSize = true });
                tarihler.Controls.Add(dtIlkTarih);
                tarihler.Controls.Add(new LabelControl { Text = "Bitiş Tarihi", Location = new Point(250, 12), AutoSize = true });
                tarihler.Controls.Add(dtSonTarih);
                Controls.Add(tarihler);
            }
            GridList.AddClick += async (s, e) => await ShowForm(0);
            // Edit does nothing when no row is focused or the focused object is not a TSatir; add
            // passes id 0.
            GridList.EditClick += async (s, e) => { if (GridList.GetFocusedRow() is TSatir row) await ShowForm(_kimlik(row)); };
            GridList.RefreshClick += async (s, e) => await Yenile();
            GridList.DeleteClick += GridList_DeleteClick;
            Load += async (s, e) =>
            {
                try
                {
                    Loading.Show(o, this);
                    // Init receives null rows when GetAll's request failed.
                    GridList.Init(_menuNo, this, await GetAll());
                    Loading.Close();
                }
                catch (Exception ex) { _tl.ShowErrorMessage(this, Text, ex.ToString()); }
            };
        }

        async void GridList_DeleteClick(object sender, EventArgs e)
        {
            // Nothing happens without a delete route or a focused row; the id sent is the one
            // kimlik reads from the row.
            if (_silRotasi == null || !(GridList.GetFocusedRow() is TSatir row)) return;
            Result response = await ApiHelper.DeleteAsync(_silRotasi, _kimlik(row));
            if (!response.Success)
            {
                _tl.ShowErrorMessage(this, Text, response.Message);
                return;
            }
            _tl.ShowInformationMessage(this, Text, InformationMessage.DeleteCompleted);
            // The grid reloads only after the service confirms the delete, so a failed delete
            // leaves it as it was.
            await Yenile();
        }

        async Task ShowForm(int id)
        {
            if (_kayitEkrani == null) return;
            // The dialog is disposed on close, and the grid reloads whatever the dialog's outcome,
            // because no result comes back here.
            using (var frm = _kayitEkrani(id)) { frm.StartPosition = FormStartPosition.CenterParent; frm.ShowDialog(); }
            await Yenile();
        }

        async Task Yenile()
        {
            try
            {
                Loading.Show(o, this);
                GridList.RefreshGridView(await GetAll());
                Loading.Close();
            }
            catch (Exception ex) { _tl.ShowErrorMessage(this, Text, ex.ToString()); }
        }

        /// <summary>The rows of the dates; null when the request fails, after showing the service's message.</summary>
        public async Task<List<TSatir>> GetAll()
        {
            // When the property is missing, the conditional call skips the whole assignment; Date
            // drops the time of day so the range covers whole days.
            _parametre.GetType().GetProperty("StartDate")?.SetValue(_parametre, dtIlkTarih.DateTime.Date);
            _parametre.GetType().GetProperty("EndDate")?.SetValue(_parametre, dtSonTarih.DateTime.Date);
            Result response = await ApiHelper.PostAsync(_listeRotasi, _parametre);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, Text, response.Message);
                return null;
            }
            // The response message carries the JSON of a DataResult, and only its Data list is
            // returned.
            return JsonConvert.DeserializeObject<DataResult<List<TSatir>>>(response.Message).Data;
        }
    }
}
