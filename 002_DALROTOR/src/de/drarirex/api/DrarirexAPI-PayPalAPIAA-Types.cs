namespace DALROTOR.de.drarirex.api {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PayPalAPIInterfaceClient : System.ServiceModel.ClientBase<PayPalAPIInterface> {
        
        public PayPalAPIInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RefundTransactionResponseType RefundTransaction(ref CustomSecurityHeaderType RequesterCredentials, RefundTransactionReq RefundTransactionReq) {
            RefundTransactionRequest inValue = new RefundTransactionRequest();
            inValue.RequesterCredentials = RequesterCredentials;
            inValue.RefundTransactionReq = RefundTransactionReq;
            RefundTransactionResponse retVal = base.Channel.RefundTransaction(inValue);
            RequesterCredentials = retVal.RequesterCredentials;
            return retVal.RefundTransactionResponse1;
        }
        
        public GetTransactionDetailsResponseType GetTransactionDetails(ref CustomSecurityHeaderType RequesterCredentials, GetTransactionDetailsReq GetTransactionDetailsReq) {
            GetTransactionDetailsRequest inValue = new GetTransactionDetailsRequest();
            inValue.RequesterCredentials = RequesterCredentials;
            inValue.GetTransactionDetailsReq = GetTransactionDetailsReq;
            GetTransactionDetailsResponse retVal = base.Channel.GetTransactionDetails(inValue);
            RequesterCredentials = retVal.RequesterCredentials;
            return retVal.GetTransactionDetailsResponse1;
        }
        
        public TransactionSearchResponseType TransactionSearch(ref CustomSecurityHeaderType RequesterCredentials, TransactionSearchReq TransactionSearchReq) {
            TransactionSearchRequest inValue = new TransactionSearchRequest();
            inValue.RequesterCredentials = RequesterCredentials;
            inValue.TransactionSearchReq = TransactionSearchReq;
            TransactionSearchResponse retVal = base.Channel.TransactionSearch(inValue);
            RequesterCredentials = retVal.RequesterCredentials;
            return retVal.TransactionSearchResponse1;
        }
        
        public MassPayResponseType MassPay(ref CustomSecurityHeaderType RequesterCredentials, MassPayReq MassPayReq) {
            MassPayRequest inValue = new MassPayRequest();
            inValue.RequesterCredentials = RequesterCredentials;
            inValue.MassPayReq = MassPayReq;
            MassPayResponse retVal = base.Channel.MassPay(inValue);
            RequesterCredentials = retVal.RequesterCredentials;
            return retVal.MassPayResponse1;
        }
        
        public GetBalanceResponseType GetBalance(ref CustomSecurityHeaderType RequesterCredentials, GetBalanceReq GetBalanceReq) {
            GetBalanceRequest inValue = new GetBalanceRequest();
            inValue.RequesterCredentials = RequesterCredentials;
            inValue.GetBalanceReq = GetBalanceReq;
            GetBalanceResponse retVal = base.Channel.GetBalance(inValue);
            RequesterCredentials = retVal.RequesterCredentials;
            return retVal.GetBalanceResponse1;
        }
        
        public GetPalDetailsResponseType GetPalDetails(ref CustomSecurityHeaderType RequesterCredentials, GetPalDetailsReq GetPalDetailsReq) {
            GetPalDetailsRequest inValue = new GetPalDetailsRequest();
            inValue.RequesterCredentials = RequesterCredentials;
            inValue.GetPalDetailsReq = GetPalDetailsReq;
            GetPalDetailsResponse retVal = base.Channel.GetPalDetails(inValue);
            RequesterCredentials = retVal.RequesterCredentials;
            return retVal.GetPalDetailsResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RefundTransactionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public RefundTransactionReq RefundTransactionReq;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RefundTransactionResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RefundTransactionResponse", Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RefundTransactionResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public RefundTransactionResponseType RefundTransactionResponse1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTransactionDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetTransactionDetailsReq GetTransactionDetailsReq;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetTransactionDetailsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTransactionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetTransactionDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetTransactionDetailsResponseType GetTransactionDetailsResponse1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TransactionSearchRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public TransactionSearchReq TransactionSearchReq;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TransactionSearchResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TransactionSearchResponse", Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TransactionSearchResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public TransactionSearchResponseType TransactionSearchResponse1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MassPayRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public MassPayReq MassPayReq;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MassPayResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MassPayResponse", Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MassPayResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public MassPayResponseType MassPayResponse1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBalanceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetBalanceReq GetBalanceReq;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBalanceResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBalanceResponse", Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetBalanceResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetBalanceResponseType GetBalanceResponse1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPalDetailsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetPalDetailsReq GetPalDetailsReq;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetPalDetailsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public CustomSecurityHeaderType RequesterCredentials;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPalDetailsResponse", Namespace="urn:ebay:api:PayPalAPI", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GetPalDetailsResponse", Namespace="urn:ebay:api:PayPalAPI")]
        public GetPalDetailsResponseType GetPalDetailsResponse1;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoExpressCheckoutPaymentRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoExpressCheckoutPaymentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoUATPExpressCheckoutPaymentRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoUATPExpressCheckoutPaymentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetAuthFlowParamRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetAuthFlowParamResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAuthDetailsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAuthDetailsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetAccessPermissionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetAccessPermissionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAccessPermissionsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAccessPermissionsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAccessPermissionDetailsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAccessPermissionDetailsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetIncentiveEvaluationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetIncentiveEvaluationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetExpressCheckoutRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetExpressCheckoutResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExecuteCheckoutOperationsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExecuteCheckoutOperationsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetExpressCheckoutDetailsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetExpressCheckoutDetailsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoDirectPaymentRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoDirectPaymentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ManagePendingTransactionStatusRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ManagePendingTransactionStatusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoCancelRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoCancelResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoCaptureRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoCaptureResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoReauthorizationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoReauthorizationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoVoidRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoVoidResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoAuthorizationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoAuthorizationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAuthorizationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAuthorizationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCustomerBillingAgreementRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetCustomerBillingAgreementResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBillingAgreementCustomerDetailsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBillingAgreementCustomerDetailsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateBillingAgreementRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateBillingAgreementResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoReferenceTransactionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoReferenceTransactionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoNonReferencedCreditRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoNonReferencedCreditResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoUATPAuthorizationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoUATPAuthorizationResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRecurringPaymentsProfileRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRecurringPaymentsProfileResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRecurringPaymentsProfileDetailsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetRecurringPaymentsProfileDetailsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ManageRecurringPaymentsProfileStatusRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ManageRecurringPaymentsProfileStatusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BillOutstandingAmountRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BillOutstandingAmountResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateRecurringPaymentsProfileRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateRecurringPaymentsProfileResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReverseTransactionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReverseTransactionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExternalRememberMeOptOutRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExternalRememberMeOptOutResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitiateRecoupRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitiateRecoupResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CompleteRecoupRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CompleteRecoupResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelRecoupRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CancelRecoupResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMCreateButtonRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMCreateButtonResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMUpdateButtonRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMUpdateButtonResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMManageButtonStatusRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMManageButtonStatusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMGetButtonDetailsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMGetButtonDetailsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMSetInventoryRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMSetInventoryResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMGetInventoryRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMGetInventoryResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMButtonSearchRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BMButtonSearchResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BillUserRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BillUserResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BillAgreementUpdateRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BillAgreementUpdateResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddressVerifyRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddressVerifyResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EnterBoardingRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EnterBoardingResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBoardingDetailsRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetBoardingDetailsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateMobilePaymentRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateMobilePaymentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileStatusRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileStatusResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMobileCheckoutRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetMobileCheckoutResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoMobileCheckoutPaymentRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DoMobileCheckoutPaymentResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CustomSecurityHeaderType {
        
        public UserIdPasswordType Credentials { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class UserIdPasswordType {
        
        public string Username { get; set; }
        
        public string Password { get; set; }
        
        public string Signature { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public abstract partial class AbstractRequestType {
        
        public string Version { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public abstract partial class AbstractResponseType {
        
        public AckCodeType Ack { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public ErrorType[] Errors { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ErrorType {
        
        public string LongMessage { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrorCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AckCodeType {
        
        Success,
        
        Failure,
        
        Warning,
        
        SuccessWithWarning,
        
        FailureWithWarning,
        
        PartialSuccess,
        
        CustomCode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:CoreComponentTypes")]
    public partial class BasicAmountType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CurrencyCodeType currencyID { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CurrencyCodeType {
        AFA,
        
        ALL,
        
        DZD,
        
        ADP,
        
        AOA,
        
        ARS,
        
        AMD,
        
        AWG,
        
        AZM,
        
        BSD,
        
        BHD,
        
        BDT,
        
        BBD,
        
        BYR,
        
        BZD,
        
        BMD,
        
        BTN,
        
        INR,
        
        BOV,
        
        BOB,
        
        BAM,
        
        BWP,
        
        BRL,
        
        BND,
        
        BGL,
        
        BGN,
        
        BIF,
        
        KHR,
        
        CAD,
        
        CVE,
        
        KYD,
        
        XAF,
        
        CLF,
        
        CLP,
        
        CNY,
        
        COP,
        
        KMF,
        
        CDF,
        
        CRC,
        
        HRK,
        
        CYP,
        
        CZK,
        
        DKK,
        
        DJF,
        
        DOP,
        
        TPE,
        
        ECV,
        
        ECS,
        
        EGP,
        
        SVC,
        
        ERN,
        
        EEK,
        
        ETB,
        
        FKP,
        
        FJD,
        
        GMD,
        
        GEL,
        
        GHC,
        
        GIP,
        
        GTQ,
        
        GNF,
        
        GWP,
        
        GYD,
        
        HTG,
        
        HNL,
        
        HKD,
        
        HUF,
        
        ISK,
        
        IDR,
        
        IRR,
        
        IQD,
        
        ILS,
        
        JMD,
        
        JPY,
        
        JOD,
        
        KZT,
        
        KES,
        
        AUD,
        
        KPW,
        
        KRW,
        
        KWD,
        
        KGS,
        
        LAK,
        
        LVL,
        
        LBP,
        
        LSL,
        
        LRD,
        
        LYD,
        
        CHF,
        
        LTL,
        
        MOP,
        
        MKD,
        
        MGF,
        
        MWK,
        
        MYR,
        
        MVR,
        
        MTL,
        
        EUR,
        
        MRO,
        
        MUR,
        
        MXN,
        
        MXV,
        
        MDL,
        
        MNT,
        
        XCD,
        
        MZM,
        
        MMK,
        
        ZAR,
        
        NAD,
        
        NPR,
        
        ANG,
        
        XPF,
        
        NZD,
        
        NIO,
        
        NGN,
        
        NOK,
        
        OMR,
        
        PKR,
        
        PAB,
        
        PGK,
        
        PYG,
        
        PEN,
        
        PHP,
        
        PLN,
        
        USD,
        
        QAR,
        
        ROL,
        
        RUB,
        
        RUR,
        
        RWF,
        
        SHP,
        
        WST,
        
        STD,
        
        SAR,
        
        SCR,
        
        SLL,
        
        SGD,
        
        SKK,
        
        SIT,
        
        SBD,
        
        SOS,
        
        LKR,
        
        SDD,
        
        SRG,
        
        SZL,
        
        SEK,
        
        SYP,
        
        TWD,
        
        TJS,
        
        TZS,
        
        THB,
        
        XOF,
        
        TOP,
        
        TTD,
        
        TND,
        
        TRY,
        
        TMM,
        
        UGX,
        
        UAH,
        
        AED,
        
        GBP,
        
        USS,
        
        USN,
        
        UYU,
        
        UZS,
        
        VUV,
        
        VEB,
        
        VND,
        
        MAD,
        
        YER,
        
        YUM,
        
        ZMK,
        
        ZWD,
        
        CustomCode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ReceiverInfoCodeType {
        
        EmailAddress,
        
        UserID,
        
        PhoneNumber,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum RefundType {
        
        Other,
        
        Full,
        
        Partial,
        
        ExternalDispute,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AddressStatusCodeType {
        
        None,
        
        Confirmed,
        
        Unconfirmed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ReversalReasonCodeType {
        
        none,
        
        chargeback,
        
        guarantee,
        
        [System.Xml.Serialization.XmlEnumAttribute("buyer-complaint")]
        buyercomplaint,
        
        refund,
        
        other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBalanceReq {
        
        public GetBalanceRequestType GetBalanceRequest { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBalanceRequestType : AbstractRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetBalanceResponseType : AbstractResponseType {
        
        public BasicAmountType Balance { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetPalDetailsReq {
        
        public GetPalDetailsRequestType GetPalDetailsRequest { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetPalDetailsRequestType : AbstractRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetPalDetailsResponseType : AbstractResponseType {
        
        public string Pal { get; set; }
        
        public string Locale { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ebay:api:PayPalAPI")]
    public partial class MassPayReq {
        
        public MassPayRequestType MassPayRequest { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class MassPayRequestType : AbstractRequestType {
        
        public ReceiverInfoCodeType ReceiverType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("MassPayItem")]
        public MassPayRequestItemType[] MassPayItem { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class MassPayRequestItemType {
        
        public string ReceiverEmail { get; set; }
        
        public BasicAmountType Amount { get; set; }
        
        public string Note { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class MassPayResponseType : AbstractResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ebay:api:PayPalAPI")]
    public partial class RefundTransactionReq {
        
        public RefundTransactionRequestType RefundTransactionRequest { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class RefundTransactionRequestType : AbstractRequestType {
        
        public string TransactionID { get; set; }
        
        public RefundType RefundType { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundTypeSpecified { get; set; }
        
        public BasicAmountType Amount { get; set; }
        
        public string Memo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class RefundTransactionResponseType : AbstractResponseType {
        
        public string RefundTransactionID { get; set; }
        
        public BasicAmountType NetRefundAmount { get; set; }
        
        public BasicAmountType FeeRefundAmount { get; set; }
        
        public BasicAmountType GrossRefundAmount { get; set; }
        
        public BasicAmountType TotalRefundedAmount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetTransactionDetailsReq {
        
        public GetTransactionDetailsRequestType GetTransactionDetailsRequest { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetTransactionDetailsRequestType : AbstractRequestType {
        
        public string TransactionID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class GetTransactionDetailsResponseType : AbstractResponseType {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
        public PaymentTransactionType PaymentTransactionDetails { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:ebay:api:PayPalAPI")]
    public partial class TransactionSearchReq {
        
        public TransactionSearchRequestType TransactionSearchRequest { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class TransactionSearchRequestType : AbstractRequestType {
        
        public System.DateTime StartDate { get; set; }
        
        public System.DateTime EndDate { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified { get; set; }
        
        public string TransactionID { get; set; }
        
        public PaymentTransactionClassCodeType TransactionClass { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionClassSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    public partial class TransactionSearchResponseType : AbstractResponseType {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentTransactions", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public PaymentTransactionSearchResultType[] PaymentTransactions { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PaymentTransactionSearchResultType {
        
        public System.DateTime Timestamp { get; set; }
        
        public string Timezone { get; set; }
        
        public string Type { get; set; }
        
        public string Payer { get; set; }
        
        public string PayerDisplayName { get; set; }
        
        public string TransactionID { get; set; }
        
        public string Status { get; set; }
        
        public BasicAmountType GrossAmount { get; set; }
        
        public BasicAmountType FeeAmount { get; set; }
        
        public BasicAmountType NetAmount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PaymentTransactionType {
        
        public ReceiverInfoType ReceiverInfo { get; set; }
        
        public PayerInfoType PayerInfo { get; set; }
        
        public PaymentInfoType PaymentInfo { get; set; }
        
        public PaymentItemInfoType PaymentItemInfo { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ReceiverInfoType {
        
        public string Receiver { get; set; }
        
        public string ReceiverID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PayerInfoType {
        
        public string Payer { get; set; }
        
        public string PayerID { get; set; }
        
        public PayPalUserStatusCodeType PayerStatus { get; set; }
        
        public AddressType Address { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class AddressType {
        
        public string Name { get; set; }
        
        public string Street1 { get; set; }
        
        public string Street2 { get; set; }
        
        public string CityName { get; set; }
        
        public string CountryName { get; set; }
        
        public string PostalCode { get; set; }
        
        public AddressStatusCodeType AddressStatus { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PaymentInfoType {
        
        public string TransactionID { get; set; }
        
        public PaymentTransactionCodeType TransactionType { get; set; }
        
        public PaymentCodeType PaymentType { get; set; }
        
        public System.Nullable<System.DateTime> PaymentDate { get; set; }
        
        public BasicAmountType GrossAmount { get; set; }
        
        public BasicAmountType FeeAmount { get; set; }
        
        public PaymentStatusCodeType PaymentStatus { get; set; }
        
        public PendingStatusCodeType PendingReason { get; set; }
        
        public ReversalReasonCodeType ReasonCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PaymentItemInfoType {
        
        public string InvoiceID { get; set; }
        
        public string Custom { get; set; }
        
        public string Memo { get; set; }
        
        public string SalesTax { get; set; }
    }
}
