/*
 * Checks a current account's delivery address: Address.CityId and Address.CountyId must each equal
 * 0, otherwise that rule reports its Turkish selection prompt.
 */
using FluentValidation;
using Reel.Entities.ViewModels.CurrentAccountViewModels;

namespace MideBex.ValidationRules.FluentValidation
{
    public class DeliveryCurrentAccountValidator : AbstractValidator<CurrentAccountAddViewModel>
    {
        public DeliveryCurrentAccountValidator()
        {
            RuleFor(x => x.Address.CityId).Equal(0).WithMessage("İl Seçiniz!");
            RuleFor(x => x.Address.CountyId).Equal(0).WithMessage("İlçe Seçiniz!");
        }
    }
}
