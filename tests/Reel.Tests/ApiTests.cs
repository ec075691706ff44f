using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BririLix;
using Newtonsoft.Json;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Vehicles;
using Reel.Entities.ViewModels.VehicleViewModels;
using Reel.Entities.ViewModels.ServiceViewModels;
using TeldaRia.Utilities;
using Xunit;

namespace Reel.Tests
{
    // The API screens' record, as the service screen (menu 143) and the vehicle card (menu 263) save it: ApiHelper, the Web
    // API stand-in (stubs/ReelWebApi) on the test's ApiURL, 009's ServiceManager and VehicleManager from the program's
    // container, and the SQL Server stand-in, with the program's schema, on the address of the Web API's own config.
    [Collection("Oturum.o")]
    public class ApiTests : IDisposable
    {
        readonly SqlStandIn sql;
        readonly Process api;

        public ApiTests()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
            string exe = Path.Combine(root, "stubs/ReelWebApi/bin/Debug/net48/ReelWebApi.exe");
            var config = ConfigurationManager.OpenExeConfiguration(exe);
            string connection = config.ConnectionStrings.ConnectionStrings["ApplicationDbContext"].ConnectionString;
            sql = new SqlStandIn("api", schema: true, port: int.Parse(new SqlConnectionStringBuilder(connection).DataSource.Split(',')[1]));
            // The stand-in makes the database, schema and all, on its first use: here, within the
            // default timeout, rather than within the Web API's five seconds. The pool may still hold
            // connections to the last test's stand-in on the same port.
            SqlConnection.ClearAllPools();
            using (var conn = new SqlConnection(sql.ConnectionString)) conn.Open();
            api = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + new Uri(ConfigurationManager.AppSettings["ApiURL"]).Port)
            { UseShellExecute = false, RedirectStandardOutput = true });
            api.StandardOutput.ReadLine();
        }

        [Fact]
        public async Task A_service_saved_by_its_add_route_is_read_back_by_its_id()
        {
            Oturum.o = new Oturum { session = new SessionUser { userid = 7 } };

            var saved = await ApiHelper.PostAsync(ApiRoutes.Services.Add, new ServiceAddViewModel { Service = new Service { Code = "H1", Name = "Nakliye", CreatedBy = 7 } });
            Assert.True(saved.Success, saved.Message);
            int id = JsonConvert.DeserializeObject<DataResult<Service>>(saved.Message).Data.Id;

            var read = await ApiHelper.GetByIdAsync(ApiRoutes.Services.GetById, id);
            Assert.True(read.Success, read.Message);
            var service = JsonConvert.DeserializeObject<DataResult<Service>>(read.Message);
            Assert.True(service.Success);
            Assert.Equal(new object[] { id, "H1", "Nakliye", 7, true }, new object[] { service.Data.Id, service.Data.Code, service.Data.Name, service.Data.CreatedBy, service.Data.IsActive });

            // An id that no row has: the manager's failure comes back as the API's error.
            var missing = await ApiHelper.GetByIdAsync(ApiRoutes.Services.GetById, id + 1);
            Assert.False(missing.Success);
        }

        [Fact]
        public async Task A_vehicle_saved_as_the_vehicle_card_saves_it_comes_back_in_the_vehicle_list()
        {
            Oturum.o = new Oturum { session = new SessionUser { userid = 7 } };
            // The list shows a vehicle with its type (Type 1) and body type (Type 2).
            Assert.True((await ApiHelper.PostAsync(ApiRoutes.VehicleTypes.Add, new VehicleType { Type = 1, Name = "KAMYONET", CreatedBy = 7 })).Success);
            Assert.True((await ApiHelper.PostAsync(ApiRoutes.VehicleTypes.Add, new VehicleType { Type = 2, Name = "KAPALI-TENTELİ", CreatedBy = 7 })).Success);

            var model = new VehicleCurrentAccountDto();
            model.Vehicle = new Vehicle { CreatedBy = 7, PlateNumber = "34RZ263", VehicleTypeId = 1, VehicleCaseTypeId = 2, PlateRegistration = DateTime.Today };
            var saved = await ApiHelper.PostAsync(ApiRoutes.Vehicles.VehicleDetailAdd, model);
            Assert.True(saved.Success, saved.Message);

            var list = await ApiHelper.GetAsync(ApiRoutes.Vehicles.Get);
            Assert.True(list.Success, list.Message);
            var vehicle = Assert.Single(JsonConvert.DeserializeObject<DataResult<List<VehicleViewModel>>>(list.Message).Data);
            Assert.Equal(new object[] { "34RZ263", "KAMYONET", "KAPALI-TENTELİ", true }, new object[] { vehicle.PlateNumber, vehicle.AracTipi, vehicle.KasaTipi, vehicle.IsActive });
        }

        // The expense accounts list (menu 264) comes from the procedure reelsp_264_GetAll, which names each
        // account's unit.
        [Fact]
        public async Task The_expense_accounts_list_names_each_accounts_unit()
        {
            Oturum.o = new Oturum { session = new SessionUser { userid = 7 } };
            using (var conn = new SqlConnection(sql.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into Units (IsActive, Name) values (1, 'KG');" +
                    "insert into ExpenseAccounts (IsActive, Code, Name, UnitId, VatRate) values (1, 'M1', 'Yakıt', 1, 20), (0, 'M2', 'Eski', 1, 20)";
                cmd.ExecuteNonQuery();
            }

            var list = await ApiHelper.GetAsync(ApiRoutes.ExpenseAccounts.GetAll);

            Assert.True(list.Success, list.Message);
            var account = Assert.Single(JsonConvert.DeserializeObject<DataResult<List<Reel.Entities.Dtos.ExpenseAccounts.ExpenseAccountListDto>>>(list.Message).Data);
            Assert.Equal(new object[] { "M1", "Yakıt", "KG" }, new object[] { account.Code, account.Name, account.UnitName });
        }

        [Fact]
        public async Task A_work_order_line_deleted_as_the_work_order_screen_deletes_it_is_gone()
        {
            Oturum.o = new Oturum { session = new SessionUser { userid = 7 } };
            using (var conn = new SqlConnection(sql.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into TechnicalServiceWorkOrderDetails (IsActive, TechnicalServiceWorkOrderId) values (1, 1)";
                cmd.ExecuteNonQuery();
            }
            var request = new Reel.Entities.Dtos.TechnicalServiceWorkOrders.TechnicalServiceWorkOrderDeleteRequest { TechnicalServiceWorkOrderDetailId = 1 };

            var deleted = await ApiHelper.PostAsync(ApiRoutes.TechnicalServiceWorkOrders.DeleteDetail, request);
            Assert.True(deleted.Success, deleted.Message);
            // The line is gone, so deleting it again finds nothing.
            Assert.False((await ApiHelper.PostAsync(ApiRoutes.TechnicalServiceWorkOrders.DeleteDetail, request)).Success);
        }

        // The trip list (menu 241) through the route its screen posts to: with no filter chosen (0s and an empty
        // working type list) a trip lists with its supplier, driver and order; it is left out of the printed ones.
        [Fact]
        public async Task A_trip_is_listed_with_its_supplier_driver_and_order_when_no_filter_is_chosen()
        {
            Oturum.o = new Oturum { session = new SessionUser { userid = 7 } };
            Sefer();
            var parameter = new Reel.Entities.Dtos.TMSDespatches.TMSDespatchListParameterDto { StartDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2026, 12, 31), UserId = 7, WorkingTypesId = new List<int>(), DocumentPrint = "" };

            var list = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.GetAll, parameter);
            Assert.True(list.Success, list.Message);
            var trip = Assert.Single(JsonConvert.DeserializeObject<DataResult<List<Reel.Entities.Dtos.TMSDespatches.TMSDespatchListDto>>>(list.Message).Data);
            var order = Assert.Single(trip.TMSOrders);
            Assert.Equal(new object[] { "SF1", "Nakliyeci AS", "Ali Veli", "34AB1", "SIP1", "Musteri Ltd" },
                new object[] { trip.DocumentNo, trip.SupplierCurrentAccountFullTitle, trip.FullName, trip.PlateNumber, order.OrderDocumentNo, order.CustomerFullTitle });

            parameter.DocumentPrint = "1";
            var printed = await ApiHelper.PostAsync(ApiRoutes.TMSDespatches.GetAll, parameter);
            Assert.Empty(JsonConvert.DeserializeObject<DataResult<List<Reel.Entities.Dtos.TMSDespatches.TMSDespatchListDto>>>(printed.Message).Data);
        }

        // The vehicle list's working type periods (324) for one vehicle: a period added in its record dialog, which takes the
        // vehicle the list was opened for, is listed for that vehicle and not for another.
        [Fact]
        public void A_vehicles_working_type_period_added_in_its_dialog_is_listed_for_the_vehicle()
        {
            EkranIpligi.Calistir(() =>
            {
                Oturum.o = new Oturum { session = new SessionUser { userid = 7 } };
                using (var conn = new SqlConnection(sql.ConnectionString))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = "insert into VehicleWorkingTypes (IsActive, Name) values (1, 'Dedike');" +
                        "insert into Vehicles (IsActive, PlateNumber) values (1, '34AB1'), (1, '06CD2')";
                    cmd.ExecuteNonQuery();
                }
                using (var dialog = new BririLix.API.TMS.Kartlar.frm324Add(0, 1))
                {
                    // A failure shows a message box, which is closed.
                    var kapat = new System.Windows.Forms.Timer { Interval = 100 };
                    kapat.Tick += (s, e) => KutulariKapat();
                    kapat.Start();
                    dialog.Show();
                    System.Windows.Forms.Application.DoEvents();
                    ((DevExpress.XtraEditors.CalcEdit)dialog.Controls.Find("VehicleWorkingTypeId", true)[0]).EditValue = 1;
                    ((DevExpress.XtraEditors.DateEdit)dialog.Controls.Find("StartDate", true)[0]).EditValue = DateTime.Today;
                    foreach (var button in dialog.Controls.OfType<DevExpress.XtraEditors.SimpleButton>()) button.PerformClick();
                    Bekle(() => dialog.DialogResult == System.Windows.Forms.DialogResult.OK);
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, dialog.DialogResult);
                }

                // The list's await comes back on this thread's window messages, which are pumped while it waits.
                Func<int, List<Reel.Entities.Dtos.VehicleWorkingTypeIntervals.VehicleWorkingTypeIntervalListDto>> listele = vehicleId =>
                {
                    var liste = new BririLix.API.TMS.Kartlar.frm324List(vehicleId).GetAll();
                    Bekle(() => liste.IsCompleted);
                    return liste.Result;
                };
                var donem = Assert.Single(listele(1));
                Assert.Equal(new object[] { "Dedike", DateTime.Today }, new object[] { donem.VehicleWorkingTypeName, donem.StartDate });
                Assert.Empty(listele(2));
            });
        }

        // The consumers' list (menu 246) adds a consumer with its address in its record dialog and opens it there again for an edit
        // of its phone: the consumer keeps its one address.
        [Fact]
        public void A_consumer_edited_in_its_dialog_keeps_its_one_address()
        {
            EkranIpligi.Calistir(() =>
            {
                Oturum.o = new Oturum { session = new SessionUser { userid = 7 } };
                Action<int, string[]> kaydet = (id, alanlar) =>
                {
                    using (var dialog = new BririLix.API.TeknikServisYonetimi.Kartlar.frm246Add(id))
                    {
                        dialog.Show();
                        Bekle(() => id == 0 || dialog.Controls.Find("Title", true)[0].Text != "");
                        for (int i = 0; i < alanlar.Length; i += 2) dialog.Controls.Find(alanlar[i], true)[0].Text = alanlar[i + 1];
                        dialog.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single().PerformClick();
                        Bekle(() => dialog.DialogResult == System.Windows.Forms.DialogResult.OK);
                        Assert.Equal(System.Windows.Forms.DialogResult.OK, dialog.DialogResult);
                    }
                };
                kaydet(0, new[] { "Title", "Ali Veli", "MobileNumber", "5551112233", "Description", "Kadıköy" });
                kaydet(1, new[] { "PhoneNumber", "2161112233" });

                var liste = ApiHelper.Get(ApiRoutes.Consumers.GetConsumerWithAdress);
                var tuketici = Assert.Single(JsonConvert.DeserializeObject<DataResult<List<Reel.Entities.ViewModels.ConsumerViewModels.ConsumerListGridviewDto>>>(liste.Message).Data);
                Assert.Equal(new object[] { "Ali Veli", "2161112233", "Kadıköy" }, new object[] { tuketici.Title, tuketici.PhoneNumber, tuketici.Description });
            });
        }

        // The trip list opens a trip's detail (frm_241_SeferDetay) for its row: the detail shows the trip's document and
        // order line, and its "Irsaliye Ekle" adds a loading document for the trip, which the loading document list (337) lists.
        [Fact]
        public void A_trips_detail_shows_its_order_line_and_adds_a_loading_document_for_the_trip()
        {
            EkranIpligi.Calistir(() =>
            {
                Oturum.o = new Oturum { connectionstring = sql.ConnectionString, session = new SessionUser { localdencalis = true, userid = 7, masterdb = "REEL", erp = new ErpBilgileri { erpdbname = "REEL" } } };
                Sefer();
                // The loading document's dialog opens modal: its description is typed and saved.
                var kaydet = new System.Windows.Forms.Timer { Interval = 100 };
                kaydet.Tick += (s, e) =>
                {
                    KutulariKapat();
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<BririLix.TMS.Operasyon.frm337Add>().FirstOrDefault();
                    if (dialog == null || !dialog.Visible || !dialog.Enabled) return;
                    dialog.Controls.Find("Description", true)[0].Text = "Yükleme evrakı";
                    dialog.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single().PerformClick();
                };
                kaydet.Start();
                using (var detay = new BririLix.TMS.Operasyon.frm_241_SeferDetay(1))
                {
                    detay.Show();
                    var satirlar = (DevExpress.XtraGrid.GridControl)detay.Controls.Find("gridControlTMSOrderLines", true)[0];
                    Bekle(() => satirlar.Rows.Count > 0);
                    Assert.Equal("SF1", detay.Controls.Find("txtDocumentNo", true)[0].Text);
                    Assert.Single(((System.Collections.IEnumerable)satirlar.DataSource).Cast<Reel.Entities.Dtos.TMSDespatches.TMSDespatchOrderLineListDto>());
                    var ekle = (DevExpress.XtraBars.BarButtonItem)typeof(BririLix.TMS.Operasyon.frm_241_SeferDetay).GetField("btnIrsaliyeEkle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(detay);
                    ekle.PerformClick(null);
                }
                kaydet.Stop();

                var liste = new BririLix.TMS.Operasyon.frm337Liste().GetAll();
                Bekle(() => liste.IsCompleted);
                var evrak = Assert.Single(liste.Result);
                Assert.Equal(new object[] { 1, "SF1", "34AB1" }, new object[] { evrak.TMSDespatchId, evrak.TMSDespatchDocumentNo, evrak.VehiclePlateNumber });
            });
        }

        /// <summary>Closes the message boxes that a failure shows.</summary>
        static void KutulariKapat()
        {
            foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.Close();
        }

        /// <summary>Pumps the window messages until the condition holds, for at most 30 seconds.</summary>
        static void Bekle(Func<bool> kosul)
        {
            var bitis = DateTime.Now.AddSeconds(30);
            while (!kosul() && DateTime.Now < bitis) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>A trip (SF1) of a supplier's vehicle and driver that carries one customer's order (SIP1).</summary>
        void Sefer()
        {
            using (var conn = new SqlConnection(sql.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "insert into CurrentAccounts (CreatedBy, CreatedDate, IsActive, Title, Title2) values (1, '2026-12-01', 1, 'Nakliyeci', 'AS'), (1, '2026-12-01', 1, 'Musteri', 'Ltd');" +
                    "insert into Persons (IsActive, FirstName, LastName) values (1, 'Ali', 'Veli'); insert into Drivers (IsActive, PersonId) values (1, 1);" +
                    "insert into Vehicles (IsActive, PlateNumber, CurrentAccountId) values (1, '34AB1', 1);" +
                    "insert into TMSOrders (CreatedBy, CreatedDate, IsActive, CurrentAccountId, DocumentNo, OrderDate) values (1, '2026-12-10', 1, 2, 'SIP1', '2026-12-10');" +
                    "insert into TMSOrderLines (IsActive, TMSOrderId) values (1, 1); insert into TMSVehicleRequests (IsActive) values (1);" +
                    "insert into TMSVehicleRequestDetails (IsActive, TMSVehicleRequestId, TMSOrderId) values (1, 1, 1);" +
                    "insert into TMSDespatches (CreatedBy, CreatedDate, IsActive, TMSVehicleRequestId, CurrentAccountId, VehicleId, VehicleWorkingTypeId, DriverId, DespatchDate, DocumentNo, DespatchStatu) " +
                    "values (1, '2026-12-10', 1, 1, 1, 1, 1, 1, '2026-12-10', 'SF1', 1)";
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            try { api.Kill(); api.WaitForExit(5000); } catch (InvalidOperationException) { }
            sql.Dispose();
        }
    }
}
