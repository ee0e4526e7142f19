/*
 * Tests how a StatusObserver follows the reporters it registers by name through a
 * StatusReporterManager. Its CurrentState is the highest-priority state among those reporters. One
 * test registers a name before its reporter exists, adds an optional reporter, and then steps
 * through the priority order. The other releases WaitWhile from a worker thread.
 */
using System.Threading;
using Keysight.InstrumentServices.Common.StatusReporting;
using Xunit;

namespace InstrumentServices.Tests
{
    public class StatusReportingTests
    {
        [Fact]
        public void ObserverFollowsItsReportersByPriority()
        {
            var manager = new StatusReporterManager();
            var observer = new StatusObserver("Observer", manager);
            // The name is registered before any reporter called Late exists, and the observer
            // still follows it once created; GetReporters keeps registration order.
            observer.RegisterReporter("Late");
            var a = new StatusReporter("A", manager);
            var optional = new StatusReporter("Optional", manager);
            observer.RegisterReporter("A");
            // Because this reporter is optional, its Halted state does not override the
            // Operational states of the others.
            observer.RegisterReporter("Optional", true);
            var late = new StatusReporter("Late", manager);

            Assert.Same(observer, manager.GetStatusObserver("Observer"));
            // GetStatusObserver returns null for a reporter's name, and TryGetReporterProxy
            // returns null for an unknown one.
            Assert.Null(manager.GetStatusObserver("A"));
            Assert.Null(manager.TryGetReporterProxy("Never"));
            Assert.Equal(new[] { "Late", "A", "Optional" }, observer.GetReporters());

            late.CurrentState = ComponentState.Operational;
            a.CurrentState = ComponentState.Operational;
            optional.CurrentState = ComponentState.Halted;
            Assert.Equal(ComponentState.Operational, observer.CurrentState);

            // Each state in turn, from the lowest priority up, while the other reporter keeps the
            // one before it.
            var order = new[]
            {
                ComponentState.Operational, ComponentState.NotInstalled, ComponentState.Unknown, ComponentState.Initializing,
                ComponentState.Unreachable, ComponentState.Inactive, ComponentState.Faulty, ComponentState.Halted,
            };
            // At i=1, a keeps Operational and late becomes NotInstalled, which the observer shows.
            // At i=2 the roles swap: late keeps NotInstalled and a becomes Unknown. Each step
            // shows that a state outranks the one before it.
            for (int i = 1; i < order.Length; i++)
            {
                var (higher, lower) = i % 2 == 0 ? (a, late) : (late, a);
                lower.CurrentState = order[i - 1];
                higher.CurrentState = order[i];
                Assert.Equal(order[i], observer.CurrentState);
            }
        }

        [Fact]
        public void WaitWhileIsReleasedByAChangeOnAnotherThread()
        {
            var manager = new StatusReporterManager();
            var observer = new StatusObserver("Observer", manager);
            var reporter = new StatusReporter("Reporter", manager);
            observer.RegisterReporter("Reporter");
            var worker = new Thread(() =>
            {
                Thread.Sleep(100);
                reporter.CurrentState = ComponentState.Operational;
            });
            worker.Start();
            // Blocks until the worker's change, made after about 100 ms, makes the predicate
            // false.
            observer.WaitWhile(() => observer.CurrentState != ComponentState.Operational);
            Assert.Equal(ComponentState.Operational, manager.GetReporterProxy("Reporter").CurrentState);
            worker.Join();
        }
    }
}
