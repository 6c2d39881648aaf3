using System;
using System.Collections.Generic;
using log4net.Core;
using log4net.Filter;

namespace EVROLIN.App.Log.Filter
{
    /// <summary>
    /// Combines its child filters with AND: it accepts only when every child accepts, and
    /// AcceptOnMatch then decides whether that match is accepted or denied.
    /// </summary>
    public class AndFilter : FilterSkeleton
    {
        public override FilterDecision Decide(LoggingEvent loggingEvent)
        {
            if (loggingEvent == null)
            {
                throw new ArgumentNullException("loggingEvent");
            }

            // Default return value is Neutral.
            // If any filter returns false this will be changed to false.
            // If at least one filter returns true and all the other
            // filters are neutral then this will be changed to true.
            FilterDecision rep = FilterDecision.Neutral;

            foreach (var filter in filters)
            {
                FilterDecision current = filter.Decide(loggingEvent);

                if (current == FilterDecision.Accept && rep == FilterDecision.Neutral)
                {
                    rep = FilterDecision.Accept;
                }

                // A Neutral child also counts as a failure here, and once Deny is set no later
                // Accept can undo it.
                if (current == FilterDecision.Deny || current == FilterDecision.Neutral)
                {
                    // One or more filters returned false or neutral
                    rep = FilterDecision.Deny;
                }
            }

            if (rep == FilterDecision.Accept)
            {
                // With no child filters the result stays Neutral, and the event passes on to the
                // next filter in the chain.
                return AcceptOnMatch ? FilterDecision.Accept : FilterDecision.Deny;
            }
            else
            {
                // The combine returned Neutral or Deny
                // return this as AndFilter returns false on Neutral; when matches are
                // denied, a non-matching event passes on as Neutral
                return AcceptOnMatch ? rep : FilterDecision.Neutral;
            }
        }

        /// <summary>
        /// Write-only property, so each &lt;filter&gt; element in the XML config appends one more
        /// child.
        /// </summary>
        public IFilter Filter
        {
            set
            {
                filters.Add(value);
            }
        }

        public bool AcceptOnMatch { get; set; }

        private readonly IList<IFilter> filters = new List<IFilter>();
    }
}
