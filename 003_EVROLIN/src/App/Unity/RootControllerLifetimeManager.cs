/*
 * Marks a registration for RootControllerStrategy to replace; on its own it stores nothing, so
 * every resolve builds a new object.
 */
using Microsoft.Practices.Unity;

namespace EVROLIN.App.Unity
{

    public class RootControllerLifetimeManager : LifetimeManager
    {
        public override object GetValue()
        {
            return null;
        }

        public override void RemoveValue()
        {
        }

        public override void SetValue(object newValue)
        {
        }
    }    
}
