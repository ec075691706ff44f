using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Castle.DynamicProxy;

namespace Reel.Core.Utilities.Interceptors
{
    /// <summary>
    /// Builds each proxied call's interceptor chain from attributes on the class and on the method,
    /// ignoring the interceptors passed in.
    /// </summary>
    public class AspectInterceptorSelector : IInterceptorSelector
    {
        public IInterceptor[] SelectInterceptors(Type type, MethodInfo method, IInterceptor[] interceptors)
        {
            var classAttributes = type.GetCustomAttributes<MethodInterceptionBaseAttribute>(true).ToList();
            // Looks the method up on the target type by name and parameter types, so each overload
            // finds its own attributes.
            var methodAttributes = type.GetMethod(method.Name, method.GetParameters().Select(x => x.ParameterType).ToArray()).GetCustomAttributes<MethodInterceptionBaseAttribute>(true);
            classAttributes.AddRange(methodAttributes);

            // Lower Priority runs first; OrderBy is stable, so ties keep class attributes ahead of
            // method attributes.
            return classAttributes.OrderBy(x => x.Priority).ToArray();
        }
    }
}
