// Stand-in for Unity 2/3's lifetime managers: the LifetimeManager base that the project subclasses,
// and ContainerControlledLifetimeManager, one instance per container, disposed with it.
using System;
using Microsoft.Practices.ObjectBuilder2;

namespace Microsoft.Practices.Unity
{
    public abstract class LifetimeManager : ILifetimePolicy
    {
        public abstract object GetValue();

        public abstract void SetValue(object newValue);

        public abstract void RemoveValue();
    }

    public class ContainerControlledLifetimeManager : LifetimeManager, IDisposable
    {
        private object value;

        public override object GetValue()
        {
            return value;
        }

        public override void SetValue(object newValue)
        {
            value = newValue;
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
