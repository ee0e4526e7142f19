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
        private readonly List<KeyValuePair<TKey, TCallback>> list = new List<KeyValuePair<TKey, TCallback>>();

        public void Add(TKey key, TCallback callback)
        {
            lock (list)
                list.Add(new KeyValuePair<TKey, TCallback>(key, callback));
        }

        public void Remove(TKey key, TCallback callback)
        {
            lock (list)
                list.RemoveAll(s => Equals(s.Key, key) && Equals(s.Value, callback));
        }

        /// <summary>
        /// Calls each callback subscribed to the key; one whose channel has closed is dropped.
        /// </summary>
        public void Notify(TKey key, Action<TCallback> call)
        {
            List<TCallback> callbacks;
            lock (list)
                callbacks = list.Where(s => Equals(s.Key, key)).Select(s => s.Value).ToList();
            foreach (var callback in callbacks)
            {
                Task.Run(() =>
                {
                    try
                    {
                        call(callback);
                    }
                    catch (CommunicationException)
                    {
                        Remove(key, callback);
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
