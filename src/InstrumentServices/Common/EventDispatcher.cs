/*
 * Runs queued work on one dedicated background thread that hosts a WPF Dispatcher loop, and builds
 * on it a broadcaster that hands an action to every subscribed WCF client. TaskDispatcher's
 * constructor starts the thread and blocks until the dispatcher exists. Invoke and BeginInvoke
 * then marshal delegates onto that thread, and Dispose shuts the loop down once.
 * WcfEventDispatcher keeps a lock-guarded subscriber list. Its privateDispatch queues threadWork
 * on the dispatcher thread, which walks a copy of the list, drops clients whose channel is no
 * longer Opened or whose action throws, and calls the action on the rest.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Threading;
using Keysight.Uxm.Platform.Logging;

namespace Keysight.InstrumentServices.Common
{
    public class TaskDispatcher : IDisposable
    {
        /// <summary>
        /// Null until the new thread has captured its dispatcher, and null again after Dispose; if
        /// creation fails it stays null and Invoke and BeginInvoke do nothing.
        /// </summary>
        protected Dispatcher taskDispatcher;
        protected static TraceSource Logger = TraceManager.Create("EventDispatcher");

        public TaskDispatcher(string name = null)
        {
            // Signalled from the new thread on both success and failure, so the Wait below cannot
            // block forever on a dispatcher that was never made.
            var dispatcherCreated = new ManualResetEventSlim(false);

            var dispatcherThread = new Thread(() =>
            {
                try
                {
                    // Dispatcher.CurrentDispatcher creates the dispatcher bound to the calling
                    // thread, so it has to be read here on the new thread and not in the
                    // constructor.
                    taskDispatcher = Dispatcher.CurrentDispatcher;
                    dispatcherCreated.Set();
                    // Blocks this thread pumping queued delegates until InvokeShutdown is called
                    // from localDispose.
                    Dispatcher.Run();
                }
                catch (Exception err)
                {
                    dispatcherCreated.Set();
                    Logger.Error(string.Format("TaskDispatcher::ctor() Unexpected Exception creating Dispatcher: {0}", err));
                }
            });

            if (name != null)
            {
                dispatcherThread.Name = name;
            }

            // A background thread does not keep the process alive if Dispose is never called.
            dispatcherThread.IsBackground = true;
            dispatcherThread.Start();
            dispatcherCreated.Wait();

            if (taskDispatcher != null)
            {
                taskDispatcher.UnhandledException += onUnhandledExceptions;
            }
        }

        // Abort throws this exception at the dispatcher thread if we use the threadpool to execute
        // a slow task.  Lets ignore it.
        private void onUnhandledExceptions(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Any other exception is left unhandled, continues out of Dispatcher.Run and is logged
            // by the thread's catch block.
            if (e.Exception is ThreadAbortException)
            {
                e.Handled = true;
            }
        }

        public void Invoke(Delegate m, params object[] args)
        {
            // Runs the delegate on the dispatcher thread; the caller blocks until it returns.
            taskDispatcher?.Invoke(m, args);
        }

        public void BeginInvoke(Delegate m, params object[] args)
        {
            // Queues the delegate and returns at once.
            taskDispatcher?.BeginInvoke(m, args);
        }

        public void Dispose()
        {
            localDispose(true);
            GC.SuppressFinalize(this);
        }

        protected void localDispose(bool disposing)
        {
            // The exchange lets only the first of repeated or concurrent calls shut the dispatcher
            // down and run the dipose hook; later calls find null.
            var disp = Interlocked.Exchange(ref taskDispatcher, null);
            if (disp != null)
            {
                // Ends Dispatcher.Run, so the dispatcher thread can exit.
                disp.InvokeShutdown();
                dipose(disposing);
            }
        }

        protected virtual void dipose(bool disposing)
        {
        }
    }

    // Generic base class for a publisher of events received via WCF.  WCF specific code is included here
    // because we want base objects and this is general enough to be shared.
    public abstract class WcfEventDispatcher<T> : TaskDispatcher where T : class
    {
        // list where we keep all event participant.
        private List<T> ClientsList;

        private object listLock = new object();
        public int ClientCount
        {
            get
            {
                return ClientsList.Count;
            }
        }


        protected WcfEventDispatcher()
            : base()
        {
            ClientsList = new List<T>();
        }

        public virtual void SubscribeClient(T client)
        {
            lock (listLock)
            {
                // Duplicates are skipped, so a client subscribed twice still receives each action
                // once.
                if (!ClientsList.Contains(client))
                {
                    ClientsList.Add(client);
                }
            }
        }

        public virtual void UnsubscribeClient(T client)
        {
            lock (listLock)
            {
                if (ClientsList.Contains(client))
                {
                    ClientsList.Remove(client);
                }
            }
        }

        public virtual void UnsubscribeAllClient()
        {
            lock (listLock)
            {
                ClientsList.Clear();
            }
        }

        public virtual bool Contains (T client)
        {
            lock (listLock)
            {
                return ClientsList.Contains(client);
            }
        }

        // This is the task that executes the action on each client.
        private void threadWork(Action<T> action)
        {
            try
            {
                List<T> clients = null;
                lock (listLock)
                {
                    // The copy lets actions run without holding the lock, and subscribe or
                    // unsubscribe calls made meanwhile, including the removals below, don't
                    // disturb this loop.
                    clients = ClientsList.ToList();
                }
                foreach (var item in clients)
                {
                    try
                    {
                        var iComm = item as ICommunicationObject;
                        // Closed or faulted channels are dropped instead of being called.
                        if (iComm.State != CommunicationState.Opened)
                        {
                            UnsubscribeClient(item);
                        }
                        else
                        {
                            action(item);
                        }
                    }
                    catch (Exception err) // catch any issues per client.
                    {
                        // A failing client is logged and removed without stopping delivery to the
                        // rest.
                        Logger.Error(string.Format("Removed client due to: {0}", err));
                        UnsubscribeClient(item);
                    }
                }
            }
            catch (Exception err) // Something unexpected.  lets bring it up.
            {
                Logger.Error(string.Format("Unhanded Exception: {0}", err));
                // Rethrown on the dispatcher thread, where it reaches the dispatcher's
                // UnhandledException handler.
                throw;
            }
        }

        protected void privateDispatch(Action<T> action)
        {
            // Returns before any client is called; actions run in queue order on the dispatcher
            // thread.
            BeginInvoke(new Action<Action<T>>(threadWork), action);
        }
    }
}
