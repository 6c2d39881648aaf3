// Stand-in for Unity 2/3's lifetime managers: the LifetimeManager base that the project subclasses,
// and ContainerControlledLifetimeManager, one instance per container, disposed with it.
using System;
using System.Threading;
using Microsoft.Practices.ObjectBuilder2;

namespace Microsoft.Practices.Unity
{
    public abstract class LifetimeManager : ILifetimePolicy
    {
        public abstract object GetValue();

        public abstract void SetValue(object newValue);

        public abstract void RemoveValue();
    }

    /// <summary>
    /// A GetValue that finds no value keeps the lock until SetValue stores the new one (or the failed
    /// build releases it), so threads that resolve together get one instance.
    /// </summary>
    public class ContainerControlledLifetimeManager : LifetimeManager, IDisposable
    {
        private readonly object sync = new object();
        private object value;

        public override object GetValue()
        {
            Monitor.Enter(sync);
            var result = value;
            if (result != null)
                Monitor.Exit(sync);
            return result;
        }

        public override void SetValue(object newValue)
        {
            value = newValue;
            Release();
        }

        internal void Release()
        {
            if (Monitor.IsEntered(sync))
                Monitor.Exit(sync);
        }

        /// <summary>Disposes the held instance.</summary>
        public override void RemoveValue()
        {
            Dispose();
        }

        public void Dispose()
        {
            var disposable = value as IDisposable;
            value = null;
            if (disposable != null)
                disposable.Dispose();
        }
    }
}
