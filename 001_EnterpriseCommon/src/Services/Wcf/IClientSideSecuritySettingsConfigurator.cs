/*
 * Client-side WCF security contract: it fills in a ClientCredentials object and supplies the
 * EndpointIdentity for an endpoint address.
 */
using System.ServiceModel;
using System.ServiceModel.Description;

namespace Enterprise.Common.Services.Wcf
{
  public interface IClientSideSecuritySettingsConfigurator
  {
    void ConfigureClientCredentials(  ClientCredentials clientCredentials
                                   );

    EndpointIdentity GetEndpointIdentity(  string endpointAddress = ""
                                        );
  }
}
