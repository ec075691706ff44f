/*
 * Full detail of one despatch. The header holds the document serial and number, a status byte, the
 * supplier account, vehicle, driver, trailer, KM readings, print count, stage dates, payment
 * amount and lock flag. Two child lists hold income/expense lines and order lines, and the
 * constructor creates both empty.
 */
using System;
using System.Collections.Generic;
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchSelectDto
    {
        public TMSDespatchSelectDto()
        {
            TMSDespatchIncomeExpenses = new List<TMSDespatchIncomeExpenseSelectDto>();
            TMSOrderLines = new List<TMSDespatchOrderLineListDto>();
        }

        public int TMSDespatchId { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public DateTime DespatchDate { get; set; }
        public string DocumentNo { get; set; }
        public string DocumentSerial { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// The status is a raw byte here, while TMSDespatchListViewDto and TMSDespatchUpdateStatu
        /// type it as TMSOrderStatus.
        /// </summary>
        public byte DespatchStatu { get; set; }

        public int CurrentAccountId { get; set; }
        public string TaxNumber { get; set; }
        public string Title { get; set; }
        public string Title2 { get; set; }
        /// <summary>
        /// Joins Title and Title2 with one space, so a null Title2 leaves a trailing space: "A" and
        /// null give "A ". DriverFullTitle works the same way.
        /// </summary>
        public string FullTitle => Title + " " + Title2;

        public int VehicleId { get; set; }
        public string VehicleTaxNumber { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public int SpecialGroupsId { get; set; }
        public string PlateNumber { get; set; }

        public int DriverId { get; set; }
        public string CitizenNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DriverFullTitle => FirstName + " " + LastName;
        public string PhoneNumber { get; set; }
        public string ReferenceTitle { get; set; }
        public string ReferenceNumber { get; set; }

        public int TrailerId { get; set; }

        public string TrailerPlateNumber { get; set; }
        public string TrailerTaxNumber { get; set; }

        /// <summary>
        /// The KM readings come as start, finish and interrupting values, each repeated for free
        /// time, plus a separate FreeTimeKM.
        /// </summary>
        public int StartingKM { get; set; }
        public int FinishKM { get; set; }
        public int InterruptingKM { get; set; }
        public int FreeTimeKM { get; set; }
        public int FreeTimeStartingKM { get; set; }
        public int FreeTimeFinishKM { get; set; }
        public int FreeTimeInterruptingKM { get; set; }
        public byte PrintNumber { get; set; }

        /// <summary>
        /// These stage dates are non-nullable, so an unset one reads as DateTime.MinValue. The list
        /// view holds the same stages as nullable.
        /// </summary>
        public DateTime ProcessedDate { get; set; }
        public DateTime IntransitDate { get; set; }
        public DateTime ArrivedDate { get; set; }
        public DateTime CompletedDate { get; set; }


        public DateTime? LoadingDocumentPrintedDate { get; set; }

        public decimal PaymentAmount { get; set; }


        public bool IsLocked { get; set; }


        public DateTime? EstimatedArrivalTime { get; set; }



        public List<TMSDespatchIncomeExpenseSelectDto> TMSDespatchIncomeExpenses { get; set; }
        public List<TMSDespatchOrderLineListDto> TMSOrderLines { get; set; }
    }
}
