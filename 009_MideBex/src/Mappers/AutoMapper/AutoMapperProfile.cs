/*
 * Registers the only mapping here, copying technical service work order upsert DTOs onto work
 * order entities by member name.
 */
using AutoMapper;
using Reel.Entities.Concrete;
using Reel.Entities.ViewModels.TechnicalServiceWorkOrderViewModels;

namespace MideBex.Mappers.AutoMapper
{
    public class AutoMapperProfile : Profile
    {
        public AutoMapperProfile()
        {

            CreateMap<TechnicalServiceWorkOrderUpsertDto, TechnicalServiceWorkOrder>();

        }
    }
}
