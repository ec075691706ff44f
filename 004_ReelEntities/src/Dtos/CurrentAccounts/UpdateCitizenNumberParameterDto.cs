/*
 * Parameters for setting one current account's citizen number, with a CreatedBy user id.
 */
namespace Reel.Entities.Dtos.CurrentAccounts
{
    public class UpdateCitizenNumberParameterDto
    {
        public int CreatedBy { get; set; }

        public int CurrentAccountId { get; set; }

        public string CitizenNumber { get; set; }

    }
}
