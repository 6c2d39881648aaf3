/*
 * Restores the context that was current before ServiceContext.Set, and is meant to be disposed by
 * a using block.
 */
using System;

namespace EVROLIN.App
{
    public class ServiceContextScope : IDisposable
    {
        private ServiceContext context = null;
        private ServiceContext oldContext = null;

        public ServiceContextScope(ServiceContext context, ServiceContext oldContext)
        {
            this.context = context;
            this.oldContext = oldContext;
        }

        public void Dispose()
        {
            // If another context was set after this one and is still current, Dispose leaves it in
            // place. The scope returned by oldContext.Set is discarded.
            if (ReferenceEquals(ServiceContext.Current, context))
            {
                // Если в текущем контексте наш объект - выполняем сброс 
                if (oldContext != null)
                {
                    oldContext.Set();
                }
                else
                {
                    ServiceContext.Clear();
                }
            }
        }
    }

}
