/*
 * Makes WCF take each service instance from a Unity container. Installed as a contract behavior,
 * it sets itself as the dispatch runtime's instance provider, and every instance request resolves
 * the stored interface type from the container.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Unity;

namespace Keysight.InstrumentServices.Common
{
    public class UnityInstanceProvider : IInstanceProvider, IContractBehavior
    {
        private readonly Unity.IUnityContainer container;
        private readonly Type resInterface;

        public UnityInstanceProvider(Unity.IUnityContainer container, Type resolutionInterface)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            this.container = container;
            resInterface = resolutionInterface;
        }

        public object GetInstance(InstanceContext instanceContext, Message message)
        {
            return GetInstance(instanceContext);
        }

        public object GetInstance(InstanceContext instanceContext)
        {
            // Each request resolves again; whether the object is new or shared depends on how the
            // type is registered in the container.
            return container.Resolve(resInterface);
        }

        /// <summary>
        /// Nothing is disposed here, so instance lifetime is left to the container.
        /// </summary>
        public void ReleaseInstance(InstanceContext instanceContext, object instance)
        {
        }

        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        /// <summary>
        /// This is the only contract behavior hook that acts; the others are empty.
        /// </summary>
        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
            dispatchRuntime.InstanceProvider = this;
        }

        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
        }
    }
}
