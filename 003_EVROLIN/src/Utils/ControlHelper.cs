/*
 * Depth-first search for a control by ID: it checks the root itself first, then each child subtree
 * in order, and returns the first match or null.
 */
using System.Web.UI;

namespace EVROLIN.Utils
{
    public class ControlHelper
    {
        public static Control FindControlRecursive(Control Root, string Id)
        {
            if (Root.ID == Id)
                return Root;

            foreach (Control Ctl in Root.Controls) {
                Control FoundCtl = FindControlRecursive(Ctl, Id);

                if (FoundCtl != null)
                    return FoundCtl;
            }
            return null;
        }
    }
}
