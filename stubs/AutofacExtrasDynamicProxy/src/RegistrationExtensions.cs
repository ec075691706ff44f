// Stand-in for Autofac.Extras.DynamicProxy: only EnableInterfaceInterceptors, which the business
// module calls. Each activated instance is wrapped in a Castle interface proxy over the
// registration's service interfaces; the interceptors come from the options' selector.
using System.Linq;
using Autofac.Builder;
using Autofac.Core;
using Castle.DynamicProxy;

namespace Autofac.Extras.DynamicProxy
{
    public static class RegistrationExtensions
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        public static IRegistrationBuilder<TLimit, TActivatorData, TStyle> EnableInterfaceInterceptors<TLimit, TActivatorData, TStyle>(
            this IRegistrationBuilder<TLimit, TActivatorData, TStyle> registration, ProxyGenerationOptions options = null)
        {
            registration.OnActivating(e =>
            {
                var interfaces = e.Component.Services.OfType<IServiceWithType>()
                    .Select(s => s.ServiceType)
                    .Where(t => t.IsInterface && ProxyUtil.IsAccessible(t))
                    .Distinct()
                    .ToArray();
                if (interfaces.Length == 0) return;
                var proxy = Generator.CreateInterfaceProxyWithTarget(interfaces[0], interfaces.Skip(1).ToArray(),
                    e.Instance, options ?? ProxyGenerationOptions.Default);
                e.ReplaceInstance(proxy);
            });
            return registration;
        }
    }
}
