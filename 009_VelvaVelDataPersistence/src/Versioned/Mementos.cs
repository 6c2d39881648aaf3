using System;

namespace VelvaVel.Data.Persistence.Versioned
{
    [Serializable]
    public class SnapshotDataRowMemento
    {
        public object Key { get; set; }
        public object[] Values { get; set; }
    }
    /// <summary>
    /// Represents a snapshot of data contained in an instance of the <see cref="VersionedDataTable"/> 
    ///  class at some point in time.
    /// </summary>
    [Serializable]
    public class SnapshotDataTableMemento
    {
        public SnapshotDataRowMemento[] Rows { get; set; }
    }

    [Serializable]
    public class VersionedDataTableMemento
    {
        public SnapshotDataTableMemento Snapshot { get; set; }
        public VersionedDataRowMemento[] Rows { get; set; }
    }

    [Serializable]
    public class VersionedDataRowMemento
    {
        public object Key { get; set; }
        public bool IsChanged { get; set; }
        public bool IsNew { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? Timestamp { get; set; }
        public object[] Values { get; set; }
    }
}
