// Stand-in for the instrument platform's status service (IPlatformStatus on port 5115), which
// cannot be had: the states it was given, and a callback to each client subscribed to a component
// whose state changes.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PlatformStatusService : IPlatformStatus
    {
        private readonly Dictionary<string, ComponentState> states = new Dictionary<string, ComponentState>();
        private readonly Subscribers<string, IPlatformStatusCallback> subscribers = new Subscribers<string, IPlatformStatusCallback>();

        /// <summary>
        /// Sets a component's state and tells its subscribers.
        /// </summary>
        public void SetStatus(string componentName, ComponentState state)
        {
            lock (states)
                states[componentName] = state;
            subscribers.Notify(componentName, callback => callback.OnStatusChange(componentName, state));
        }

        public string[] GetReporters(string componentName)
        {
            lock (states)
                return states.Keys.Where(name => name.StartsWith(componentName)).ToArray();
        }

        public ComponentState GetStatus(string componentName)
        {
            lock (states)
                return states.TryGetValue(componentName, out var state) ? state : ComponentState.Unknown;
        }

        public void SubscribeToStatusChanges(string componentName)
        {
            subscribers.Add(componentName, OperationContext.Current.GetCallbackChannel<IPlatformStatusCallback>());
        }

        public void UnsubscribeFromStatusChanges(string componentName)
        {
            subscribers.Remove(componentName);
        }

        public Task<string[]> GetReportersAsync(string componentName) => Task.FromResult(GetReporters(componentName));

        public Task<ComponentState> GetStatusAsync(string componentName) => Task.FromResult(GetStatus(componentName));

        public Task SubscribeToStatusChangesAsync(string componentName) => Sync.Run(() => SubscribeToStatusChanges(componentName));

        public Task UnsubscribeFromStatusChangesAsync(string componentName) => Sync.Run(() => UnsubscribeFromStatusChanges(componentName));
    }
}
