/*
 * Keeps the instance as a named data item of ServiceContext.Current, so registrations using the
 * same name share one slot.
 */
using Microsoft.Practices.Unity;

namespace EVROLIN.App.Unity
{
    public class ServiceContextLifetimeManager : LifetimeManager
    {
        private string name = null;
        public ServiceContextLifetimeManager(string name)
        {
            this.name = name;
        }
        public override object GetValue()
        {
            // Returning null when absent makes Unity build the object and store it through
            // SetValue.
            if(ServiceContext.Current.ContainsDataItem(name))
            {
                return ServiceContext.Current.GetDataItem(name);
            }
            else return null;
        }

        public override void RemoveValue()
        {
            ServiceContext.Current.RemoveDataItem(name);
        }

        public override void SetValue(object newValue)
        {
            ServiceContext.Current.SetDataItem(name, newValue);
        }
    }
}
