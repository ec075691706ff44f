namespace Reel.Infrastructure.YKGiden {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ShippingOrderDispatcherServicesClient : System.ServiceModel.ClientBase<ShippingOrderDispatcherServices>, ShippingOrderDispatcherServices {
        
        public ShippingOrderDispatcherServicesClient() {
        }
        
        public ShippingOrderDispatcherServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ShippingOrderDispatcherServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShippingOrderDispatcherServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ShippingOrderDispatcherServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.createShipmentResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.createShipment(Reel.Infrastructure.YKGiden.createShipmentRequest request) {
            return base.Channel.createShipment(request);
        }
        
        public Reel.Infrastructure.YKGiden.createShipmentResponse createShipment(Reel.Infrastructure.YKGiden.createShipment createShipment1) {
            Reel.Infrastructure.YKGiden.createShipmentRequest inValue = new Reel.Infrastructure.YKGiden.createShipmentRequest();
            inValue.createShipment = createShipment1;
            Reel.Infrastructure.YKGiden.createShipmentResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).createShipment(inValue);
            return retVal.createShipmentResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.createShipmentAsync(Reel.Infrastructure.YKGiden.createShipmentRequest request) {
            return base.Channel.createShipmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentResponse1> createShipmentAsync(Reel.Infrastructure.YKGiden.createShipment createShipment) {
            Reel.Infrastructure.YKGiden.createShipmentRequest inValue = new Reel.Infrastructure.YKGiden.createShipmentRequest();
            inValue.createShipment = createShipment;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).createShipmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.queryShipmentResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.queryShipment(Reel.Infrastructure.YKGiden.queryShipmentRequest request) {
            return base.Channel.queryShipment(request);
        }
        
        public Reel.Infrastructure.YKGiden.queryShipmentResponse queryShipment(Reel.Infrastructure.YKGiden.queryShipment queryShipment1) {
            Reel.Infrastructure.YKGiden.queryShipmentRequest inValue = new Reel.Infrastructure.YKGiden.queryShipmentRequest();
            inValue.queryShipment = queryShipment1;
            Reel.Infrastructure.YKGiden.queryShipmentResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).queryShipment(inValue);
            return retVal.queryShipmentResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.queryShipmentResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.queryShipmentAsync(Reel.Infrastructure.YKGiden.queryShipmentRequest request) {
            return base.Channel.queryShipmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.queryShipmentResponse1> queryShipmentAsync(Reel.Infrastructure.YKGiden.queryShipment queryShipment) {
            Reel.Infrastructure.YKGiden.queryShipmentRequest inValue = new Reel.Infrastructure.YKGiden.queryShipmentRequest();
            inValue.queryShipment = queryShipment;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).queryShipmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.createShipmentWithDeliveryResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.createShipmentWithDelivery(Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest request) {
            return base.Channel.createShipmentWithDelivery(request);
        }
        
        public Reel.Infrastructure.YKGiden.createShipmentWithDeliveryResponse createShipmentWithDelivery(Reel.Infrastructure.YKGiden.createShipmentWithDelivery createShipmentWithDelivery1) {
            Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest inValue = new Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest();
            inValue.createShipmentWithDelivery = createShipmentWithDelivery1;
            Reel.Infrastructure.YKGiden.createShipmentWithDeliveryResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).createShipmentWithDelivery(inValue);
            return retVal.createShipmentWithDeliveryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentWithDeliveryResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.createShipmentWithDeliveryAsync(Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest request) {
            return base.Channel.createShipmentWithDeliveryAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentWithDeliveryResponse1> createShipmentWithDeliveryAsync(Reel.Infrastructure.YKGiden.createShipmentWithDelivery createShipmentWithDelivery) {
            Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest inValue = new Reel.Infrastructure.YKGiden.createShipmentWithDeliveryRequest();
            inValue.createShipmentWithDelivery = createShipmentWithDelivery;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).createShipmentWithDeliveryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.cancelShipmentResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.cancelShipment(Reel.Infrastructure.YKGiden.cancelShipmentRequest request) {
            return base.Channel.cancelShipment(request);
        }
        
        public Reel.Infrastructure.YKGiden.cancelShipmentResponse cancelShipment(Reel.Infrastructure.YKGiden.cancelShipment cancelShipment1) {
            Reel.Infrastructure.YKGiden.cancelShipmentRequest inValue = new Reel.Infrastructure.YKGiden.cancelShipmentRequest();
            inValue.cancelShipment = cancelShipment1;
            Reel.Infrastructure.YKGiden.cancelShipmentResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).cancelShipment(inValue);
            return retVal.cancelShipmentResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.cancelShipmentResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.cancelShipmentAsync(Reel.Infrastructure.YKGiden.cancelShipmentRequest request) {
            return base.Channel.cancelShipmentAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.cancelShipmentResponse1> cancelShipmentAsync(Reel.Infrastructure.YKGiden.cancelShipment cancelShipment) {
            Reel.Infrastructure.YKGiden.cancelShipmentRequest inValue = new Reel.Infrastructure.YKGiden.cancelShipmentRequest();
            inValue.cancelShipment = cancelShipment;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).cancelShipmentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.createShipmentDetailResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.createShipmentDetail(Reel.Infrastructure.YKGiden.createShipmentDetailRequest request) {
            return base.Channel.createShipmentDetail(request);
        }
        
        public Reel.Infrastructure.YKGiden.createShipmentDetailResponse createShipmentDetail(Reel.Infrastructure.YKGiden.createShipmentDetail createShipmentDetail1) {
            Reel.Infrastructure.YKGiden.createShipmentDetailRequest inValue = new Reel.Infrastructure.YKGiden.createShipmentDetailRequest();
            inValue.createShipmentDetail = createShipmentDetail1;
            Reel.Infrastructure.YKGiden.createShipmentDetailResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).createShipmentDetail(inValue);
            return retVal.createShipmentDetailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentDetailResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.createShipmentDetailAsync(Reel.Infrastructure.YKGiden.createShipmentDetailRequest request) {
            return base.Channel.createShipmentDetailAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.createShipmentDetailResponse1> createShipmentDetailAsync(Reel.Infrastructure.YKGiden.createShipmentDetail createShipmentDetail) {
            Reel.Infrastructure.YKGiden.createShipmentDetailRequest inValue = new Reel.Infrastructure.YKGiden.createShipmentDetailRequest();
            inValue.createShipmentDetail = createShipmentDetail;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).createShipmentDetailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.queryShipmentDetailResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.queryShipmentDetail(Reel.Infrastructure.YKGiden.queryShipmentDetailRequest request) {
            return base.Channel.queryShipmentDetail(request);
        }
        
        public Reel.Infrastructure.YKGiden.queryShipmentDetailResponse queryShipmentDetail(Reel.Infrastructure.YKGiden.queryShipmentDetail queryShipmentDetail1) {
            Reel.Infrastructure.YKGiden.queryShipmentDetailRequest inValue = new Reel.Infrastructure.YKGiden.queryShipmentDetailRequest();
            inValue.queryShipmentDetail = queryShipmentDetail1;
            Reel.Infrastructure.YKGiden.queryShipmentDetailResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).queryShipmentDetail(inValue);
            return retVal.queryShipmentDetailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.queryShipmentDetailResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.queryShipmentDetailAsync(Reel.Infrastructure.YKGiden.queryShipmentDetailRequest request) {
            return base.Channel.queryShipmentDetailAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.queryShipmentDetailResponse1> queryShipmentDetailAsync(Reel.Infrastructure.YKGiden.queryShipmentDetail queryShipmentDetail) {
            Reel.Infrastructure.YKGiden.queryShipmentDetailRequest inValue = new Reel.Infrastructure.YKGiden.queryShipmentDetailRequest();
            inValue.queryShipmentDetail = queryShipmentDetail;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).queryShipmentDetailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.saveReturnShipmentCodeResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.saveReturnShipmentCode(Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest request) {
            return base.Channel.saveReturnShipmentCode(request);
        }
        
        public Reel.Infrastructure.YKGiden.saveReturnShipmentCodeResponse saveReturnShipmentCode(Reel.Infrastructure.YKGiden.saveReturnShipmentCode saveReturnShipmentCode1) {
            Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest inValue = new Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest();
            inValue.saveReturnShipmentCode = saveReturnShipmentCode1;
            Reel.Infrastructure.YKGiden.saveReturnShipmentCodeResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).saveReturnShipmentCode(inValue);
            return retVal.saveReturnShipmentCodeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.saveReturnShipmentCodeResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.saveReturnShipmentCodeAsync(Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest request) {
            return base.Channel.saveReturnShipmentCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.saveReturnShipmentCodeResponse1> saveReturnShipmentCodeAsync(Reel.Infrastructure.YKGiden.saveReturnShipmentCode saveReturnShipmentCode) {
            Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest inValue = new Reel.Infrastructure.YKGiden.saveReturnShipmentCodeRequest();
            inValue.saveReturnShipmentCode = saveReturnShipmentCode;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).saveReturnShipmentCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeResponse1 Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.cancelReturnShipmentCode(Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest request) {
            return base.Channel.cancelReturnShipmentCode(request);
        }
        
        public Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeResponse cancelReturnShipmentCode(Reel.Infrastructure.YKGiden.cancelReturnShipmentCode cancelReturnShipmentCode1) {
            Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest inValue = new Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest();
            inValue.cancelReturnShipmentCode = cancelReturnShipmentCode1;
            Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeResponse1 retVal = ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).cancelReturnShipmentCode(inValue);
            return retVal.cancelReturnShipmentCodeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeResponse1> Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices.cancelReturnShipmentCodeAsync(Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest request) {
            return base.Channel.cancelReturnShipmentCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeResponse1> cancelReturnShipmentCodeAsync(Reel.Infrastructure.YKGiden.cancelReturnShipmentCode cancelReturnShipmentCode) {
            Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest inValue = new Reel.Infrastructure.YKGiden.cancelReturnShipmentCodeRequest();
            inValue.cancelReturnShipmentCode = cancelReturnShipmentCode;
            return ((Reel.Infrastructure.YKGiden.ShippingOrderDispatcherServices)(this)).cancelReturnShipmentCodeAsync(inValue);
        }
    }
}
