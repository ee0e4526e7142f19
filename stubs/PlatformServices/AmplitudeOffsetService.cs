// Stand-in for the instrument platform's amplitude offset service (IAmplitudeOffset), which
// corrects the instrument's RF paths and cannot be had: the offset points it was given, one table
// per transceiver, port and table, and a callback to each client subscribed to a table that
// changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AmplitudeOffsetService : IAmplitudeOffset
    {
        private readonly Dictionary<Tuple<Transceiver, TransceiverPort, AmplitudeOffsetTable>, SortedList<double, AmplitudeOffsetPoint>> tables =
            new Dictionary<Tuple<Transceiver, TransceiverPort, AmplitudeOffsetTable>, SortedList<double, AmplitudeOffsetPoint>>();
        private readonly Subscribers<Tuple<Transceiver, TransceiverPort, AmplitudeOffsetTable>, IAmplitudeOffsetCallback> subscribers =
            new Subscribers<Tuple<Transceiver, TransceiverPort, AmplitudeOffsetTable>, IAmplitudeOffsetCallback>();
        private bool enabled;

        /// <summary>
        /// The points of a table; a table with none is stored only when it is to be written.
        /// </summary>
        private SortedList<double, AmplitudeOffsetPoint> Table(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, bool store = false)
        {
            var key = Tuple.Create(transceiver, port, table);
            if (!tables.TryGetValue(key, out var points))
            {
                points = new SortedList<double, AmplitudeOffsetPoint>();
                if (store)
                    tables.Add(key, points);
            }
            return points;
        }

        private void Changed(IEnumerable<Tuple<Transceiver, TransceiverPort, AmplitudeOffsetTable>> keys)
        {
            foreach (var key in keys.ToList())
                subscribers.Notify(key, callback => callback.OnAmplitudeOffsetChange(key.Item1, key.Item2, key.Item3));
        }

        private void Reset(Func<Tuple<Transceiver, TransceiverPort, AmplitudeOffsetTable>, bool> which)
        {
            List<Tuple<Transceiver, TransceiverPort, AmplitudeOffsetTable>> keys;
            lock (tables)
            {
                keys = tables.Keys.Where(which).ToList();
                keys.ForEach(key => tables.Remove(key));
            }
            Changed(keys);
        }

        public void ResetAllTables() => Reset(key => true);

        public void ResetTransceiverTable(Transceiver transceiver) => Reset(key => key.Item1 == transceiver);

        public void ResetTable(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) =>
            Reset(key => key.Equals(Tuple.Create(transceiver, port, table)));

        public bool GetEnabled() => enabled;

        public void SetEnabled(bool value)
        {
            enabled = value;
        }

        public AmplitudeOffsetTable[] GetAvailableTables(Transceiver transceiver, TransceiverPort port)
        {
            return (AmplitudeOffsetTable[])Enum.GetValues(typeof(AmplitudeOffsetTable));
        }

        public void SetPoint(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint point)
        {
            SetPoints(transceiver, port, table, new[] { point });
        }

        public void SetPoints(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint[] points)
        {
            lock (tables)
            {
                var list = Table(transceiver, port, table, true);
                foreach (var point in points)
                    list[point.Frequency] = point;
            }
            Changed(new[] { Tuple.Create(transceiver, port, table) });
        }

        /// <summary>
        /// The point at the frequency; a frequency with no point is an InvalidAmplitudeOffsetTableFault.
        /// </summary>
        public AmplitudeOffsetPoint GetPoint(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, double frequency)
        {
            lock (tables)
            {
                if (!Table(transceiver, port, table).TryGetValue(frequency, out var point))
                    throw new FaultException<InvalidAmplitudeOffsetTableFault>(new InvalidAmplitudeOffsetTableFault(), $"No offset at {frequency} Hz");
                return point;
            }
        }

        public AmplitudeOffsetPoint[] GetPoints(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table)
        {
            lock (tables)
                return Table(transceiver, port, table).Values.ToArray();
        }

        public void SubscribeToStateChanges(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table)
        {
            subscribers.Add(Tuple.Create(transceiver, port, table), OperationContext.Current.GetCallbackChannel<IAmplitudeOffsetCallback>());
        }

        public void UnsubscribeToStateChanges(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table)
        {
            subscribers.Remove(Tuple.Create(transceiver, port, table));
        }

        public Task ResetAllTablesAsync() => Sync.Run(ResetAllTables);

        public Task ResetTransceiverTableAsync(Transceiver transceiver) => Sync.Run(() => ResetTransceiverTable(transceiver));

        public Task ResetTableAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) => Sync.Run(() => ResetTable(transceiver, port, table));

        public Task<bool> GetEnabledAsync() => Task.FromResult(GetEnabled());

        public Task SetEnabledAsync(bool value) => Sync.Run(() => SetEnabled(value));

        public Task<AmplitudeOffsetTable[]> GetAvailableTablesAsync(Transceiver transceiver, TransceiverPort port) => Task.FromResult(GetAvailableTables(transceiver, port));

        public Task SetPointAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint point) => Sync.Run(() => SetPoint(transceiver, port, table, point));

        public Task SetPointsAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint[] points) => Sync.Run(() => SetPoints(transceiver, port, table, points));

        public Task<AmplitudeOffsetPoint> GetPointAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, double frequency) => Task.FromResult(GetPoint(transceiver, port, table, frequency));

        public Task<AmplitudeOffsetPoint[]> GetPointsAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) => Task.FromResult(GetPoints(transceiver, port, table));

        public Task SubscribeToStateChangesAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) => Sync.Run(() => SubscribeToStateChanges(transceiver, port, table));

        public Task UnsubscribeToStateChangesAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) => Sync.Run(() => UnsubscribeToStateChanges(transceiver, port, table));
    }
}
