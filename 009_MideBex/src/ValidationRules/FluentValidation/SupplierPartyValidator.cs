/*
 * Requires different party fields depending on SchemeID. "VKN" makes PartyName, TaxNumber and
 * TaxSchemeName mandatory, and "TCKN" makes FirstName and FamilyName mandatory, each checked with
 * NotEmpty. Each field has its own When block, so each one is reported separately. Any other
 * SchemeID, including null, triggers none of these rules.
 */
using FluentValidation;
using FluentValidation.Results;
using Reel.Entities.Dtos.EDocuments;

namespace MideBex.ValidationRules.FluentValidation
{
    public class SupplierPartyValidator : AbstractValidator<SupplierPartyDto>
    {
        public SupplierPartyValidator()
        {

            When(x => x.Party.SchemeID == "VKN", () => {
                RuleFor(x => x.Party.PartyName).NotEmpty();
            });
            When(x => x.Party.SchemeID == "VKN", () => {
                RuleFor(x => x.Party.TaxNumber).NotEmpty();
            });
            When(x => x.Party.SchemeID == "VKN", () => {
                RuleFor(x => x.Party.TaxSchemeName).NotEmpty();
            });
            When(x => x.Party.SchemeID == "TCKN", () => {
                RuleFor(x => x.Party.FirstName).NotEmpty();
            });
            When(x => x.Party.SchemeID == "TCKN", () => {
                RuleFor(x => x.Party.FamilyName).NotEmpty();
            });
        }
    }
}
