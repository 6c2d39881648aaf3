/*
 * Carries the Unity container for one line of service execution and keeps one context as current
 * per web request or per logical call flow. Every storage member checks HttpContext.Current first
 * and falls back to CallContext when there is no request. Set installs a context as current and
 * returns a scope that restores the previous one. The Create and Copy methods derive new contexts
 * with other containers, and those contexts share the same App.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;

namespace EVROLIN.App
{
    /// <summary>
    /// Контекст выполнения сервиса
    /// </summary>
    public class ServiceContext
    {
        /// <summary>
        /// Текущее приложение в контексте
        /// </summary>
        public ServiceContext App { get; private set; }

        public IUnityContainer Unity { get; private set; }

        public ServiceContext(ServiceContext application, IUnityContainer unity)
        {
            Unity = unity;
            // A null application makes this context its own App. A root context therefore points
            // at itself, and every context derived from it inherits that root.
            App = application ?? this;
        }

        public void RemoveDataItem(string name)
        {

            // Outside a request the slot is set to null rather than freed, and ContainsDataItem
            // then reports it as absent.
            if (HttpContext.Current != null)
                HttpContext.Current.Items.Remove(name);
            else
                System.Runtime.Remoting.Messaging.CallContext.SetData(name, null);
        }

        public bool ContainsDataItem(string name)
        {
            // In the CallContext branch a stored null counts as missing.
            // HttpContext.Items.Contains checks only the key.
            if (HttpContext.Current != null)
                return HttpContext.Current.Items.Contains(name);
            else return System.Runtime.Remoting.Messaging.CallContext.GetData(name) != null;
        }

        public object GetDataItem(string name)
        {
            if (HttpContext.Current != null)
                return HttpContext.Current.Items[name];
            else return System.Runtime.Remoting.Messaging.CallContext.GetData(name);
        }

        public  void SetDataItem(string name, object value)
        {
            // CallContext.SetData, unlike the LogicalSetData used for the current context, does
            // not flow to threads or tasks started from this one.
            if (HttpContext.Current != null)
                HttpContext.Current.Items[name] = value;
            else System.Runtime.Remoting.Messaging.CallContext.SetData(name, value);
        }

        /// <summary>
        /// Выполняет копирование контекста для потока
        /// </summary>
        public ServiceContext CreateSoleThreadContext()
        { 
            // The child is created from the container registered under the name "SoleThread" in
            // this context's container, not from this container itself.
            IUnityContainer childContainer = this.Unity.Resolve<IUnityContainer>("SoleThread").CreateChildContainer();
            return new ServiceContext(this.App, childContainer);
        }

        /// <summary>
        /// Выполняет копирование контекста для работы с шиной сообщений
        /// </summary>
        public ServiceContext CreateBusContext()
        {
            IUnityContainer childContainer = this.Unity.Resolve<IUnityContainer>("Bus").CreateChildContainer();
            return new ServiceContext(this.App, childContainer);
        }

        /// <summary>
        /// Выполняет копирование контекста с созданием новой дочерней фабрики
        /// </summary>
        public ServiceContext Copy()
        {
            // Registrations in the current container stay visible to the child. Registrations
            // added to the child do not affect this context.
            return new ServiceContext(this.App, this.Unity.CreateChildContainer());
        }

        /// <summary>
        /// Выполняет копирование контекста с указанной фабрикой
        /// </summary>
        public ServiceContext Copy(IUnityContainer container)
        {
            return new ServiceContext(this.App, container);
        }

        /// <summary>
        /// Очищает состояние контекста
        /// </summary>
        public static void Clear()
        {
            if (System.Web.HttpContext.Current != null)
            {
                if (System.Web.HttpContext.Current.Items.Contains("ServiceContext"))
                    System.Web.HttpContext.Current.Items.Remove("ServiceContext");
            }
            else
            {
                // Outside a request this frees the slot that Set filled through LogicalSetData.
                System.Runtime.Remoting.Messaging.CallContext.FreeNamedDataSlot("ServiceContext");
            }
        }

        /// <summary>
        /// Выполняет установку текущего контекста
        /// </summary>
        public ServiceContextScope Set()
        {
            // The previous context is read before it is overwritten, so the returned scope can put
            // it back when disposed.
            ServiceContext oldInstance = GetCurrent();

            if (System.Web.HttpContext.Current != null)
                System.Web.HttpContext.Current.Items["ServiceContext"] = this;
            else
                System.Runtime.Remoting.Messaging.CallContext.LogicalSetData("ServiceContext", this);

            return new ServiceContextScope(this, oldInstance);
        }

        public static bool Exists
        {
            get
            {
                return GetCurrent() != null;
            }
        }

        /// <summary>
        /// Текущий контекст выполнения
        /// </summary>
        public static ServiceContext Current
        {
            get
            {
                return GetCurrent();
            }
        }

        private static ServiceContext GetCurrent()
        {
            // Returns null when nothing has been set, or when the stored item is not a
            // ServiceContext.
            return System.Web.HttpContext.Current != null
                ? System.Web.HttpContext.Current.Items["ServiceContext"] as ServiceContext
                : System.Runtime.Remoting.Messaging.CallContext.LogicalGetData("ServiceContext") as ServiceContext;
        }
    }

}
