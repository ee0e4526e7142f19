// Stand-in for the instrument platform's services, which cannot be had: the callback channels
// subscribed to each key, told of a change on a thread of their own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;

namespace PlatformServices
{
    public class Subscribers<TKey, TCallback>
    {
        private readonly List<Tuple<TKey, string, TCallback>> list = new List<Tuple<TKey, string, TCallback>>();

        /// <summary>
        /// Subscribes the calling session to the key.
        /// </summary>
        public void Add(TKey key, TCallback callback)
        {
            lock (list)
                list.Add(Tuple.Create(key, OperationContext.Current.SessionId, callback));
        }

        /// <summary>
        /// Unsubscribes the calling session from the key. Its callback object differs from call to
        /// call, so the session tells the subscription.
        /// </summary>
        public void Remove(TKey key)
        {
            var session = OperationContext.Current.SessionId;
            lock (list)
                list.RemoveAll(s => Equals(s.Item1, key) && s.Item2 == session);
        }

        /// <summary>
        /// Calls each callback subscribed to the key; one whose channel has closed is dropped.
        /// </summary>
        public void Notify(TKey key, Action<TCallback> call)
        {
            List<Tuple<TKey, string, TCallback>> subscriptions;
            lock (list)
                subscriptions = list.Where(s => Equals(s.Item1, key)).ToList();
            foreach (var subscription in subscriptions)
            {
                Task.Run(() =>
                {
                    try
                    {
                        call(subscription.Item3);
                    }
                    catch (CommunicationException)
                    {
                        lock (list)
                            list.Remove(subscription);
                    }
                });
            }
        }
    }

    /// <summary>
    /// Runs the synchronous form of an operation for its Task-based form, on the caller's thread
    /// so that the operation context stays.
    /// </summary>
    public static class Sync
    {
        public static Task Run(Action operation)
        {
            operation();
            return Task.CompletedTask;
        }
    }
}
