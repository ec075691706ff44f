/*
 * The first test checks that ValidationTool.Validate throws FluentValidation's ValidationException
 * for an invalid entity and returns the result otherwise. The other tests check that
 * AspectInterceptorSelector turns MethodInterception attributes into interceptors on a Castle
 * class proxy. The Logged aspect writes each hook it reaches into the static Log list, and each
 * test compares that list with the expected order.
 */
using System;
using System.Collections.Generic;
using Castle.DynamicProxy;
using FluentValidation;
using Reel.Core.CrossCuttingConcerns.Validation.FluentValidation;
using Reel.Core.Utilities.Interceptors;
using Reel.Core.Utilities.Results;
using Xunit;

namespace Reel.Tests
{
    // Services validate their input with ValidationTool and run their aspects through
    // AspectInterceptorSelector on a Castle proxy.
    public class ReelCoreTests
    {
        public class Plate { public string PlateNumber { get; set; } }

        class PlateValidator : AbstractValidator<Plate>
        {
            public PlateValidator() { RuleFor(x => x.PlateNumber).NotEmpty(); }
        }

        [Fact]
        public void Validate_throws_with_the_errors_for_an_invalid_entity_and_passes_a_valid_one()
        {
            var ex = Assert.Throws<ValidationException>(() => ValidationTool.Validate(new PlateValidator(), new Plate()));
            Assert.Contains(ex.Errors, e => e.PropertyName == "PlateNumber");
            Assert.True(ValidationTool.Validate(new PlateValidator(), new Plate { PlateNumber = "34ABC34" }).IsValid);
        }

        /// <summary>
        /// Both aspect tests share this static list, so each one clears it first; by default xUnit
        /// does not run the tests of one class in parallel.
        /// </summary>
        public static List<string> Log = new List<string>();

        public class Logged : MethodInterception
        {
            public string Name { get; set; }
            protected override void OnBefore(IInvocation invocation) { Log.Add(Name + ":before"); }
            protected override void OnException(IInvocation invocation) { Log.Add(Name + ":exception"); }
            protected override void OnSuccess(IInvocation invocation) { Log.Add(Name + ":success"); }
            protected override void OnAfter(IInvocation invocation) { Log.Add(Name + ":after"); }
        }

        [Logged(Name = "class", Priority = 2)]
        public class Service
        {
            /// <summary>
            /// The method's priority 1 runs outside the class's priority 2. Run must stay virtual,
            /// since a Castle class proxy intercepts only virtual members.
            /// </summary>
            [Logged(Name = "method", Priority = 1)]
            public virtual void Run(bool fail) { if (fail) throw new InvalidOperationException(); }
        }

        static Service Proxy()
        {
            var options = new ProxyGenerationOptions { Selector = new AspectInterceptorSelector() };
            // No interceptors are passed here, so every entry in the log comes from the selector
            // reading the attributes.
            return new ProxyGenerator().CreateClassProxy<Service>(options, new IInterceptor[0]);
        }

        [Fact]
        public void Aspects_run_in_priority_order_around_the_call()
        {
            Log.Clear();
            Proxy().Run(false);
            Assert.Equal(new[] { "method:before", "class:before", "class:success", "class:after", "method:success", "method:after" }, Log);
        }

        [Fact]
        public void A_failing_call_reaches_OnException_and_the_caller_but_not_OnAfter()
        {
            Log.Clear();
            Assert.Throws<InvalidOperationException>(() => Proxy().Run(true));
            // The exception passes through both OnException hooks, inner one first, and then out
            // to the caller; neither OnSuccess nor OnAfter runs.
            Assert.Equal(new[] { "method:before", "class:before", "class:exception", "method:exception" }, Log);
        }

        [Fact]
        public void A_string_error_result_carries_the_text_as_its_message()
        {
            IDataResult<string> result = new ErrorDataResult<string>("Kayıt Bulunamadı!");
            Assert.False(result.Success);
            Assert.Equal("Kayıt Bulunamadı!", result.Message);
            Assert.Null(result.Data);
        }
    }
}
