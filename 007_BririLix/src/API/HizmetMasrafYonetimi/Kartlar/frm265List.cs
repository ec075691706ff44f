/*
 * Edits the vehicle working-type flags of expense accounts in a plain grid bound to
 * _dataExpenseAccountVehicleWorkingTypes. Listele fetches the rows from the API, replaces that
 * list and rebinds the grid. Kaydet commits the open cell edit, maps every row to an upsert DTO
 * and posts the whole set to the Add route. After a successful save it reloads through the Listele
 * handler.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using BririLix.Sistem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using Newtonsoft.Json;
using Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes;
using BririLix.SharedForms;
using Reel.Core.Constants;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Core.Constants.Messages;
using TeldaRia;

namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public partial class frm265List : RibbonForm
    {
        /// <summary>
        /// Shared helper for error, warning and information message boxes.
        /// </summary>
        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Both the grid's data source and the source of the save payload; each load replaces the
        /// list instance.
        /// </summary>
        private List<ExpenseAccountVehicleWorkingTypeListDto> _dataExpenseAccountVehicleWorkingTypes;
        public frm265List()
        {
            InitializeComponent();
            ribbon.Manager.UseF10KeyForMenu = false;
            _tl = new BririLix.Sistem.Tools();

            // An empty list is bound first so PopulateColumns can build columns from the DTO type
            // before any data arrives.
            _dataExpenseAccountVehicleWorkingTypes = new List<ExpenseAccountVehicleWorkingTypeListDto>();
            gridControlExpenseAccountVehicleWorkingTypes.DataSource = _dataExpenseAccountVehicleWorkingTypes;
            gridViewExpenseAccountVehicleWorkingTypes.PopulateColumns();
        }

        public void RefreshGrid()
        {
            // Clearing the source and binding again makes the grid pick up the new list instance
            // that a reload assigns to the field.
            gridControlExpenseAccountVehicleWorkingTypes.DataSource = null;
            gridControlExpenseAccountVehicleWorkingTypes.DataSource = _dataExpenseAccountVehicleWorkingTypes;
            gridViewExpenseAccountVehicleWorkingTypes.RefreshData();
        }

        private async void btnListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // GetAll returns null when the API call fails, after it shows a warning.
                _dataExpenseAccountVehicleWorkingTypes = await GetAll();
                RefreshGrid();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #region Get Methods

        /// <summary>
        /// Posts an empty parameter DTO and deserialises response.Message as DataResult JSON,
        /// returning its Data list, or null on failure.
        /// </summary>
        public async Task<List<ExpenseAccountVehicleWorkingTypeListDto>> GetAll()
        {
            var data = new List<ExpenseAccountVehicleWorkingTypeListDto>();
            ExpenseAccountVehicleWorkingTypeListParameterDto parameter = new ExpenseAccountVehicleWorkingTypeListParameterDto();
            var response = await ApiHelper.PostAsync(ApiRoutes.ExpenseAccountVehicleWorkingTypes.GetAll, parameter);
            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<ExpenseAccountVehicleWorkingTypeListDto>>>(response.Message);
            data = dataResult.Data;
            return data;
        }

        #endregion

        #region Save Methods

        private async void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // Commits the value of a cell still being edited, so the last change is in the
                // list before it is mapped.
                gridViewExpenseAccountVehicleWorkingTypes.PostEditor();
                // Every row is sent, changed or not, each carrying its Id, expense account Id and
                // the three flags.
                var data = _dataExpenseAccountVehicleWorkingTypes.Select(x => new ExpenseAccountVehicleWorkingTypeUpsertDto()
                {
                    Id = x.Id,
                    ExpenseAccountId = x.ExpenseAccountId,
                    IsFleet = x.IsFleet,
                    IsMarket = x.IsMarket,
                    IsSelfOwned = x.IsSelfOwned,
                }).ToList();
                var response = await ApiHelper.PostAsync(ApiRoutes.ExpenseAccountVehicleWorkingTypes.Add, data);

                if (!response.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, this.Text, InformationMessage.SaveCompleted);
                // Calls the Listele handler directly to reload; that handler ignores its sender
                // and event arguments.
                btnListele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        #endregion
    }
}
