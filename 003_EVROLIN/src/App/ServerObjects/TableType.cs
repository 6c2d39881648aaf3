/*
 * Separates data tables from the tables the bus uses.
 */
namespace EVROLIN.App.ServerObjects
{
    public enum TableType
    {
        Data,
        Bus,
        SagaStorageDataForBus,
        SagaStorageIndexForBus,
        SubscriptionsForBus,
        SagaSnapshotForBus,
        TimeoutManagerForBus
    }
}
