/*
 * Controls one Windows service by name. Start and stop go through ServiceController and wait up to
 * ten minutes for the target state. The startup type is changed by running sc config and checking
 * its exit code, and the logon account is read from WMI's Win32_Service class. The Try variants
 * turn a timeout into false and let other exceptions through.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Management;
using Enterprise.Common.Aop;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Utilities;
using TimeoutException = System.ServiceProcess.TimeoutException;

namespace Enterprise.Common
{
    public sealed class ServiceManager
    {
        private readonly string _serviceName;

        public ServiceManager([NotEmpty] string serviceName)
        {
            _serviceName = serviceName;
        }

        public void StartService()
        {
            SwitchServiceState(ServiceControllerStatus.Running, ServiceControllerStatus.StartPending, s => s.Start());
        }

        public void StopService()
        {
            SwitchServiceState(ServiceControllerStatus.Stopped, ServiceControllerStatus.StopPending, s => s.Stop());
        }

        public bool TryStartService()
        {
            return TrySwitchServiceState(StartService);
        }

        public bool TryStopService()
        {
            return TrySwitchServiceState(StopService);
        }

        /// <exception cref="System.ComponentModel.Win32Exception">An error occurred when accessing a system API.</exception>
        public void ChangeServiceStartupType(ServiceStartupType startupType)
        {
            // Quotes and backslashes are rejected because the name is placed inside a quoted sc
            // argument, where a quote would end it early.
            if (_serviceName != null && _serviceName.IndexOfAny(new[] { '"', '\\' }) >= 0)
            {
                throw new ArgumentException("Service name contains characters that are not allowed.");
            }
            // sc expects "start=" followed by a space and then the value; the value is the
            // description text of the startup type enum member.
            using (var process = new Process
            {
                StartInfo =
                {
                    FileName = "sc",
                    Arguments = "config \"" + _serviceName + "\" start= " + EnumDescription.TryGet(startupType),
                    CreateNoWindow = true,
                    UseShellExecute = false
                }
            })
            {
                // We should wait until process is exited because after call to ChangeServiceStartupType
                // user may call Dispose of current object and because of this process (and his standard output)
                // will not be written correctly
                process.Start();
                // A non-zero sc exit code is reported as an error.
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    // The exit code becomes the exception's NativeErrorCode, and its message is
                    // looked up from the system error text.
                    throw new System.ComponentModel.Win32Exception(process.ExitCode);
                }
            }
        }

        /// <summary>
        /// Enumerates every Win32_Service instance and compares names with ==, so the match is
        /// case-sensitive; an unknown service gives false and an empty login.
        /// </summary>
        public bool TryGetServiceAccountLogin(out string serviceAccountLogin)
        {
            using (var managementClass = GetManagementClass())
            {
                var instances = managementClass.GetInstances().ConvertAll<ManagementObject>(item => (ManagementObject)item);
                var serviceObject = instances.FirstOrDefault(service => service.GetPropertyValue("Name").ToString() == _serviceName);
                if (serviceObject == null)
                {
                    serviceAccountLogin = string.Empty;
                    return false;
                }
                serviceAccountLogin = serviceObject.GetPropertyValue("StartName").ToString();
                return true;
            }
        }

        /// <summary>
        /// The caller owns the returned class and disposes it.
        /// </summary>
        private static ManagementClass GetManagementClass()
        {
            var selectQuery = new ManagementClass("Win32_Service") {Options = {UseAmendedQualifiers = true}};
            return selectQuery;
        }

        /// <summary>
        /// Returns at once if the service is already in the target state, and only waits if a
        /// transition toward it is pending. Example: StartService on a StartPending service skips
        /// Start and waits for Running.
        /// </summary>
        private void SwitchServiceState(ServiceControllerStatus targetState, ServiceControllerStatus preTargetState, Action<ServiceController> switchAction)
        {
            using (var service = new ServiceController(_serviceName))
            {
                if (service.Status == targetState)
                {
                    return;
                }
                if (service.Status != preTargetState)
                {
                    switchAction(service);
                }
                // WaitForStatus throws System.ServiceProcess.TimeoutException after ten minutes,
                // which TrySwitchServiceState turns into false.
                service.WaitForStatus(targetState, TimeSpan.FromMinutes(10));
            }
        }

        /// <summary>
        /// Only the timeout is absorbed; other errors, such as an unknown service name, still
        /// throw.
        /// </summary>
        private static bool TrySwitchServiceState(Action switchAction)
        {
            try
            {
                switchAction();
            }
            catch (TimeoutException)
            {
                return false;
            }
            return true;
        }
    }
}
