/*
 * Supplies the admin navigation menu: the selected item for a page and query string, item
 * visibility keyed by name and depending on admin status, item URLs and the application version
 * text.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Belsaria.Navigation
{
    public interface IAdminNavigationMenuProvider
    {
        string GetSelectedMenuItemName(string pageName, NameValueCollection queryString);
        Dictionary<string, bool> GetMenuItemsVisibility(bool isAdmin);
        string GetApplicationFullVersion();
        string GetMenuItemUrl(string menuItemName);
    }
}
