/*
 * Parameters for setting one current account's tax number, with a CreatedBy user id.
 */
namespace Reel.Entities.Dtos.CurrentAccounts
{
    public class UpdateTaxNumberParameterDto
    {
        public int CreatedBy { get; set; }

        public int CurrentAccountId { get; set; }

        public string TaxNumber { get; set; }

    }
}
