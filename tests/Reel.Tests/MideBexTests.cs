using System;
using System.Data.SqlClient;
using System.Reflection;
using Autofac;
using Castle.DynamicProxy;
using MideBex.Abstract;
using MideBex.Concrete;
using MideBex.DependecyResolvers.Autofac;
using DalleDex.ADO;
using Reel.DataAccess.Concrete.Ado;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.TMSOrders;
using Xunit;

namespace Reel.Tests
{
    public class MideBexTests
    {
        // The TMS vehicle type screens reach VehicleTypeManager; the program's module must build it
        // over its Ado data-access class, and calls must pass through the interceptor proxy.
        [Fact]
        public void Module_resolves_the_vehicle_type_manager_over_its_ado_class()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule(new AutofacBusinessModule());
            using (var container = builder.Build())
            {
                var service = container.Resolve<IVehicleTypeService>();

                var manager = Assert.IsType<VehicleTypeManager>(((IProxyTargetAccessor)service).DynProxyGetTarget());
                var dal = typeof(VehicleTypeManager).GetField("_vehicleTypeDal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
                Assert.IsType<AdoVehicleTypeDal>(dal);

                // No ERP table is reachable here: the manager turns the data layer's failure into
                // an error result instead of throwing.
                var result = service.GetAll();
                Assert.False(result.Success);
                Assert.False(string.IsNullOrEmpty(result.Message));
            }
        }

        // The TMS order screens list orders through ITMSOrderService.GetAll(parameter), one of two
        // GetAll overloads: the aspect selector must find the overload called, not throw
        // AmbiguousMatchException, and the manager works over its Ado class.
        [Fact]
        public void An_overloaded_TMS_order_call_passes_the_proxy_to_the_manager_over_its_ado_class()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule(new AutofacBusinessModule());
            using (var container = builder.Build())
            {
                var service = container.Resolve<ITMSOrderService>();

                var manager = Assert.IsType<TMSOrderManager>(((IProxyTargetAccessor)service).DynProxyGetTarget());
                var dal = typeof(TMSOrderManager).GetField("_tMSOrderDal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
                Assert.IsType<AdoTMSOrderDal>(dal);

                var result = service.GetAll(new TMSOrderListParameterDto());
                Assert.False(result.Success);
                Assert.DoesNotContain("AmbiguousMatch", result.Message);
            }
        }
    }

    // The waybill numbers of a TMS order line, saved and read back through the program's container
    // over the SQL Server stand-in (the port and database the test's App.config names).
    public class MideBexStandInTests : IDisposable
    {
        readonly SqlStandIn server = new SqlStandIn("tms", port: 47814);

        public MideBexStandInTests()
        {
            using (var conn = new SqlConnection(Reel.DataAccess.Concrete.SqlDataAccess.GetConnectionString()))
            {
                conn.Open();
                new TMSOrderLineWaybillNumbers(conn.CreateCommand(), true);
            }
        }

        [Fact]
        public void A_waybill_number_saved_through_the_container_reads_back_with_its_weight()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule(new AutofacBusinessModule());
            using (var container = builder.Build())
            {
                var service = container.Resolve<ITMSOrderLineWaybillNumberService>();
                var added = service.Add(new TMSOrderLineWaybillNumber { CreatedBy = 1, TMSOrderId = 7, TMSOrderLineId = 3, WaybillNumber = "IRS2026000001", Weight = 12.5m, TaxNumber = "1234567890" });
                Assert.True(added.Success, added.Message);
                Assert.True(added.Data.Id > 0);

                var read = service.GetById(added.Data.Id).Data;
                Assert.Equal("IRS2026000001", read.WaybillNumber);
                Assert.Equal(12.5m, read.Weight);
                Assert.Equal(3, read.TMSOrderLineId);
                Assert.True(read.IsActive);
            }
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
