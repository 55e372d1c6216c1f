// Stand-in for the product's reactive-tests harness service (not part of this repo): it listens on
// loopback over WCF NetTcp, receives the events the application raises (IReactiveTestsApplicationFacade),
// keeps the test facades the application registers (IReactiveTestsFacadeRegistry) and lets a test
// wait for an event (IEventWaiter). Reliable sessions are off: Mono's NetTcpBinding has none.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Enterprise.Common.Logging.Reactive;

namespace ReactiveTestsHarness
{
    public sealed class ReactiveTestsHarnessStub : IReactiveTestsApplicationFacade, IReactiveTestsFacadeRegistry, IEventWaiter, IDisposable
    {
        private readonly List<ReactiveTestsEvent> _events = new List<ReactiveTestsEvent>();
        private readonly List<TestFacadeDescriptor> _registeredFacades = new List<TestFacadeDescriptor>();
        private readonly ServiceHost _host;

        /// <summary>
        /// One host with both contracts at the addresses the product's describer gives them, sharing
        /// one listener on the port (Mono binds a port once per process).
        /// </summary>
        public ReactiveTestsHarnessStub(int port = ReactiveTestsEndpointDescriber.ReactiveTestsPort)
        {
            var describer = new ReactiveTestsEndpointDescriber("localhost", "", port, false);
            _host = new ServiceHost(this);
            var behavior = _host.Description.Behaviors.Find<ServiceBehaviorAttribute>();
            behavior.InstanceContextMode = InstanceContextMode.Single;
            behavior.ConcurrencyMode = ConcurrencyMode.Multiple;
            var listenUri = new Uri("net.tcp://localhost:" + port + "/");
            var binding = describer.GetServiceBinding(typeof(IReactiveTestsApplicationFacade));
            foreach (var contract in new[] { typeof(IReactiveTestsApplicationFacade), typeof(IReactiveTestsFacadeRegistry) })
            {
                _host.AddServiceEndpoint(contract, binding, describer.GetServiceAddress(contract), listenUri);
            }
            _host.Open();
        }

        public TestFacadeDescriptor[] RegisteredFacades
        {
            get { lock (_registeredFacades) return _registeredFacades.ToArray(); }
        }

        public void RiseEvent(ReactiveTestsEvent eventToRise)
        {
            lock (_events)
            {
                _events.Add(eventToRise);
                Monitor.PulseAll(_events);
            }
        }

        public void RegisterTestFacade(TestFacadeDescriptor testFacadeDescriptor)
        {
            lock (_registeredFacades) _registeredFacades.Add(testFacadeDescriptor);
        }

        /// <summary>
        /// Takes the first received event that matches one of the descriptors, or, unless errors
        /// are ignored, the first error event; waits for one up to the timeout.
        /// </summary>
        public bool WaitEvent(EventWaitingParameters eventWaitingParameters, out ReactiveTestsEvent receivedEvent)
        {
            var deadline = DateTime.UtcNow + eventWaitingParameters.Timeout;
            lock (_events)
            {
                while (true)
                {
                    receivedEvent = _events.FirstOrDefault(received =>
                        eventWaitingParameters.EventDescriptors.Any(descriptor => descriptor.Equals(received.EventDescriptor))
                        || (!eventWaitingParameters.IgnoreErrors && received.EventSeverity == EventSeverity.Error));
                    if (receivedEvent != null)
                    {
                        _events.Remove(receivedEvent);
                        return true;
                    }
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                    {
                        return false;
                    }
                    Monitor.Wait(_events, left);
                }
            }
        }

        public void Dispose()
        {
            _host.Abort();
        }
    }
}
