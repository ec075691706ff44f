using Autofac;
using Autofac.Extras.DynamicProxy;
using AutoMapper;
using Castle.DynamicProxy;
using MideBex.Abstract;
using MideBex.Concrete;
using MideBex.Mappers.AutoMapper;
using Reel.Core.Utilities.Interceptors;
using Reel.DataAccess.Abstract;
using Reel.DataAccess.Concrete.Ado;
using System.Linq;
using System.Reflection;

namespace MideBex.DependecyResolvers.Autofac
{
    /// <summary>
    /// Wires business managers and data-access types into Autofac.
    /// </summary>
    public class AutofacBusinessModule : global::Autofac.Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // These two explicit registrations come before the assembly scan, which can register
            // the same interfaces again. Autofac resolves the last registration, so order matters
            // here.
            builder.RegisterType<PermissionTypeManager>().As<IPermissionTypeService>();
            builder.RegisterType<AdoPermissionTypeDal>().As<IPermissionTypeDal>();

            // The Ado data-access classes that the managers take are in the Reel assembly, which
            // the scan of this assembly below does not reach.
            builder.RegisterAssemblyTypes(typeof(AdoPermissionTypeDal).Assembly)
                .Where(t => t.Namespace == "Reel.DataAccess.Concrete.Ado").AsImplementedInterfaces();

            // So are the outside-service clients that managers take (ITaxPayerService, IUblTRService,
            // the cargo and marketplace services), in the ReelInfrastructure assembly.
            builder.RegisterAssemblyTypes(typeof(Reel.Infrastructure.TaxPayers.Services.TaxPayerService).Assembly)
                .Where(t => t.GetInterfaces().Any(i => i.Namespace == "Reel.Application.Interfaces")).AsImplementedInterfaces();

            // Managers that map with AutoMapper (TechnicalServiceWorkOrderManager) take an IMapper
            // built from this assembly's profile.
            builder.Register(c => new MapperConfiguration(cfg => cfg.AddProfile<AutoMapperProfile>()).CreateMapper())
                .As<IMapper>().SingleInstance();

            var assembly = Assembly.GetExecutingAssembly();

            // Every type in this assembly is exposed through its interfaces as one shared instance
            // and proxied, so calls made through an interface pass the AspectInterceptorSelector.
            // Registered types must therefore not keep per-request state.
            builder.RegisterAssemblyTypes(assembly).AsImplementedInterfaces()
                .EnableInterfaceInterceptors(new ProxyGenerationOptions()
                {
                    Selector = new AspectInterceptorSelector()
                })
                .SingleInstance();
        }
    }
}
