namespace Reel.Infrastructure.YKGiden {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://yurticikargo.com.tr/ShippingOrderDispatcherServices", ConfigurationName="YKGiden.ShippingOrderDispatcherServices")]
    public interface ShippingOrderDispatcherServices {
        
        // CODEGEN: Generating message contract since the wrapper name (cancelReturnShipmentCodeRequest) of message request does not match the default value (cancelReturnShipmentCode)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeResponse1 cancelReturnShipmentCode(Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeResponse1> cancelReturnShipmentCodeAsync(Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (cancelShipmentRequest) of message request does not match the default value (cancelShipment)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.cancelShipmentResponse1 cancelShipment(Reel.Infrastructure.YKGiden.cancelShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.cancelShipmentResponse1> cancelShipmentAsync(Reel.Infrastructure.YKGiden.cancelShipmentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createShipmentRequest) of message request does not match the default value (createShipment)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.createShipmentResponse1 createShipment(Reel.Infrastructure.YKGiden.createShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentResponse1> createShipmentAsync(Reel.Infrastructure.YKGiden.createShipmentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createShipmentDetailRequest) of message request does not match the default value (createShipmentDetail)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.createShipmentDetailResponse1 createShipmentDetail(Reel.Infrastructure.YKGiden.createShipmentDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentDetailResponse1> createShipmentDetailAsync(Reel.Infrastructure.YKGiden.createShipmentDetailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createShipmentWithDeliveryRequest) of message request does not match the default value (createShipmentWithDelivery)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.createShipmentWithDeliveryResponse1 createShipmentWithDelivery(Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentWithDeliveryResponse1> createShipmentWithDeliveryAsync(Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (queryShipmentRequest) of message request does not match the default value (queryShipment)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.queryShipmentResponse1 queryShipment(Reel.Infrastructure.YKGiden.queryShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.queryShipmentResponse1> queryShipmentAsync(Reel.Infrastructure.YKGiden.queryShipmentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (queryShipmentDetailRequest) of message request does not match the default value (queryShipmentDetail)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.queryShipmentDetailResponse1 queryShipmentDetail(Reel.Infrastructure.YKGiden.queryShipmentDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.queryShipmentDetailResponse1> queryShipmentDetailAsync(Reel.Infrastructure.YKGiden.queryShipmentDetailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (saveReturnShipmentCodeRequest) of message request does not match the default value (saveReturnShipmentCode)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Reel.Infrastructure.YKGiden.YurticikargoWSException), Action="", Name="YurticikargoWSException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Reel.Infrastructure.YKGiden.baseResultVO))]
        Reel.Infrastructure.YKGiden.saveReturnShipmentCodeResponse1 saveReturnShipmentCode(Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.saveReturnShipmentCodeResponse1> saveReturnShipmentCodeAsync(Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest request);
    }
}
