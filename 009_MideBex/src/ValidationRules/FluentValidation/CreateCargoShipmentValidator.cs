/*
 * Validates cargo shipment requests: the company type must be non-null and equal 0, and the
 * payment type must equal 0, each failure giving a Turkish prompt.
 */
using FluentValidation;
using Reel.Entities.Dtos.CargoManagements;

namespace MideBex.ValidationRules.FluentValidation
{
    public class CreateCargoShipmentValidator : AbstractValidator<CreateCargoShipmentDto>
    {
        public CreateCargoShipmentValidator()
        {
            RuleFor(x => x.CargoCompanyType).NotNull().WithMessage("Kargo Şirketini Seçiniz!").Equal(0).WithMessage("Kargo Şirketini Seçiniz!");
            RuleFor(x => x.CargoPaymentType).Equal(0).WithMessage("Ödeme Tipini Seçiniz!");
        }
    }
}
