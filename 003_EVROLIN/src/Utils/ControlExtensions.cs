/*
 * Extension methods for walking an ASP.NET Web Forms control tree: collecting descendants of a
 * type, finding the nearest ancestor of a type, and rendering a control to an HTML string.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;

namespace EVROLIN.Utils
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Collects every descendant of type T that passes the optional filter, excluding the
        /// control itself. The search is depth-first, with each parent listed before its children.
        /// </summary>
        public static IEnumerable<T> FindControlsRecursive<T>(this Control _this, Func<Control, bool> where = null)
            where T : Control
        {
            var result = new List<T>();
            FindControlsRecursive(_this, where, result);
            return result;
        }

        private static void FindControlsRecursive<T>(Control control, Func<T, bool> where, IList<T> result)
            where T : Control
        {
            foreach (Control c in control.Controls) {
                if (c is T && (@where == null || @where(c as T))) {
                    result.Add(c as T);
                }
                // Recursion continues below every child, including ones that did not match, so
                // matches nested inside non-matching controls are still found.
                FindControlsRecursive(c, where, result);
            }
        }

        /// <summary>
        /// Walks up the parents and returns the nearest one whose runtime type is exactly T; a
        /// subclass of T does not count. Returns null when no parent matches.
        /// </summary>
        public static T GetParentOfType<T>(this Control childControl) where T : Control
        {
            Control parent = childControl.Parent;
            while (parent != null && parent.GetType() != typeof(T))
                parent = parent.Parent;
            if (parent != null && parent.GetType() == typeof(T))
                return (T)parent;
            return null;
        }

        /// <summary>
        /// Yields at most one item: the nearest ancestor whose type derives from T, where T itself
        /// does not count, or nothing if there is none.
        /// </summary>
        public static IEnumerable<T> GetParentsOfSubclass<T>(this Control childControl) where T : Control
        {
            Control parent = childControl.Parent;
            while (parent != null && !parent.GetType().IsSubclassOf(typeof(T)))
                parent = parent.Parent;
            if (parent != null && parent.GetType().IsSubclassOf(typeof(T)))
                yield return (T)parent;
        }
        /// <summary>
        /// Renders the control's markup into an in-memory string and returns it.
        /// </summary>
        public static string RenderToHtml(this Control control)
        {
            using (var sw = new StringWriter()) {
                var tmpWriter = new HtmlTextWriter(sw);
                control.RenderControl(tmpWriter);
                return sw.ToString();
            }
        }
    }
}
