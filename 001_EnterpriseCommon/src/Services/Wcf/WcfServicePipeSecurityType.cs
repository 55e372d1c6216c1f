/*
 * Security modes for a WCF pipe service; None is the default value.
 */
namespace Enterprise.Common.Services.Wcf
{
  public enum WcfServicePipeSecurityType
  {
    None,
    TransportSecured,
    FastSelfAuthorizing,
    ForLocalSessionLimitSystemAccess,
  }
}
