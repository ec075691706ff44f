namespace ZallaNix.EIrsaliyeEDM
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EIrsaliyeEDMPortClient : System.ServiceModel.ClientBase<EIrsaliyeEDMPort>, EIrsaliyeEDMPort
    {

        public EIrsaliyeEDMPortClient()
        {
        }

        public EIrsaliyeEDMPortClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public EIrsaliyeEDMPortClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public EIrsaliyeEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public EIrsaliyeEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_LoginResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.Login(ZallaNix.EIrsaliyeEDM.EDM_LoginRequestMessage request)
        {
            return base.Channel.Login(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.LoginResponse Login(ZallaNix.EIrsaliyeEDM.LoginRequest LoginRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_LoginRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            ZallaNix.EIrsaliyeEDM.EDM_LoginResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_LoginResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.LoginAsync(ZallaNix.EIrsaliyeEDM.EDM_LoginRequestMessage request)
        {
            return base.Channel.LoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_LoginResponseMessage> LoginAsync(ZallaNix.EIrsaliyeEDM.LoginRequest LoginRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_LoginRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).LoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_LogoutResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.Logout(ZallaNix.EIrsaliyeEDM.EDM_LogoutRequestMessage request)
        {
            return base.Channel.Logout(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.LogoutResponse Logout(ZallaNix.EIrsaliyeEDM.LogoutRequest LogoutRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_LogoutRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            ZallaNix.EIrsaliyeEDM.EDM_LogoutResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_LogoutResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.LogoutAsync(ZallaNix.EIrsaliyeEDM.EDM_LogoutRequestMessage request)
        {
            return base.Channel.LogoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_LogoutResponseMessage> LogoutAsync(ZallaNix.EIrsaliyeEDM.LogoutRequest LogoutRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_LogoutRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).LogoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.LoadDespatch(ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchRequestMessage request)
        {
            return base.Channel.LoadDespatch(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.LoadDespatchResponse LoadDespatch(ZallaNix.EIrsaliyeEDM.LoadDespatchRequest LoadDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchRequestMessage();
            inValue.LoadDespatchRequest = LoadDespatchRequest;
            ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).LoadDespatch(inValue);
            return retVal.LoadDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.LoadDespatchAsync(ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchRequestMessage request)
        {
            return base.Channel.LoadDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchResponseMessage> LoadDespatchAsync(ZallaNix.EIrsaliyeEDM.LoadDespatchRequest LoadDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_LoadDespatchRequestMessage();
            inValue.LoadDespatchRequest = LoadDespatchRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).LoadDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.SendDespatch(ZallaNix.EIrsaliyeEDM.EDM_SendDespatchRequestMessage request)
        {
            return base.Channel.SendDespatch(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.SendDespatchResponse SendDespatch(ZallaNix.EIrsaliyeEDM.SendDespatchRequest SendDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_SendDespatchRequestMessage();
            inValue.SendDespatchRequest = SendDespatchRequest;
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).SendDespatch(inValue);
            return retVal.SendDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.SendDespatchAsync(ZallaNix.EIrsaliyeEDM.EDM_SendDespatchRequestMessage request)
        {
            return base.Channel.SendDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseMessage> SendDespatchAsync(ZallaNix.EIrsaliyeEDM.SendDespatchRequest SendDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_SendDespatchRequestMessage();
            inValue.SendDespatchRequest = SendDespatchRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).SendDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponse ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatch(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchRequestMessage request)
        {
            return base.Channel.GetDespatch(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.DESPATCH[] GetDespatch(ZallaNix.EIrsaliyeEDM.GetDespatchRequest GetDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchRequestMessage();
            inValue.GetDespatchRequest = GetDespatchRequest;
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponse retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatch(inValue);
            return retVal.GetDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponse> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatchAsync(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchRequestMessage request)
        {
            return base.Channel.GetDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponse> GetDespatchAsync(ZallaNix.EIrsaliyeEDM.GetDespatchRequest GetDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchRequestMessage();
            inValue.GetDespatchRequest = GetDespatchRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.MarkDespatch(ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchRequestMessage request)
        {
            return base.Channel.MarkDespatch(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.MarkDespatchResponse MarkDespatch(ZallaNix.EIrsaliyeEDM.MarkDespatchRequest MarkDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchRequestMessage();
            inValue.MarkDespatchRequest = MarkDespatchRequest;
            ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).MarkDespatch(inValue);
            return retVal.MarkDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.MarkDespatchAsync(ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchRequestMessage request)
        {
            return base.Channel.MarkDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseMessage> MarkDespatchAsync(ZallaNix.EIrsaliyeEDM.MarkDespatchRequest MarkDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchRequestMessage();
            inValue.MarkDespatchRequest = MarkDespatchRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).MarkDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_GetUserListResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetUserList(ZallaNix.EIrsaliyeEDM.EDM_GetUserListRequestMessage request)
        {
            return base.Channel.GetUserList(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.GetUserListResponse GetUserList(ZallaNix.EIrsaliyeEDM.GetUserListRequest GetUserListRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetUserListRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            ZallaNix.EIrsaliyeEDM.EDM_GetUserListResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetUserList(inValue);
            return retVal.GetUserListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetUserListResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetUserListAsync(ZallaNix.EIrsaliyeEDM.EDM_GetUserListRequestMessage request)
        {
            return base.Channel.GetUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetUserListResponseMessage> GetUserListAsync(ZallaNix.EIrsaliyeEDM.GetUserListRequest GetUserListRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetUserListRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetUserListBinary(ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryRequestMessage request)
        {
            return base.Channel.GetUserListBinary(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.GetUserListBinaryResponse GetUserListBinary(ZallaNix.EIrsaliyeEDM.GetUserListBinaryRequest GetUserListBinaryRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetUserListBinaryAsync(ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryRequestMessage request)
        {
            return base.Channel.GetUserListBinaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(ZallaNix.EIrsaliyeEDM.GetUserListBinaryRequest GetUserListBinaryRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetUserListBinaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_CheckUserResponse ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.CheckUser(ZallaNix.EIrsaliyeEDM.EDM_CheckUserRequestMessage request)
        {
            return base.Channel.CheckUser(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.GIBUSER[] CheckUser(ZallaNix.EIrsaliyeEDM.CheckUserRequest CheckUserRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_CheckUserRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            ZallaNix.EIrsaliyeEDM.EDM_CheckUserResponse retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_CheckUserResponse> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.CheckUserAsync(ZallaNix.EIrsaliyeEDM.EDM_CheckUserRequestMessage request)
        {
            return base.Channel.CheckUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_CheckUserResponse> CheckUserAsync(ZallaNix.EIrsaliyeEDM.CheckUserRequest CheckUserRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_CheckUserRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).CheckUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatchStatus(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusRequestMessage request)
        {
            return base.Channel.GetDespatchStatus(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.GetDespatchStatusResponse GetDespatchStatus(ZallaNix.EIrsaliyeEDM.GetDespatchStatusRequest GetDespatchStatusRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusRequestMessage();
            inValue.GetDespatchStatusRequest = GetDespatchStatusRequest;
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatchStatus(inValue);
            return retVal.GetDespatchStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatchStatusAsync(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusRequestMessage request)
        {
            return base.Channel.GetDespatchStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusResponseMessage> GetDespatchStatusAsync(ZallaNix.EIrsaliyeEDM.GetDespatchStatusRequest GetDespatchStatusRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchStatusRequestMessage();
            inValue.GetDespatchStatusRequest = GetDespatchStatusRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatchStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseResponse ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.PrepareDespatchResponse(ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseRequestMessage request)
        {
            return base.Channel.PrepareDespatchResponse(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.base64Binary[] PrepareDespatchResponse(ZallaNix.EIrsaliyeEDM.PrepareDespatchResponseRequest PrepareDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseRequestMessage();
            inValue.PrepareDespatchResponseRequest = PrepareDespatchResponseRequest;
            ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseResponse retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).PrepareDespatchResponse(inValue);
            return retVal.PrepareDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseResponse> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.PrepareDespatchResponseAsync(ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseRequestMessage request)
        {
            return base.Channel.PrepareDespatchResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseResponse> PrepareDespatchResponseAsync(ZallaNix.EIrsaliyeEDM.PrepareDespatchResponseRequest PrepareDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_PrepareDespatchResponseRequestMessage();
            inValue.PrepareDespatchResponseRequest = PrepareDespatchResponseRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).PrepareDespatchResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.SendDespatchUblResponse(ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseRequestMessage request)
        {
            return base.Channel.SendDespatchUblResponse(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.SendDespatchResponseResponse SendDespatchUblResponse(ZallaNix.EIrsaliyeEDM.SendDespatchResponseRequest SendDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseRequestMessage();
            inValue.SendDespatchResponseRequest = SendDespatchResponseRequest;
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).SendDespatchUblResponse(inValue);
            return retVal.SendDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.SendDespatchUblResponseAsync(ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseRequestMessage request)
        {
            return base.Channel.SendDespatchUblResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseResponseMessage> SendDespatchUblResponseAsync(ZallaNix.EIrsaliyeEDM.SendDespatchResponseRequest SendDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_SendDespatchUblResponseRequestMessage();
            inValue.SendDespatchResponseRequest = SendDespatchResponseRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).SendDespatchUblResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.SendDespatchResponseWithServerSign(ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignRequestMessage request)
        {
            return base.Channel.SendDespatchResponseWithServerSign(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.SendDespatchResponseWithServerSignResponse SendDespatchResponseWithServerSign(ZallaNix.EIrsaliyeEDM.SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignRequestMessage();
            inValue.SendDespatchResponseWithServerSignRequest = SendDespatchResponseWithServerSignRequest;
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).SendDespatchResponseWithServerSign(inValue);
            return retVal.SendDespatchResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.SendDespatchResponseWithServerSignAsync(ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignRequestMessage request)
        {
            return base.Channel.SendDespatchResponseWithServerSignAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignResponseMessage> SendDespatchResponseWithServerSignAsync(ZallaNix.EIrsaliyeEDM.SendDespatchResponseWithServerSignRequest SendDespatchResponseWithServerSignRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_SendDespatchResponseWithServerSignRequestMessage();
            inValue.SendDespatchResponseWithServerSignRequest = SendDespatchResponseWithServerSignRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).SendDespatchResponseWithServerSignAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.CancelDespatch(ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchRequestMessage request)
        {
            return base.Channel.CancelDespatch(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.CancelDespatchResponse CancelDespatch(ZallaNix.EIrsaliyeEDM.CancelDespatchRequest CancelDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchRequestMessage();
            inValue.CancelDespatchRequest = CancelDespatchRequest;
            ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).CancelDespatch(inValue);
            return retVal.CancelDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.CancelDespatchAsync(ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchRequestMessage request)
        {
            return base.Channel.CancelDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchResponseMessage> CancelDespatchAsync(ZallaNix.EIrsaliyeEDM.CancelDespatchRequest CancelDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_CancelDespatchRequestMessage();
            inValue.CancelDespatchRequest = CancelDespatchRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).CancelDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetSessionInfo(ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoRequestMessage request)
        {
            return base.Channel.GetSessionInfo(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.GetSessionInfoResponse GetSessionInfo(ZallaNix.EIrsaliyeEDM.GetSessionInfoRequest GetSessionInfoRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetSessionInfo(inValue);
            return retVal.GetSessionInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetSessionInfoAsync(ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoRequestMessage request)
        {
            return base.Channel.GetSessionInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(ZallaNix.EIrsaliyeEDM.GetSessionInfoRequest GetSessionInfoRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetSessionInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.EmailDespatch(ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchRequestMessage request)
        {
            return base.Channel.EmailDespatch(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.EmailDespatchResponse EmailDespatch(ZallaNix.EIrsaliyeEDM.EmailDespatchRequest EmailDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchRequestMessage();
            inValue.EmailDespatchRequest = EmailDespatchRequest;
            ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).EmailDespatch(inValue);
            return retVal.EmailDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.EmailDespatchAsync(ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchRequestMessage request)
        {
            return base.Channel.EmailDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchResponseMessage> EmailDespatchAsync(ZallaNix.EIrsaliyeEDM.EmailDespatchRequest EmailDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_EmailDespatchRequestMessage();
            inValue.EmailDespatchRequest = EmailDespatchRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).EmailDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.ArchiveDespatch(ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchRequestMessage request)
        {
            return base.Channel.ArchiveDespatch(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.ArchiveDespatchResponse ArchiveDespatch(ZallaNix.EIrsaliyeEDM.ArchiveDespatchRequest ArchiveDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchRequestMessage();
            inValue.ArchiveDespatchRequest = ArchiveDespatchRequest;
            ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).ArchiveDespatch(inValue);
            return retVal.ArchiveDespatchResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.ArchiveDespatchAsync(ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchRequestMessage request)
        {
            return base.Channel.ArchiveDespatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchResponseMessage> ArchiveDespatchAsync(ZallaNix.EIrsaliyeEDM.ArchiveDespatchRequest ArchiveDespatchRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_ArchiveDespatchRequestMessage();
            inValue.ArchiveDespatchRequest = ArchiveDespatchRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).ArchiveDespatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_CheckCounterResponse ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.CheckCounter(ZallaNix.EIrsaliyeEDM.EDM_CheckCounterRequestMessage request)
        {
            return base.Channel.CheckCounter(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.CheckCounterResponse CheckCounter(ZallaNix.EIrsaliyeEDM.CheckCounterRequest CheckCounterRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_CheckCounterRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            ZallaNix.EIrsaliyeEDM.EDM_CheckCounterResponse retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_CheckCounterResponse> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.CheckCounterAsync(ZallaNix.EIrsaliyeEDM.EDM_CheckCounterRequestMessage request)
        {
            return base.Channel.CheckCounterAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_CheckCounterResponse> CheckCounterAsync(ZallaNix.EIrsaliyeEDM.CheckCounterRequest CheckCounterRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_CheckCounterRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).CheckCounterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseResponse ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatchResponse(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseRequestMessage request)
        {
            return base.Channel.GetDespatchResponse(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.DESPATCHRESPONSE[] GetDespatchResponse(ZallaNix.EIrsaliyeEDM.GetDespatchResponseRequest GetDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseRequestMessage();
            inValue.GetDespatchResponseRequest = GetDespatchResponseRequest;
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseResponse retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatchResponse(inValue);
            return retVal.GetDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseResponse> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatchResponseAsync(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseRequestMessage request)
        {
            return base.Channel.GetDespatchResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseResponse> GetDespatchResponseAsync(ZallaNix.EIrsaliyeEDM.GetDespatchResponseRequest GetDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchResponseRequestMessage();
            inValue.GetDespatchResponseRequest = GetDespatchResponseRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatchResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.MarkDespatchResponse(ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseRequestMessage request)
        {
            return base.Channel.MarkDespatchResponse(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.MarkDespatchResponseResponse MarkDespatchResponse(ZallaNix.EIrsaliyeEDM.MarkDespatchResponseRequest MarkDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseRequestMessage();
            inValue.MarkDespatchResponseRequest = MarkDespatchResponseRequest;
            ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).MarkDespatchResponse(inValue);
            return retVal.MarkDespatchResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.MarkDespatchResponseAsync(ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseRequestMessage request)
        {
            return base.Channel.MarkDespatchResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseResponseMessage> MarkDespatchResponseAsync(ZallaNix.EIrsaliyeEDM.MarkDespatchResponseRequest MarkDespatchResponseRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_MarkDespatchResponseRequestMessage();
            inValue.MarkDespatchResponseRequest = MarkDespatchResponseRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).MarkDespatchResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialResponseMessage ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatchSerial(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialRequestMessage request)
        {
            return base.Channel.GetDespatchSerial(request);
        }
        
        public ZallaNix.EIrsaliyeEDM.GetDespatchSerialResponse GetDespatchSerial(ZallaNix.EIrsaliyeEDM.GetDespatchSerialRequest GetDespatchSerialRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialRequestMessage();
            inValue.GetDespatchSerialRequest = GetDespatchSerialRequest;
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialResponseMessage retVal = ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatchSerial(inValue);
            return retVal.GetDespatchSerialResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialResponseMessage> ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort.GetDespatchSerialAsync(ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialRequestMessage request)
        {
            return base.Channel.GetDespatchSerialAsync(request);
        }
        
        public System.Threading.Tasks.Task<ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialResponseMessage> GetDespatchSerialAsync(ZallaNix.EIrsaliyeEDM.GetDespatchSerialRequest GetDespatchSerialRequest)
        {
            ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialRequestMessage inValue = new ZallaNix.EIrsaliyeEDM.EDM_GetDespatchSerialRequestMessage();
            inValue.GetDespatchSerialRequest = GetDespatchSerialRequest;
            return ((ZallaNix.EIrsaliyeEDM.EIrsaliyeEDMPort)(this)).GetDespatchSerialAsync(inValue);
        }
    }
}
