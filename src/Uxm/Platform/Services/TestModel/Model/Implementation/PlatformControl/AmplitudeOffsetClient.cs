namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AmplitudeOffsetClient : System.ServiceModel.DuplexClientBase<IAmplitudeOffset>, IAmplitudeOffset {
        
        /// <remarks/>
        public AmplitudeOffsetClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        /// <remarks/>
        public AmplitudeOffsetClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        /// <remarks/>
        public AmplitudeOffsetClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public AmplitudeOffsetClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public AmplitudeOffsetClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        /// <remarks/>
        public void ResetAllTables() {
            base.Channel.ResetAllTables();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task ResetAllTablesAsync() {
            return base.Channel.ResetAllTablesAsync();
        }
        
        /// <remarks/>
        public void ResetTransceiverTable(Transceiver transceiver) {
            base.Channel.ResetTransceiverTable(transceiver);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task ResetTransceiverTableAsync(Transceiver transceiver) {
            return base.Channel.ResetTransceiverTableAsync(transceiver);
        }
        
        /// <remarks/>
        public void ResetTable(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            base.Channel.ResetTable(transceiver, port, table);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task ResetTableAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            return base.Channel.ResetTableAsync(transceiver, port, table);
        }
        
        /// <remarks/>
        public bool GetEnabled() {
            return base.Channel.GetEnabled();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<bool> GetEnabledAsync() {
            return base.Channel.GetEnabledAsync();
        }
        
        /// <remarks/>
        public void SetEnabled(bool value) {
            base.Channel.SetEnabled(value);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task SetEnabledAsync(bool value) {
            return base.Channel.SetEnabledAsync(value);
        }
        
        /// <remarks/>
        public AmplitudeOffsetTable[] GetAvailableTables(Transceiver transceiver, TransceiverPort port) {
            return base.Channel.GetAvailableTables(transceiver, port);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<AmplitudeOffsetTable[]> GetAvailableTablesAsync(Transceiver transceiver, TransceiverPort port) {
            return base.Channel.GetAvailableTablesAsync(transceiver, port);
        }
        
        /// <remarks/>
        public void SetPoint(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint point) {
            base.Channel.SetPoint(transceiver, port, table, point);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task SetPointAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint point) {
            return base.Channel.SetPointAsync(transceiver, port, table, point);
        }
        
        /// <remarks/>
        public void SetPoints(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint[] points) {
            base.Channel.SetPoints(transceiver, port, table, points);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task SetPointsAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, AmplitudeOffsetPoint[] points) {
            return base.Channel.SetPointsAsync(transceiver, port, table, points);
        }
        
        /// <remarks/>
        public AmplitudeOffsetPoint GetPoint(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, double frequency) {
            return base.Channel.GetPoint(transceiver, port, table, frequency);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<AmplitudeOffsetPoint> GetPointAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table, double frequency) {
            return base.Channel.GetPointAsync(transceiver, port, table, frequency);
        }
        
        /// <remarks/>
        public AmplitudeOffsetPoint[] GetPoints(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            return base.Channel.GetPoints(transceiver, port, table);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<AmplitudeOffsetPoint[]> GetPointsAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            return base.Channel.GetPointsAsync(transceiver, port, table);
        }
        
        /// <remarks/>
        public void SubscribeToStateChanges(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            base.Channel.SubscribeToStateChanges(transceiver, port, table);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task SubscribeToStateChangesAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            return base.Channel.SubscribeToStateChangesAsync(transceiver, port, table);
        }
        
        /// <remarks/>
        public void UnsubscribeToStateChanges(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            base.Channel.UnsubscribeToStateChanges(transceiver, port, table);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task UnsubscribeToStateChangesAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) {
            return base.Channel.UnsubscribeToStateChangesAsync(transceiver, port, table);
        }
    }
}
