using System.Reflection;
using Autofac;
using Castle.DynamicProxy;
using MideBex.Abstract;
using MideBex.Concrete;
using MideBex.DependecyResolvers.Autofac;
using Reel.DataAccess.Concrete.Ado;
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

                // No ERP database is configured here: the manager turns the data layer's failure
                // into an error result instead of throwing.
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
}
