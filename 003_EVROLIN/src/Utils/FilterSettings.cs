/*
 * Holds a set of date filters and reports whether any of them actually filters. Each filter either
 * shows everything or is bounded by fixed dates or by sliding periods before and after.
 */
using System;
using System.Collections.Generic;
using EVROLIN.App.Utils;

namespace EVROLIN.Utils
{
    public class FilterSettings
    {
        public List<Filter> AllFilters { get; set; }
        /// <summary>
        /// True when at least one filter has ShowAll off; AllFilters must be set before this is
        /// read.
        /// </summary>
        public Boolean HasFiltration
        {
            get { return this.AllFilters.Exists(filter => !filter.ShowAll); }
        }
    }
    public class Filter
    {
        public int SlidingPreiodNumberBefore { get; set; }
        public App.Utils.DateTimeUtils.SlidingPeriods SlidingPeriodTypeBefore { get; set; }
        public int SlidingPreiodNumberAfter { get; set; }
        public App.Utils.DateTimeUtils.SlidingPeriods SlidingPeriodTypeAfter { get; set; }

        public bool ShowAll { get; set; }
        public int FilterType { get; set; }
        public DateTime LeftBorder { get; set; }
        public DateTime RightBorder { get; set; }
        public String Name { get; set; }

        /// <summary>
        /// ShowAll starts false, so a newly created Filter counts as filtering for HasFiltration.
        /// </summary>
        public Filter()
        {
            ShowAll = false;
        }
	}
}
