// Stand-in for the outside library's Inventec.Common.Repository: only the members that the SDA files call.
using System;
using System.Collections.Concurrent;

namespace Inventec.Common.Repository
{
    /// <summary>
    /// Hands out one shared instance per worker type, made on first use.
    /// </summary>
    public static class Worker
    {
        private static readonly ConcurrentDictionary<Type, object> workers = new ConcurrentDictionary<Type, object>();

        public static object Get<T>() where T : new()
        {
            return workers.GetOrAdd(typeof(T), t => new T());
        }
    }
}
