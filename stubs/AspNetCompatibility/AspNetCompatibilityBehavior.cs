// Stand-in for IIS's ASP.NET compatibility mode, which Mono's WCF ignores: for each call it sets
// HttpContext.Current from the ASP.NET request that carried it, so the service can read its server variables.
// Mono keeps that request in internal types (HttpRequestContext.Context, AspNetHttpContextInfo.Source): reached by reflection.
// Registered in Web.config (behaviorExtensions and the default service behaviour).
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Web;

namespace AspNetCompatibility
{
    public class AspNetCompatibilityBehavior : IServiceBehavior, ICallContextInitializer
    {
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher endpointDispatcher in channelDispatcher.Endpoints)
                    foreach (DispatchOperation operation in endpointDispatcher.DispatchRuntime.Operations)
                        operation.CallContextInitializers.Add(this);
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters) { }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase) { }

        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            HttpContext previous = HttpContext.Current;
            object requestContext = OperationContext.Current.RequestContext;
            object contextInfo = requestContext.GetType().GetProperty("Context").GetValue(requestContext, null);
            HttpContext.Current = (HttpContext)contextInfo.GetType().GetProperty("Source").GetValue(contextInfo, null);
            return previous;
        }

        public void AfterInvoke(object correlationState)
        {
            HttpContext.Current = (HttpContext)correlationState;
        }
    }

    public class AspNetCompatibilityElement : BehaviorExtensionElement
    {
        public override Type BehaviorType { get { return typeof(AspNetCompatibilityBehavior); } }

        protected override object CreateBehavior() { return new AspNetCompatibilityBehavior(); }
    }
}
