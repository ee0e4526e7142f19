/*
 * Derives one component state from the states of the reporters registered with it. Each
 * registration subscribes to that reporter's proxy, so any change triggers consolideStatus. That
 * method counts the states of the compulsory reporters only and picks one by a fixed priority.
 * Optional reporters are kept by name but never affect the result, and ChangeToOptional moves a
 * reporter out of the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Keysight.InstrumentServices.Common.StatusReporting
{
    // Vs StatusReporter - this class derives its own state (CurrentState) based each and every registered status reporter value.
    public class StatusObserver : StatusReporter, IStatusObserver, IDisposable
    {
        private class GeneratorInfo
        {
            public string name;
            // is this generator optional?
            public bool optional;
        }

        // list of all objects state aggregating into this status reporter.
        private readonly List<GeneratorInfo> generatorList;
        /// <summary>
        /// Returns the names of all registered reporters, compulsory and optional, as a new list.
        /// </summary>
        public virtual List<string> GetReporters()
        {
            return generatorList.Select(g => g.name).ToList();
        }

        /// <summary>
        /// Names of non-optional reporters, rebuilt under statusLock after each change so
        /// consolideStatus can iterate it while holding that lock.
        /// </summary>
        private string[] compulsoryGenerators = new string[0];

        public StatusObserver(string name, IStatusReporterManager statusMng) : base(name, statusMng)
        {
            generatorList = new List<GeneratorInfo>();

            // Stays Unknown until a compulsory reporter yields a different result.
            CurrentState = ComponentState.Unknown;
        }

        /// <summary>
        /// The same name can be added more than once; a duplicate only repeats its count, which
        /// cannot change the outcome because each check tests for a count above zero.
        /// </summary>
        public void RegisterReporter(string generator, bool optional = false)
        {
            var gen = new GeneratorInfo
            {
                name = generator,
                optional = optional,
            };
            generatorList.Add(gen);
            UpdateCompulsoryGenerators();
            var proxy = statusManager.GetReporterProxy(generator);
            // Every later change of that reporter recomputes this observer's state.
            proxy.StatusChanged += OnReporterStatusChange;
            consolideStatus();
        }

        protected virtual void OnReporterStatusChange(IStatusReporter sender, ComponentState newState)
        {
            consolideStatus();
        }

        protected virtual void ChangeToOptional(string reporter)
        {
            // Single throws if the name was never registered or is registered more than once.
            var g = generatorList.Single(s => s.name == reporter);
            g.optional = true;
            UpdateCompulsoryGenerators();
            consolideStatus();
        }

        private void UpdateCompulsoryGenerators()
        {
            var tmp = statusLock;
            // After Dispose the lock is null and the compulsory list is no longer refreshed.
            if (tmp != null)
            {
                lock (tmp)
                {
                    this.compulsoryGenerators = generatorList
                        .Where(g => g.optional == false)
                        .Select(g => g.name)
                        .ToArray();
                }
            }
        }

        // count of values of StateStatus enum
        static private int maxComponentValue = Enum.GetValues(typeof(ComponentState)).Cast<int>().Count();

        private void consolideStatus()
        {
            // One slot per ComponentState member, indexed by the state's integer value.
            var counters = new int[maxComponentValue];
            var tmp = statusLock;
            if (tmp != null)
            {
                lock (tmp)
                {
                    foreach (var reporterName in compulsoryGenerators)
                    {
                        var state = statusManager.GetReporterProxy(reporterName).CurrentState;
                        counters[(int)state]++;
                    }

                    // Checked in this priority order: Halted, Faulty, Inactive, Unreachable,
                    // Initializing, Unknown, NotInstalled, Operational. For example, compulsory
                    // reporters Operational, Initializing, Operational give Initializing, while
                    // Operational and Faulty give Faulty.
                    if (counters[(int)ComponentState.Halted] > 0)
                    {
                        CurrentState = ComponentState.Halted;
                        return;
                    }
                    if (counters[(int)ComponentState.Faulty] > 0)
                    {
                        CurrentState = ComponentState.Faulty;
                        return;
                    }
                    if (counters[(int)ComponentState.Inactive] > 0)
                    {
                        CurrentState = ComponentState.Inactive;
                        return;
                    }
                    if (counters[(int)ComponentState.Unreachable] > 0)
                    {
                        CurrentState = ComponentState.Unreachable;
                        return;
                    }
                    if (counters[(int)ComponentState.Initializing] > 0)
                    {
                        CurrentState = ComponentState.Initializing;
                        return;
                    }
                    if (counters[(int)ComponentState.Unknown] > 0)
                    {
                        CurrentState = ComponentState.Unknown;
                        return;
                    }
                    if (counters[(int)ComponentState.NotInstalled] > 0)
                    {
                        CurrentState = ComponentState.NotInstalled;
                        return;
                    }
                    // If no compulsory reporter is registered, or none is in a checked state,
                    // CurrentState keeps its previous value.
                    if (counters[(int)ComponentState.Operational] > 0)
                    {
                        CurrentState = ComponentState.Operational;
                        return;
                    }
                }
            }
        }
    }
}
