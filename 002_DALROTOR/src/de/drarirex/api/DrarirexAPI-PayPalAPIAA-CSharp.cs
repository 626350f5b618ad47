namespace DALROTOR.de.drarirex.api {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionCodeType {
        
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("web-accept")]
        webaccept,
        
        cart,
        
        [System.Xml.Serialization.XmlEnumAttribute("send-money")]
        sendmoney,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-failed")]
        subscrfailed,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-cancel")]
        subscrcancel,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-payment")]
        subscrpayment,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-signup")]
        subscrsignup,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-eot")]
        subscreot,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-modify")]
        subscrmodify,
        
        [System.Xml.Serialization.XmlEnumAttribute("mercht-pmt")]
        merchtpmt,
        
        [System.Xml.Serialization.XmlEnumAttribute("mass-pay")]
        masspay,
        
        [System.Xml.Serialization.XmlEnumAttribute("virtual-terminal")]
        virtualterminal,
        
        [System.Xml.Serialization.XmlEnumAttribute("integral-evolution")]
        integralevolution,
        
        [System.Xml.Serialization.XmlEnumAttribute("express-checkout")]
        expresscheckout,
        
        [System.Xml.Serialization.XmlEnumAttribute("pro-hosted")]
        prohosted,
        
        [System.Xml.Serialization.XmlEnumAttribute("pro-api")]
        proapi,
        
        credit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionClassCodeType {
        
        All,
        
        Sent,
        
        Received,
        
        MassPay,
        
        MoneyRequest,
        
        FundsAdded,
        
        FundsWithdrawn,
        
        PayPalDebitCard,
        
        Referral,
        
        Fee,
        
        Subscription,
        
        Dividend,
        
        Billpay,
        
        Refund,
        
        CurrencyConversions,
        
        BalanceTransfer,
        
        Reversal,
        
        Shipping,
        
        BalanceAffecting,
        
        ECheck,
        
        ForcedPostTransaction,
        
        NonReferencedRefunds,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionStatusCodeType {
        
        Pending,
        
        Processing,
        
        Success,
        
        Denied,
        
        Reversed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentActionCodeType {
        
        None,
        
        Authorization,
        
        Sale,
        
        Order,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentCodeType {
        
        none,
        
        echeck,
        
        instant,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentStatusCodeType {
        
        None,
        
        Completed,
        
        Failed,
        
        Pending,
        
        Denied,
        
        Refunded,
        
        Reversed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Canceled-Reversal")]
        CanceledReversal,
        
        Processed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Partially-Refunded")]
        PartiallyRefunded,
        
        Voided,
        
        Expired,
        
        [System.Xml.Serialization.XmlEnumAttribute("In-Progress")]
        InProgress,
        
        Created,
        
        [System.Xml.Serialization.XmlEnumAttribute("Completed-Funds-Held")]
        CompletedFundsHeld,
        
        Instant,
        
        Delayed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PendingStatusCodeType {
        
        none,
        
        echeck,
        
        intl,
        
        verify,
        
        address,
        
        unilateral,
        
        other,
        
        upgrade,
        
        [System.Xml.Serialization.XmlEnumAttribute("multi-currency")]
        multicurrency,
        
        authorization,
        
        order,
        
        [System.Xml.Serialization.XmlEnumAttribute("payment-review")]
        paymentreview,
        
        [System.Xml.Serialization.XmlEnumAttribute("regulatory-review")]
        regulatoryreview,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PayPalUserStatusCodeType {
        
        verified,
        
        unverified,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentReasonType {
        
        None,
        
        Refund,
        
        ReturnShipment,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentCategoryType {
        
        InternationalShipping,
        
        LocalDelivery,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ebay:api:PayPalAPI", ConfigurationName="de.drarirex.api.PayPalAPIAAInterface")]
    public interface PayPalAPIAAInterface {
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoExpressCheckoutPaymentResponse DoExpressCheckoutPayment(DoExpressCheckoutPaymentRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoUATPExpressCheckoutPaymentResponse DoUATPExpressCheckoutPayment(DoUATPExpressCheckoutPaymentRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        SetAuthFlowParamResponse SetAuthFlowParam(SetAuthFlowParamRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetAuthDetailsResponse GetAuthDetails(GetAuthDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        SetAccessPermissionsResponse SetAccessPermissions(SetAccessPermissionsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        UpdateAccessPermissionsResponse UpdateAccessPermissions(UpdateAccessPermissionsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetAccessPermissionDetailsResponse GetAccessPermissionDetails(GetAccessPermissionDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetIncentiveEvaluationResponse GetIncentiveEvaluation(GetIncentiveEvaluationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        SetExpressCheckoutResponse SetExpressCheckout(SetExpressCheckoutRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        ExecuteCheckoutOperationsResponse ExecuteCheckoutOperations(ExecuteCheckoutOperationsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetExpressCheckoutDetailsResponse GetExpressCheckoutDetails(GetExpressCheckoutDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoDirectPaymentResponse DoDirectPayment(DoDirectPaymentRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        ManagePendingTransactionStatusResponse ManagePendingTransactionStatus(ManagePendingTransactionStatusRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoCancelResponse DoCancel(DoCancelRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoCaptureResponse DoCapture(DoCaptureRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoReauthorizationResponse DoReauthorization(DoReauthorizationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoVoidResponse DoVoid(DoVoidRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoAuthorizationResponse DoAuthorization(DoAuthorizationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        UpdateAuthorizationResponse UpdateAuthorization(UpdateAuthorizationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        SetCustomerBillingAgreementResponse SetCustomerBillingAgreement(SetCustomerBillingAgreementRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetBillingAgreementCustomerDetailsResponse GetBillingAgreementCustomerDetails(GetBillingAgreementCustomerDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        CreateBillingAgreementResponse CreateBillingAgreement(CreateBillingAgreementRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoReferenceTransactionResponse DoReferenceTransaction(DoReferenceTransactionRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoNonReferencedCreditResponse DoNonReferencedCredit(DoNonReferencedCreditRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoUATPAuthorizationResponse DoUATPAuthorization(DoUATPAuthorizationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        CreateRecurringPaymentsProfileResponse CreateRecurringPaymentsProfile(CreateRecurringPaymentsProfileRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetRecurringPaymentsProfileDetailsResponse GetRecurringPaymentsProfileDetails(GetRecurringPaymentsProfileDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        ManageRecurringPaymentsProfileStatusResponse ManageRecurringPaymentsProfileStatus(ManageRecurringPaymentsProfileStatusRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BillOutstandingAmountResponse BillOutstandingAmount(BillOutstandingAmountRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        UpdateRecurringPaymentsProfileResponse UpdateRecurringPaymentsProfile(UpdateRecurringPaymentsProfileRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        ReverseTransactionResponse ReverseTransaction(ReverseTransactionRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        ExternalRememberMeOptOutResponse ExternalRememberMeOptOut(ExternalRememberMeOptOutRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:ebay:api:PayPalAPI", ConfigurationName="de.drarirex.api.PayPalAPIInterface")]
    public interface PayPalAPIInterface {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        RefundTransactionResponse RefundTransaction(RefundTransactionRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        InitiateRecoupResponse InitiateRecoup(InitiateRecoupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        CompleteRecoupResponse CompleteRecoup(CompleteRecoupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        CancelRecoupResponse CancelRecoup(CancelRecoupRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetTransactionDetailsResponse GetTransactionDetails(GetTransactionDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BMCreateButtonResponse BMCreateButton(BMCreateButtonRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BMUpdateButtonResponse BMUpdateButton(BMUpdateButtonRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BMManageButtonStatusResponse BMManageButtonStatus(BMManageButtonStatusRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BMGetButtonDetailsResponse BMGetButtonDetails(BMGetButtonDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BMSetInventoryResponse BMSetInventory(BMSetInventoryRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BMGetInventoryResponse BMGetInventory(BMGetInventoryRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BMButtonSearchResponse BMButtonSearch(BMButtonSearchRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BillUserResponse BillUser(BillUserRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        TransactionSearchResponse TransactionSearch(TransactionSearchRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        MassPayResponse MassPay(MassPayRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        BillAgreementUpdateResponse BillAgreementUpdate(BillAgreementUpdateRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        AddressVerifyResponse AddressVerify(AddressVerifyRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        EnterBoardingResponse EnterBoarding(EnterBoardingRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetBoardingDetailsResponse GetBoardingDetails(GetBoardingDetailsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        CreateMobilePaymentResponse CreateMobilePayment(CreateMobilePaymentRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetMobileStatusResponse GetMobileStatus(GetMobileStatusRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        SetMobileCheckoutResponse SetMobileCheckout(SetMobileCheckoutRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        DoMobileCheckoutPaymentResponse DoMobileCheckoutPayment(DoMobileCheckoutPaymentRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetBalanceResponse GetBalance(GetBalanceRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractRequestType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractResponseType))]
        GetPalDetailsResponse GetPalDetails(GetPalDetailsRequest request);
    }
}
