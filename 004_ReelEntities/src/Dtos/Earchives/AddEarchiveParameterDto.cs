/*
 * Holds a user name, a password, and start and end dates bounding which e-archive invoices to add.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using System;

    public class AddEarchiveParameterDto
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

    }
}
