// Stand-in for the instrument platform's deployment unit (IDeploymentUnit) and format status
// (IFormatStatus) services, which load formats onto the instrument's boards and cannot be had:
// the packages and formats it was given, and a callback to each subscribed client when formats
// change.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class DeploymentUnitService : IDeploymentUnit
    {
        private const string FormatChanges = "Changes", FormatChangeStart = "Start";
        private readonly Subscribers<string, IDeploymentUnitCallback> subscribers = new Subscribers<string, IDeploymentUnitCallback>();
        private readonly Dictionary<string, FormatPackage> packages = new Dictionary<string, FormatPackage>();
        private readonly Dictionary<string, FormatDescription> formats = new Dictionary<string, FormatDescription>();

        private IDeploymentUnitCallback Caller => OperationContext.Current.GetCallbackChannel<IDeploymentUnitCallback>();

        /// <summary>
        /// Restarting the boards is not emulated.
        /// </summary>
        public void Reboot(ResourceUsage[] UsageData)
        {
        }

        public string[] CreateDeploymentUnitGroup(ResourceUsage group, string[] deploymentUnit)
        {
            if (deploymentUnit == null)
                throw new FaultException<ArgumentNullException>(new ArgumentNullException(nameof(deploymentUnit)));
            foreach (var name in deploymentUnit)
                Find(formats, name);
            return deploymentUnit;
        }

        /// <summary>
        /// Starts the formats: the start subscribers are told first, then the change subscribers.
        /// </summary>
        public void StartFormat(FormatDescription[] decriptions)
        {
            subscribers.Notify(FormatChangeStart, callback => callback.OnFormatChangeStart(decriptions));
            lock (formats)
            {
                foreach (var format in decriptions)
                    formats[format.DeploymentUnitName] = format;
            }
            subscribers.Notify(FormatChanges, callback => callback.OnFormatChanges(decriptions));
        }

        /// <summary>
        /// Loads each package on its target deployment unit and starts its formats.
        /// </summary>
        public void LoadPackages(FormatPackage[] packages)
        {
            lock (this.packages)
            {
                foreach (var package in packages)
                    this.packages[package.TargetDeploymentUnit] = package;
            }
            StartFormat(packages.SelectMany(p => p.Formats ?? new FormatDescription[0]).ToArray());
        }

        public FormatPackage GetCurrentPackage(string DeploymentUnit)
        {
            return Find(packages, DeploymentUnit);
        }

        public FormatDescription GetFormatInfo(string DeployUnitName)
        {
            return Find(formats, DeployUnitName);
        }

        /// <summary>
        /// No delays are emulated: a started format has empty ones.
        /// </summary>
        public PlatformDelays GetPlatformDelays(string DeployUnitName)
        {
            Find(formats, DeployUnitName);
            return new PlatformDelays();
        }

        /// <summary>
        /// Ownership lives in the UXM array control; this service knows of none.
        /// </summary>
        public DeploymentUnitInfo[] GetAssignedDeploymentUnits(string AppId)
        {
            return new DeploymentUnitInfo[0];
        }

        private static T Find<T>(Dictionary<string, T> items, string deploymentUnit)
        {
            lock (items)
            {
                if (deploymentUnit == null || !items.TryGetValue(deploymentUnit, out var item))
                    throw new FaultException<InvalidDeploymentUnitFault>(new InvalidDeploymentUnitFault(), $"Deployment unit {deploymentUnit} not found");
                return item;
            }
        }

        public void SubscribeToFormatChanges() => subscribers.Add(FormatChanges, Caller);

        public void UnsubscribeFromFormatChanges() => subscribers.Remove(FormatChanges);

        public void SubscribeToFormatChangeStart() => subscribers.Add(FormatChangeStart, Caller);

        public void UnsubscribeFromFormatChangeStart() => subscribers.Remove(FormatChangeStart);

        public Task RebootAsync(ResourceUsage[] UsageData) => Sync.Run(() => Reboot(UsageData));

        public Task<string[]> CreateDeploymentUnitGroupAsync(ResourceUsage group, string[] deploymentUnit) => Task.FromResult(CreateDeploymentUnitGroup(group, deploymentUnit));

        public Task StartFormatAsync(FormatDescription[] decriptions) => Sync.Run(() => StartFormat(decriptions));

        public Task LoadPackagesAsync(FormatPackage[] packages) => Sync.Run(() => LoadPackages(packages));

        public Task<FormatPackage> GetCurrentPackageAsync(string DeploymentUnit) => Task.FromResult(GetCurrentPackage(DeploymentUnit));

        public Task<FormatDescription> GetFormatInfoAsync(string DeployUnitName) => Task.FromResult(GetFormatInfo(DeployUnitName));

        public Task<PlatformDelays> GetPlatformDelaysAsync(string DeployUnitName) => Task.FromResult(GetPlatformDelays(DeployUnitName));

        public Task<DeploymentUnitInfo[]> GetAssignedDeploymentUnitsAsync(string AppId) => Task.FromResult(GetAssignedDeploymentUnits(AppId));

        public Task SubscribeToFormatChangesAsync() => Sync.Run(SubscribeToFormatChanges);

        public Task UnsubscribeFromFormatChangesAsync() => Sync.Run(UnsubscribeFromFormatChanges);

        public Task SubscribeToFormatChangeStartAsync() => Sync.Run(SubscribeToFormatChangeStart);

        public Task UnsubscribeFromFormatChangeStartAsync() => Sync.Run(UnsubscribeFromFormatChangeStart);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class FormatStatusService : IFormatStatus
    {
        /// <summary>
        /// The state the format last reported.
        /// </summary>
        public ComponentState State { get; private set; }

        public void SetFormatState(ComponentState state)
        {
            State = state;
        }

        public Task SetFormatStateAsync(ComponentState state) => Sync.Run(() => SetFormatState(state));
    }
}
