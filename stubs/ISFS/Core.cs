// Stand-in for the maker's ISFS.Core and ISFS.Service.Proxy libraries (outside code that can't be had):
// enum helpers, entity identifiers, the logger contract and the proxy factory the client code calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ISFS.Core
{
    public static class EnumExtensions
    {
        /// <summary>The [Description] text of an enum value, or its name when it has none.</summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attr = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attr != null ? attr.Description : value.ToString();
        }

        /// <summary>The enum value whose name or description matches the text (ignoring case); throws if none does.</summary>
        public static T GetValueFromNameOrDescription<T>(this string text)
        {
            foreach (Enum value in Enum.GetValues(typeof(T)))
                if (string.Equals(value.ToString(), text, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(value.GetDescription(), text, StringComparison.OrdinalIgnoreCase))
                    return (T)(object)value;
            throw new ArgumentException("'" + text + "' is neither a name nor a description of " + typeof(T).Name);
        }
    }

    /// <summary>Typed key of a stored entity.</summary>
    public class Identifier<TEntity>
    {
        public long Id { get; private set; }
        public Identifier(long id) { Id = id; }
        public override bool Equals(object obj) { var o = obj as Identifier<TEntity>; return o != null && o.Id == Id; }
        public override int GetHashCode() { return Id.GetHashCode(); }
    }

    public class Tuple<T1, T2>
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
        public Tuple(T1 item1, T2 item2) { Item1 = item1; Item2 = item2; }
    }

    public interface ILogger
    {
        void LogInfo(string message);
        void LogError(string message);
    }

    /// <summary>Logger that writes to System.Diagnostics.Trace.</summary>
    public class TraceLogger : ILogger
    {
        public void LogInfo(string message) { System.Diagnostics.Trace.WriteLine("INFO " + message); }
        public void LogError(string message) { System.Diagnostics.Trace.WriteLine("ERROR " + message); }
    }
}

namespace ISFS.Service.Proxy
{
    public interface IProxy<T>
    {
        void Call(Action<T> action);
        TResult Call<TResult>(Func<T, TResult> func);
    }

    /// <summary>
    /// Entry point of the proxy layer. The program sets Current once at start, e.g.
    /// <c>Proxy.Current = ISFS.Client.DSM.Facade.DsmFacade.CreateProxy("ISFSData.xml");</c>
    /// </summary>
    public class Proxy
    {
        public static Proxy Current { get; set; }
        public ProxyFactory Factory { get; private set; }
        public Proxy(ProxyFactory factory) { Factory = factory; }
    }

    /// <summary>Hands out proxies over the registered service objects; the first one that implements T serves T.</summary>
    public class ProxyFactory
    {
        private readonly List<object> _services;
        public ProxyFactory(params object[] services) { _services = services.ToList(); }

        public IProxy<T> CreateProxy<T>()
        {
            var service = _services.OfType<T>().FirstOrDefault();
            if (service == null)
                throw new InvalidOperationException("No service registered for " + typeof(T).FullName);
            return new LocalProxy<T>(service);
        }

        private class LocalProxy<T> : IProxy<T>
        {
            private readonly T _service;
            public LocalProxy(T service) { _service = service; }
            public void Call(Action<T> action) { lock (_service) action(_service); }
            public TResult Call<TResult>(Func<T, TResult> func) { lock (_service) return func(_service); }
        }
    }
}
