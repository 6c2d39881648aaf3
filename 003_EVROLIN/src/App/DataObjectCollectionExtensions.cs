/*
 * Copies each data object of a sequence into a new list made by TransactionManager.Newlist for the
 * element type, and returns those copies rather than the original objects.
 */
using FENVENIA;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EVROLIN.App
{
    public static class DataObjectCollectionExtensions
    {
        public static IEnumerable<TDataObject> CopyWithTable<TDataObject>(this IEnumerable<TDataObject> collection) where TDataObject: DataObject
        {
            var copiedCollection = TransactionManager.Newlist(typeof(TDataObject));
            foreach (var dataObject in collection)
            {
                dataObject.CopyTo(copiedCollection);
            }

            // Cast is lazy, so each item is converted only when the result is enumerated.
            return ((IEnumerable)copiedCollection).Cast<TDataObject>();
        }
    }
}
