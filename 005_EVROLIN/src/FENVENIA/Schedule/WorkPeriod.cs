/*
 * Serializable pair of TimeSpan values, kept as public fields, that bounds one work interval.
 */
using System;

namespace FENVENIA.Schedule
{
    [Serializable]
    public struct WorkPeriod
    {
        public TimeSpan start;
        public TimeSpan end;
    }
}
