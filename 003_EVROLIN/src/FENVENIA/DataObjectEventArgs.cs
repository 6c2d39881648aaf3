/*
 * Event arguments that carry a single settable DataObject.
 */
namespace FENVENIA
{
    using System;
    using EVROLIN.App;

    public class DataObjectEventArgs : EventArgs
    {
        public DataObject DataObject { get; set; }
    }
}
