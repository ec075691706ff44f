/*
 * Empty parameter holder for the working-type list query; it carries no filters.
 */
using Reel.Core.Entities;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.ExpenseAccountVehicleWorkingTypes
{
    public class ExpenseAccountVehicleWorkingTypeListParameterDto
    { 
    }
}
