namespace PromoStandards.InvoiceService.Contract.v1 {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class getVoidedInvoicesResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", Order=0)]
        public PromoStandards.InvoiceService.Contract.v1.GetVoidedInvoicesResponse GetVoidedInvoicesResponse;

        public getVoidedInvoicesResponse1() {
        }

        public getVoidedInvoicesResponse1(PromoStandards.InvoiceService.Contract.v1.GetVoidedInvoicesResponse GetVoidedInvoicesResponse) {
            this.GetVoidedInvoicesResponse = GetVoidedInvoicesResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class InvoiceServiceClient : System.ServiceModel.ClientBase<PromoStandards.InvoiceService.Contract.v1.InvoiceService>, InvoiceService {
        
        public InvoiceServiceClient() {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoiceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PromoStandards.InvoiceService.Contract.v1.getInvoicesResponse1 PromoStandards.InvoiceService.Contract.v1.InvoiceService.getInvoices(PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1 request) {
            return base.Channel.getInvoices(request);
        }
        
        public PromoStandards.InvoiceService.Contract.v1.GetInvoicesResponse getInvoices(PromoStandards.InvoiceService.Contract.v1.GetInvoicesRequest GetInvoicesRequest) {
            PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1 inValue = new PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1();
            inValue.GetInvoicesRequest = GetInvoicesRequest;
            PromoStandards.InvoiceService.Contract.v1.getInvoicesResponse1 retVal = ((PromoStandards.InvoiceService.Contract.v1.InvoiceService)(this)).getInvoices(inValue);
            return retVal.GetInvoicesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PromoStandards.InvoiceService.Contract.v1.getVoidedInvoicesResponse1 PromoStandards.InvoiceService.Contract.v1.InvoiceService.getVoidedInvoices(PromoStandards.InvoiceService.Contract.v1.getVoidedInvoicesRequest1 request) {
            return base.Channel.getVoidedInvoices(request);
        }
        
        public PromoStandards.InvoiceService.Contract.v1.GetVoidedInvoicesResponse getVoidedInvoices(PromoStandards.InvoiceService.Contract.v1.GetVoidedInvoicesRequest GetVoidedInvoicesRequest) {
            PromoStandards.InvoiceService.Contract.v1.getVoidedInvoicesRequest1 inValue = new PromoStandards.InvoiceService.Contract.v1.getVoidedInvoicesRequest1();
            inValue.GetVoidedInvoicesRequest = GetVoidedInvoicesRequest;
            PromoStandards.InvoiceService.Contract.v1.getVoidedInvoicesResponse1 retVal = ((PromoStandards.InvoiceService.Contract.v1.InvoiceService)(this)).getVoidedInvoices(inValue);
            return retVal.GetVoidedInvoicesResponse;
        }
    }
}
