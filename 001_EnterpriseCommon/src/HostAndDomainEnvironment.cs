/*
 * Joins the DNS host name and the network domain name with a dot, recomputed on every access.
 */
using System.Net;
using System.Net.NetworkInformation;

namespace Enterprise.Common
{
  public static class HostAndDomainEnvironment
  {
    public static string FullMachineName
    {
      get { return Dns.GetHostName() + "." + IPGlobalProperties.GetIPGlobalProperties().DomainName; }
    }
  }
}
