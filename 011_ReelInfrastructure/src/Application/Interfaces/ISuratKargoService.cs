/*
 * Declares the Surat cargo contract: barcode creation and vehicle loading, both from a
 * CreateBarcodeRequest, and delivery info by barcode from a login request.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Infrastructure.Cargos.Dtos;

namespace Reel.Application.Interfaces
{
    public interface ISuratKargoService
    {
        IDataResult<CreateBarcodeResponse> CreateBarcode(CreateBarcodeRequest parameter);
        IDataResult<VehicleLoadingResponse> VehicleLoading(CreateBarcodeRequest parameter);
        IDataResult<CargoDeliveryDetailDto> DeliveryCargoInfoByBarcodeNumber(LoginModelRequest parameter, string barcodeNumber);
    }
}
