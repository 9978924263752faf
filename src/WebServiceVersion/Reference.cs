using System;
using System.Threading;

namespace MovieThumb.WebServiceVersion
{
    /// <summary>
    /// The version web service (SOAP 1.1, http://tempuri.org/); its address is the
    /// WebServiceVersionSoap endpoint in app.config.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://tempuri.org/", ConfigurationName = "WebServiceVersion.WebServiceVersionSoap")]
    public interface WebServiceVersionSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetVersion", ReplyAction = "*")]
        int GetVersion(string applicationName);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetVersionString", ReplyAction = "*")]
        string GetVersionString(string applicationName);
    }

    public partial class WebServiceVersionSoapClient : System.ServiceModel.ClientBase<WebServiceVersionSoap>, WebServiceVersionSoap
    {
        public WebServiceVersionSoapClient()
        {
        }

        public int GetVersion(string applicationName)
        {
            return WithoutSynchronizationContext(() => this.Channel.GetVersion(applicationName));
        }

        public string GetVersionString(string applicationName)
        {
            return WithoutSynchronizationContext(() => this.Channel.GetVersionString(applicationName));
        }

        /// <summary>
        /// Mono's channel at times completes a call through the caller's SynchronizationContext;
        /// on the UI thread, which is blocked in the call, the answer then waits until the send
        /// timeout. The calls are therefore made without one.
        /// </summary>
        private static T WithoutSynchronizationContext<T>(Func<T> call)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
