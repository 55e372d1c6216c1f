namespace Enterprise.Common
{
    /// <summary>
    /// Gives the machine name, qualified as described below.
    /// </summary>
    public interface IFullMachineNameProvider
    {
        /// <summary>
        /// Возвращает полное имя компьютера. 
        /// Если компьтер в домене - FQDN
        /// Если не в домене - ComputerName + '.' + NetbiosDomainName
        /// </summary>
        string GetFullMachineName();
    }
}
