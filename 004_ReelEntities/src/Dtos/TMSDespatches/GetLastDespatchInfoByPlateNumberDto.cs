/*
 * A flat record in three groups. The first is a current account's id, tax and citizen numbers,
 * titles, tax office id, phone and email. The second is a driver: DriverId plus the person's
 * citizen number, names and phone. The third is a trailer with its plate and its own account's tax
 * number and titles. When a group is not filled, its int ids stay 0 and its strings stay null.
 */
namespace Reel.Entities.Dtos.TMSDespatches
{
    public class GetLastDespatchInfoByPlateNumberDto
    {
        public int CurrentAccountId { get; set; }
        public string CurrentAccountTaxNumber { get; set; }
        public string CurrentAccountCitizenNumber { get; set; }
        public string CurrentAccountTitle { get; set; }
        public string CurrentAccountTitle2 { get; set; }
        public int CurrentAccountTaxOfficeId { get; set; }
        public string CurrentAccountPhoneNumber { get; set; }
        public string CurrentAccountEmail { get; set; }


        public int DriverId { get; set; }
        public string PersonCitizenNumber { get; set; }
        public string PersonFirstName { get; set; }
        public string PersonLastName { get; set; }
        public string PersonPhoneNumber { get; set; }


        public int TrailerId { get; set; }
        public string TrailerPlateNumber { get; set; }
        public string TrailerCurrentAccountTaxNumber { get; set; }
        public string TrailerCurrentAccountTitle { get; set; }
        public string TrailerCurrentAccountTitle2 { get; set; } 

    }
}
