/*
 * Runs a FluentValidation validator against any object. Validate throws a ValidationException
 * holding all errors when a rule fails, while ValidateResult returns the result either way.
 */
using FluentValidation;
using FluentValidation.Results;

namespace Reel.Core.CrossCuttingConcerns.Validation.FluentValidation
{
    public static class ValidationTool
    {
        public static ValidationResult Validate(IValidator validator, object entity)
        {
            // The object-typed context lets a non-generic IValidator run against any entity.
            var context = new ValidationContext<object>(entity);
            var result = validator.Validate(context);
            if (!result.IsValid)
            {
                throw new ValidationException(result.Errors);
            }
            return result;
        }

        public static ValidationResult ValidateResult(IValidator validator, object entity)
        {
            var context = new ValidationContext<object>(entity);
            var result = validator.Validate(context);
            return result;
        }
    }
}
