/*
 * A WCF ServiceHost that adds a UnityInstanceProvider, built from the container and
 * resolutionInterface, to the behaviors of every contract the service type implements.
 */
using System;
using Unity;

using System.Runtime;
using System.ServiceModel;
using System.ServiceModel.Description;




namespace Keysight.InstrumentServices.Common {
    public class UnityServiceHost : ServiceHost {

        public UnityServiceHost(IUnityContainer container, Type serviceType, Type resolutionInterface) : base(serviceType) {

            if (container == null) throw new ArgumentNullException(nameof(container));

            foreach (ContractDescription c in this.ImplementedContracts.Values)
                c.Behaviors.Add(new UnityInstanceProvider(container, resolutionInterface));
        }
    }
}
