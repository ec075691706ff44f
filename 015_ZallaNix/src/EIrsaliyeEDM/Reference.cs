namespace ZallaNix.EIrsaliyeEDM {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/")]
    public enum MarkDespatchRequestMARKValue
    {
        READ,

        UNREAD,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/")]
    public enum GetUserListBinaryRequestTYPE
    {
        CSV,

        XML,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum SIGNTYPE
    {
        HSM_CUSTOMER,

        HSM_ENTEGRATOR,

        HSM_CLIENT_SIGNED,

        TOKEN_CUSTOMER,

        TOKEN_ENTEGRATOR,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/")]
    public enum MarkDespatchResponseRequestMARKValue
    {
        READ,

        UNREAD,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum USERTYPE
    {
        USER,

        ARCHIVE,

        EARCHIVE,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum USERCONTENTTYPE
    {
        PROCESSUSER,

        CANCELUSER,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EIrsaliyeEDM.EIrsaliyeEDMPort")]
    public interface EIrsaliyeEDMPort {
        
        // CODEGEN: Generating message contract since the operation Login is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="LoginRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_LoginResponseMessage Login(EDM_LoginRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoginRequest", ReplyAction="LoginResponse")]
        System.Threading.Tasks.Task<EDM_LoginResponseMessage> LoginAsync(EDM_LoginRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation Logout is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="LogoutRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_LogoutResponseMessage Logout(EDM_LogoutRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LogoutRequest", ReplyAction="LogoutResponse")]
        System.Threading.Tasks.Task<EDM_LogoutResponseMessage> LogoutAsync(EDM_LogoutRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation LoadDespatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatchRequest", ReplyAction="LoadDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="LoadDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_LoadDespatchResponseMessage LoadDespatch(EDM_LoadDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadDespatchRequest", ReplyAction="LoadDespatchResponse")]
        System.Threading.Tasks.Task<EDM_LoadDespatchResponseMessage> LoadDespatchAsync(EDM_LoadDespatchRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation SendDespatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequest", ReplyAction="SendDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="SendDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_SendDespatchResponseMessage SendDespatch(EDM_SendDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchRequest", ReplyAction="SendDespatchResponse")]
        System.Threading.Tasks.Task<EDM_SendDespatchResponseMessage> SendDespatchAsync(EDM_SendDespatchRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetDespatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchRequest", ReplyAction="GetDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="GetDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_GetDespatchResponse GetDespatch(EDM_GetDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchRequest", ReplyAction="GetDespatchResponse")]
        System.Threading.Tasks.Task<EDM_GetDespatchResponse> GetDespatchAsync(EDM_GetDespatchRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation MarkDespatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchRequest", ReplyAction="MarkDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="MarkDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_MarkDespatchResponseMessage MarkDespatch(EDM_MarkDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchRequest", ReplyAction="MarkDespatchResponse")]
        System.Threading.Tasks.Task<EDM_MarkDespatchResponseMessage> MarkDespatchAsync(EDM_MarkDespatchRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="GetUserListRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_GetUserListResponseMessage GetUserList(EDM_GetUserListRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListRequest", ReplyAction="GetUserListResponse")]
        System.Threading.Tasks.Task<EDM_GetUserListResponseMessage> GetUserListAsync(EDM_GetUserListRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetUserListBinary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="GetUserListBinaryRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_GetUserListBinaryResponseMessage GetUserListBinary(EDM_GetUserListBinaryRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserListBinaryRequest", ReplyAction="GetUserListBinaryResponse")]
        System.Threading.Tasks.Task<EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(EDM_GetUserListBinaryRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation CheckUser is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="CheckUserRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_CheckUserResponse CheckUser(EDM_CheckUserRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckUserRequest", ReplyAction="CheckUserResponse")]
        System.Threading.Tasks.Task<EDM_CheckUserResponse> CheckUserAsync(EDM_CheckUserRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetDespatchStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchStatusRequest", ReplyAction="GetDespatchStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="GetDespatchStatusRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_GetDespatchStatusResponseMessage GetDespatchStatus(EDM_GetDespatchStatusRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchStatusRequest", ReplyAction="GetDespatchStatusResponse")]
        System.Threading.Tasks.Task<EDM_GetDespatchStatusResponseMessage> GetDespatchStatusAsync(EDM_GetDespatchStatusRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation PrepareDespatchResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="PrepareDespatchResponseRequest", ReplyAction="PrepareDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="PrepareDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_PrepareDespatchResponseResponse PrepareDespatchResponse(EDM_PrepareDespatchResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PrepareDespatchResponseRequest", ReplyAction="PrepareDespatchResponseResponse")]
        System.Threading.Tasks.Task<EDM_PrepareDespatchResponseResponse> PrepareDespatchResponseAsync(EDM_PrepareDespatchResponseRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation SendDespatchUblResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchUblResponseRequest", ReplyAction="SendDespatchUblResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="SendDespatchUblResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_SendDespatchUblResponseResponseMessage SendDespatchUblResponse(EDM_SendDespatchUblResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchUblResponseRequest", ReplyAction="SendDespatchUblResponseResponse")]
        System.Threading.Tasks.Task<EDM_SendDespatchUblResponseResponseMessage> SendDespatchUblResponseAsync(EDM_SendDespatchUblResponseRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation SendDespatchResponseWithServerSign is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchResponseWithServerSignRequest", ReplyAction="SendDespatchResponseWithServerSignResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="SendDespatchResponseWithServerSignRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_SendDespatchResponseWithServerSignResponseMessage SendDespatchResponseWithServerSign(EDM_SendDespatchResponseWithServerSignRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendDespatchResponseWithServerSignRequest", ReplyAction="SendDespatchResponseWithServerSignResponse")]
        System.Threading.Tasks.Task<EDM_SendDespatchResponseWithServerSignResponseMessage> SendDespatchResponseWithServerSignAsync(EDM_SendDespatchResponseWithServerSignRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation CancelDespatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CancelDespatchRequest", ReplyAction="CancelDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="CancelDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_CancelDespatchResponseMessage CancelDespatch(EDM_CancelDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CancelDespatchRequest", ReplyAction="CancelDespatchResponse")]
        System.Threading.Tasks.Task<EDM_CancelDespatchResponseMessage> CancelDespatchAsync(EDM_CancelDespatchRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetSessionInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="GetSessionInfoRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_GetSessionInfoResponseMessage GetSessionInfo(EDM_GetSessionInfoRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSessionInfoRequest", ReplyAction="GetSessionInfoResponse")]
        System.Threading.Tasks.Task<EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(EDM_GetSessionInfoRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation EmailDespatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="EmailDespatchRequest", ReplyAction="EmailDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="EmailDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_EmailDespatchResponseMessage EmailDespatch(EDM_EmailDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="EmailDespatchRequest", ReplyAction="EmailDespatchResponse")]
        System.Threading.Tasks.Task<EDM_EmailDespatchResponseMessage> EmailDespatchAsync(EDM_EmailDespatchRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation ArchiveDespatch is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveDespatchRequest", ReplyAction="ArchiveDespatchResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="ArchiveDespatchRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_ArchiveDespatchResponseMessage ArchiveDespatch(EDM_ArchiveDespatchRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ArchiveDespatchRequest", ReplyAction="ArchiveDespatchResponse")]
        System.Threading.Tasks.Task<EDM_ArchiveDespatchResponseMessage> ArchiveDespatchAsync(EDM_ArchiveDespatchRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation CheckCounter is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="CheckCounterRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_CheckCounterResponse CheckCounter(EDM_CheckCounterRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CheckCounterRequest", ReplyAction="CheckCounterResponse")]
        System.Threading.Tasks.Task<EDM_CheckCounterResponse> CheckCounterAsync(EDM_CheckCounterRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetDespatchResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchResponseRequest", ReplyAction="GetDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="GetDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_GetDespatchResponseResponse GetDespatchResponse(EDM_GetDespatchResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchResponseRequest", ReplyAction="GetDespatchResponseResponse")]
        System.Threading.Tasks.Task<EDM_GetDespatchResponseResponse> GetDespatchResponseAsync(EDM_GetDespatchResponseRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation MarkDespatchResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchResponseRequest", ReplyAction="MarkDespatchResponseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="MarkDespatchResponseRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_MarkDespatchResponseResponseMessage MarkDespatchResponse(EDM_MarkDespatchResponseRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="MarkDespatchResponseRequest", ReplyAction="MarkDespatchResponseResponse")]
        System.Threading.Tasks.Task<EDM_MarkDespatchResponseResponseMessage> MarkDespatchResponseAsync(EDM_MarkDespatchResponseRequestMessage request);
        
        // CODEGEN: Generating message contract since the operation GetDespatchSerial is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchSerialRequest", ReplyAction="GetDespatchSerialResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST_ERRORType), Action="GetDespatchSerialRequest", Name="RequestFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZallaNix.EIrsaliyeEDM.REQUEST))]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        EDM_GetDespatchSerialResponseMessage GetDespatchSerial(EDM_GetDespatchSerialRequestMessage request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDespatchSerialRequest", ReplyAction="GetDespatchSerialResponse")]
        System.Threading.Tasks.Task<EDM_GetDespatchSerialResponseMessage> GetDespatchSerialAsync(EDM_GetDespatchSerialRequestMessage request);
    }
}
