/*
 * Exercises the shared helpers one at a time: the blocking SynchronizedQueue, Unity-backed WCF
 * hosting through UnityServiceHost and WcfUtils, the client list of WcfEventDispatcher, and the
 * licence fault factories. IGreeter, Greeting and Greeter form the smallest service whose reply
 * shows where its dependency came from. The hosting tests use port 5117.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;
using Keysight.InstrumentServices.Common;
using Keysight.Uxm.Platform.LicenseInterface;
using Unity;
using Xunit;

namespace InstrumentServices.Tests
{
    [ServiceContract]
    public interface IGreeter
    {
        [OperationContract]
        string Greet(string name);
    }

    /// <summary>
    /// Its default text differs from the one registered in the container, so a reply starting with
    /// "Hi" shows that the container supplied it.
    /// </summary>
    public class Greeting
    {
        public string Text = "Hello";
    }

    public class Greeter : IGreeter
    {
        private readonly Greeting greeting;

        public Greeter(Greeting greeting)
        {
            this.greeting = greeting;
        }

        public string Greet(string name) => $"{greeting.Text} {name}";
    }

    internal class GreeterDispatcher : WcfEventDispatcher<IGreeter>
    {
    }

    /// <summary>
    /// Tests in the same xUnit collection run one at a time, so the tests here and in
    /// PlatformClientTests that bind local ports never run alongside each other.
    /// </summary>
    [Collection("Ports")]
    public class CommonTests
    {
        [Fact]
        public void QueueReadersWaitForItemsAndWakeOnDispose()
        {
            using (var queue = new SynchronizedQueue<int>())
            {
                Assert.False(queue.TryDequeue(out _));
                var peek = Task.Run(() => queue.Peek());
                // The sleep lets the reader block on the empty queue before the item arrives, so
                // the waiting path is the one tested. Peek leaves the item in place, which is why
                // the count is one afterwards.
                Thread.Sleep(100);
                queue.Enqueue(5);
                Assert.Equal(5, peek.Result);
                Assert.Equal(1, queue.Count);
                Assert.Equal(5, queue.Dequeue());
                var dequeue = Task.Run(() => queue.Dequeue());
                Thread.Sleep(100);
                queue.Enqueue(6);
                Assert.Equal(6, dequeue.Result);
                Assert.Equal(0, queue.Count);
                // Dispose is expected to wake a reader that is still waiting. Task.Wait wraps the
                // reader's ObjectDisposedException in an AggregateException.
                var waiting = Task.Run(() => queue.Dequeue());
                Thread.Sleep(100);
                queue.Dispose();
                Assert.IsType<ObjectDisposedException>(Assert.Throws<AggregateException>(() => waiting.Wait()).InnerException);
                Assert.Throws<ObjectDisposedException>(() => queue.Enqueue(1));
            }
        }

        [Fact]
        public void UnityServiceHostResolvesEachInstanceFromTheContainer()
        {
            var container = new UnityContainer();
            container.RegisterInstance(new Greeting { Text = "Hi" });
            container.RegisterType<IGreeter, Greeter>();
            // The test expects the host to resolve Greeter from the container, so the registered
            // Greeting gives "Hi you" rather than "Hello you".
            var host = new UnityServiceHost(container, typeof(Greeter), typeof(IGreeter));
            host.AddServiceEndpoint(typeof(IGreeter), new NetTcpBinding(SecurityMode.None), "net.tcp://127.0.0.1:5117/IGreeter");
            host.Open();
            try
            {
                var channel = new ChannelFactory<IGreeter>(new NetTcpBinding(SecurityMode.None), "net.tcp://127.0.0.1:5117/IGreeter").CreateChannel();
                Assert.Equal("Hi you", channel.Greet("you"));
                WcfUtils.DisposeService(channel);
                Assert.Equal(CommunicationState.Closed, ((ICommunicationObject)channel).State);
            }
            finally
            {
                // Aborting in finally frees port 5117 even when an assertion fails.
                host.Abort();
            }
        }

        [Fact]
        public void CreateUnityWcfServicesAddsTheServiceAndItsMetadataEndpoints()
        {
            // The host is never opened, so no port is bound and only its description is read. The
            // metadata endpoint at the /mex address, with the IMetadataExchange contract, comes
            // first, then the service endpoint with a streamed net.tcp binding.
            var host = WcfUtils.CreateUnityWcfServices(new UnityContainer(), typeof(IGreeter), typeof(Greeter), "127.0.0.1", 5117);
            Assert.Equal(new[] { "net.tcp://127.0.0.1:5117/IGreeter/mex", "net.tcp://127.0.0.1:5117/IGreeter" },
                host.Description.Endpoints.Select(e => e.Address.Uri.ToString()));
            Assert.Equal(TransferMode.Streamed, ((NetTcpBinding)host.Description.Endpoints[1].Binding).TransferMode);
            Assert.NotNull(host.Description.Behaviors.Find<ServiceMetadataBehavior>());
            Assert.Equal(typeof(IMetadataExchange), host.Description.Endpoints[0].Contract.ContractType);
        }

        [Fact]
        public void EventDispatcherSubscribesEachClientOnce()
        {
            var dispatcher = new GreeterDispatcher();
            var first = new Greeter(new Greeting());
            var second = new Greeter(new Greeting());
            dispatcher.SubscribeClient(first);
            // The second subscription of the same instance is expected to be ignored, so three
            // calls leave two clients.
            dispatcher.SubscribeClient(first);
            dispatcher.SubscribeClient(second);
            Assert.Equal(2, dispatcher.ClientCount);
            dispatcher.UnsubscribeClient(first);
            Assert.False(dispatcher.Contains(first));
            Assert.True(dispatcher.Contains(second));
            dispatcher.UnsubscribeAllClient();
            Assert.Equal(0, dispatcher.ClientCount);
        }

        [Fact]
        public void LicenceFaultsCarryTheirReasonAndDetail()
        {
            var subscribed = LicenseFeatureAlreadySubscribedFault.NewLicenseFeatureAlreadySubscribedFault("LTE");
            Assert.Equal("Feature LTE already subscribed", subscribed.Reason.ToString());
            Assert.Equal("Feature LTE already subscribed", subscribed.Detail.ToString());
            var notFound = LicenseFeatureNotFoundFault.NewLicenseFeatureNotFoundFault("NR");
            Assert.Equal("NR", notFound.Detail.FeatureName);
            Assert.Equal("Feature NR not found", notFound.Detail.ToString());
            var connection = LicenseServerConnectionFault.NewLicenseServerConnectionFault("Server {0} down", "lic1");
            Assert.Equal("License server is not available", connection.Reason.ToString());
            Assert.Equal("Server lic1 down", connection.Detail.Message);
            // The template names a second argument that is not given, so the test expects
            // formatting it to fail.
            Assert.Throws<FormatException>(() => LicenseServerConnectionFault.NewLicenseServerConnectionFault("{1}", "x"));
        }
    }
}
