// Stand-in for the instrument platform's licence utilities (ILicenseUtils), part of the licence
// service, which cannot be had: it configures no licence and refuses every call.
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Linq;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class LicenseUtilsService : ILicenseUtils
    {
        public void ConfigureService(string serviceName, XElement xLicenseNode)
        {
            throw new FaultException("No licence server is available");
        }

        public Task ConfigureServiceAsync(string serviceName, XElement xLicenseNode) => Sync.Run(() => ConfigureService(serviceName, xLicenseNode));
    }
}
