// Stand-in for the instrument platform's UXM array control (IUxmArrayControl) and handshake
// (IUxmHandshake) services, which drive the instrument's hardware and cannot be had: the unit's
// role, reference source and deployment unit owners it was given, and a callback to each
// subscribed client when they change.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UxmArrayControlService : IUxmArrayControl
    {
        private const string ReferenceSourceChanges = "ReferenceSource", UxmArrayChanges = "UxmArray";
        private readonly object stateLock = new object();
        private readonly Subscribers<string, IUxmArrayControlCallback> subscribers = new Subscribers<string, IUxmArrayControlCallback>();
        private readonly List<UxmElement> array = new List<UxmElement>();
        private readonly Dictionary<string, string> owners = new Dictionary<string, string>();
        private ReferenceSource reference;
        private UnitRole role = UnitRole.StandAlone;
        private uint unitId;

        private IUxmArrayControlCallback Caller => OperationContext.Current.GetCallbackChannel<IUxmArrayControlCallback>();

        /// <summary>
        /// Restarting the hardware is not emulated.
        /// </summary>
        public void Reboot()
        {
        }

        public void EnterUxmArray(int unitId, UnitRole role)
        {
            lock (stateLock)
            {
                if (array.Any(e => e.UnitId == unitId))
                    throw new FaultException<UnitAlreadyInUxmArrayFault>(new UnitAlreadyInUxmArrayFault(), $"Unit {unitId} is already in the UXM array");
                array.Add(new UxmElement { UnitId = unitId, Role = role });
                this.unitId = (uint)unitId;
                this.role = role;
            }
            subscribers.Notify(UxmArrayChanges, callback => callback.OnUxmArrayChange(unitId, role));
        }

        public void ExitUxmArray()
        {
            lock (stateLock)
            {
                array.RemoveAll(e => e.UnitId == unitId);
                role = UnitRole.StandAlone;
            }
            subscribers.Notify(UxmArrayChanges, callback => callback.OnUxmArrayChange((int)unitId, UnitRole.StandAlone));
        }

        public UnitRole GetUnitRole()
        {
            lock (stateLock)
                return role;
        }

        public void SetReferenceSource(ReferenceSource reference)
        {
            lock (stateLock)
                this.reference = reference;
            subscribers.Notify(ReferenceSourceChanges, callback => callback.OnReferenceSourceChange(reference));
        }

        public ReferenceSource GetReferenceSource()
        {
            lock (stateLock)
                return reference;
        }

        /// <summary>
        /// The oscillator follows the reference source.
        /// </summary>
        public OscillatorSource GetOscillatorSource()
        {
            return GetReferenceSource() == ReferenceSource.External ? OscillatorSource.External : OscillatorSource.Internal;
        }

        public void SubscribeToReferenceSourceChanges() => subscribers.Add(ReferenceSourceChanges, Caller);

        public void UnsubscribeFromReferenceSourceChanges() => subscribers.Remove(ReferenceSourceChanges);

        public void SubscribeToUxmArrayChanges() => subscribers.Add(UxmArrayChanges, Caller);

        public void UnsubscribeFromUxmArrayChanges() => subscribers.Remove(UxmArrayChanges);

        /// <summary>
        /// The stand-in's reference clock is never lost, so no subscriber is kept.
        /// </summary>
        public void SubscribeToReferenceClockLosses()
        {
        }

        public void UnsubscribeFromReferenceClockLosses()
        {
        }

        /// <summary>
        /// The deployment units that were assigned.
        /// </summary>
        public DeploymentUnitInfo[] GetDeploymentUnits()
        {
            lock (stateLock)
                return owners.Keys.Select(Info).ToArray();
        }

        private DeploymentUnitInfo Info(string name)
        {
            owners.TryGetValue(name, out var owner);
            return new DeploymentUnitInfo { DeploymentUnitName = name, OwnerApplicationId = owner };
        }

        public UxmElement[] GetUxmArrayInfo()
        {
            lock (stateLock)
                return array.ToArray();
        }

        public void AssignDeploymentUnits(string AppId, string[] DeployUnitName)
        {
            DeploymentUnitInfo[] changed;
            lock (stateLock)
            {
                foreach (var name in DeployUnitName)
                {
                    if (owners.TryGetValue(name, out var owner) && owner != AppId)
                        throw new FaultException<DeploymentUnitInUseFault>(new DeploymentUnitInUseFault(), $"Deployment unit {name} is used by {owner}");
                }
                foreach (var name in DeployUnitName)
                    owners[name] = AppId;
                changed = DeployUnitName.Select(Info).ToArray();
            }
            subscribers.Notify(UxmArrayChanges, callback => callback.OnDeploymentUnitAssignmentChange(changed));
        }

        public void UnassignDeploymentUnits(string AppId)
        {
            DeploymentUnitInfo[] changed;
            lock (stateLock)
            {
                var names = owners.Where(o => o.Value == AppId).Select(o => o.Key).ToList();
                names.ForEach(name => owners.Remove(name));
                changed = names.Select(Info).ToArray();
            }
            subscribers.Notify(UxmArrayChanges, callback => callback.OnDeploymentUnitAssignmentChange(changed));
        }

        public uint GetUnitId()
        {
            lock (stateLock)
                return unitId;
        }

        public void SetUnitId(uint unitId)
        {
            lock (stateLock)
                this.unitId = unitId;
        }

        public ChassisVersion GetChassisVersion()
        {
            return ChassisVersion.Uxm;
        }

        public Task RebootAsync() => Sync.Run(() => Reboot());

        public Task EnterUxmArrayAsync(int unitId, UnitRole role) => Sync.Run(() => EnterUxmArray(unitId, role));

        public Task ExitUxmArrayAsync() => Sync.Run(() => ExitUxmArray());

        public Task<UnitRole> GetUnitRoleAsync() => Task.FromResult(GetUnitRole());

        public Task SetReferenceSourceAsync(ReferenceSource reference) => Sync.Run(() => SetReferenceSource(reference));

        public Task<ReferenceSource> GetReferenceSourceAsync() => Task.FromResult(GetReferenceSource());

        public Task<OscillatorSource> GetOscillatorSourceAsync() => Task.FromResult(GetOscillatorSource());

        public Task SubscribeToReferenceSourceChangesAsync() => Sync.Run(SubscribeToReferenceSourceChanges);

        public Task UnsubscribeFromReferenceSourceChangesAsync() => Sync.Run(UnsubscribeFromReferenceSourceChanges);

        public Task SubscribeToUxmArrayChangesAsync() => Sync.Run(SubscribeToUxmArrayChanges);

        public Task UnsubscribeFromUxmArrayChangesAsync() => Sync.Run(UnsubscribeFromUxmArrayChanges);

        public Task SubscribeToReferenceClockLossesAsync() => Sync.Run(SubscribeToReferenceClockLosses);

        public Task UnsubscribeFromReferenceClockLossesAsync() => Sync.Run(UnsubscribeFromReferenceClockLosses);

        public Task<DeploymentUnitInfo[]> GetDeploymentUnitsAsync() => Task.FromResult(GetDeploymentUnits());

        public Task<UxmElement[]> GetUxmArrayInfoAsync() => Task.FromResult(GetUxmArrayInfo());

        public Task AssignDeploymentUnitsAsync(string AppId, string[] DeployUnitName) => Sync.Run(() => AssignDeploymentUnits(AppId, DeployUnitName));

        public Task UnassignDeploymentUnitsAsync(string AppId) => Sync.Run(() => UnassignDeploymentUnits(AppId));

        public Task<uint> GetUnitIdAsync() => Task.FromResult(GetUnitId());

        public Task SetUnitIdAsync(uint unitId) => Sync.Run(() => SetUnitId(unitId));

        public Task<ChassisVersion> GetChassisVersionAsync() => Task.FromResult(GetChassisVersion());
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UxmHandshakeService : IUxmHandshake
    {
        /// <summary>
        /// How many times an auxiliary unit was started.
        /// </summary>
        public int AuxiliaryStarts { get; private set; }

        public void StartAuxiliary()
        {
            AuxiliaryStarts++;
        }

        public Task StartAuxiliaryAsync() => Sync.Run(() => StartAuxiliary());
    }
}
