// Stand-in of the host framework (JalteZa.Components.Default) for the project's parts: the security
// token that a Create...Token step puts in the process data.
namespace JalteZa.Components.Default.Security
{
    using System;
    using System.Net;
    using System.Web.Services.Protocols;

    /// <summary>User name and password for the Notification Server; puts them on a SOAP proxy.</summary>
    [Serializable]
    public class ProxySecurityToken
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public void SetAuthentication(WebClientProtocol proxy)
        {
            proxy.Credentials = new NetworkCredential(UserName, Password);
        }
    }
}
