/*
 * Implements the array-control callback contract with handlers that do nothing, so
 * reference-source changes, clock losses, array role changes and deployment-unit reassignments are
 * all received and ignored.
 */
namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    internal class DummyClusterControlEventHandler : Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IUxmArrayControlCallback {
        
        public void OnReferenceSourceChange(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ReferenceSource newReference) {
        }
        
        public void OnReferenceClockLoss() {
        }
        
        public void OnUxmArrayChange(int UnitID, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UnitRole role) {
        }
        
        /// <summary>
        /// The array is never read, so a null or empty argument is accepted without error.
        /// </summary>
        public void OnDeploymentUnitAssignmentChange(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.DeploymentUnitInfo[] changedDeploymentUnit) {
        }
    }
}
