/*
 * Declares the Idefix marketplace contract: reading one order or a list of orders for a UserDto,
 * and splitting a package, which reports only success or failure.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.MarketPlaces;

namespace Reel.Application.Interfaces
{
    public interface IIdefixService
    {
        IDataResult<MarketPlaceOrder> GetByOrderNumber(UserDto user, OrderParameter parameter);
        IDataResult<List<MarketPlaceOrder>> GetOrders(UserDto user, OrderListParameter parameter);
        IResult SplitPackage(SplitPackageParameterDto parameter);
    }
}
