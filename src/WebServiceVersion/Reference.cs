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
            return base.Channel.GetVersion(applicationName);
        }

        public string GetVersionString(string applicationName)
        {
            return base.Channel.GetVersionString(applicationName);
        }
    }
}
