/*
 * Throttles requests to compact the large object heap to at most one per maintenance period.
 */
using System;
using EVROLIN.App.Utils.DateTimeUtils;

namespace EVROLIN.App.Memory
{
    public class MemoryUsing : IMemoryUsing
    {
        private readonly TimeSpan maintenancePeriod;
        private readonly bool disabled;
        private DateTime lastInvocationTime;

        public MemoryUsing(TimeSpan? maintenancePeriod = null, bool disabled = false)
        {
            this.maintenancePeriod = maintenancePeriod ?? new TimeSpan(1, 0, 0);
            this.disabled = disabled;
            this.lastInvocationTime = ZonedDateTime.Now;
        }

        public void TryStartPeriodicMaintenance()
        {
            if (this.disabled) return;
            // The period is counted from construction or the last request. With one hour, calls at
            // 60 minutes or less return, and one at 61 minutes proceeds.
            if (ZonedDateTime.Now - this.lastInvocationTime <= this.maintenancePeriod) return;

            this.lastInvocationTime = ZonedDateTime.Now;
            // CompactOnce only marks the next blocking full collection to compact the LOH; no
            // collection is started here.
            System.Runtime.GCSettings.LargeObjectHeapCompactionMode = System.Runtime.GCLargeObjectHeapCompactionMode.CompactOnce;
        }
    }
}
