/*
 * Runs hooks around an intercepted call in order: OnBefore, then the call itself. If the call
 * throws, OnException runs and the exception is rethrown; otherwise OnSuccess and then OnAfter
 * run. Each hook does nothing by default.
 */
using Castle.DynamicProxy;
using System;

namespace Reel.Core.Utilities.Interceptors
{
    public abstract class MethodInterception : MethodInterceptionBaseAttribute
    {
        protected virtual void OnBefore(IInvocation invocation) { }
        protected virtual void OnAfter(IInvocation invocation) { }
        protected virtual void OnException(IInvocation invocation) { }
        protected virtual void OnSuccess(IInvocation invocation) { }

        public override void Intercept(IInvocation invocation)
        {
            var isSuccess = true;
            OnBefore(invocation);
            try
            {
                invocation.Proceed();
            }
            catch (Exception)
            {
                isSuccess = false;
                OnException(invocation);
                throw;
            }
            finally
            {
                if (isSuccess)
                {
                    OnSuccess(invocation);
                }
            }
            // Reached only when Proceed returned normally, because the catch rethrows.
            OnAfter(invocation);
        }
    }
}
