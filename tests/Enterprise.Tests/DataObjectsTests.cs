/*
 * Tests the data-object layer that EVROLIN.App builds over VelvaVel persistent objects. Order
 * keeps its fields in its Data row, and the first test drives its ids, date setters, typed reads,
 * copies and validation. The later tests cover the filter strings from DataObjectFields, the list
 * from TransactionManager.Newlist, and the keyed DataObjectList and ObjectList. The class is in
 * the "Persistence" collection and runs PersistenceTests' static constructor first, so the object
 * map is loaded before any list or object is built.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using EVROLIN.App;
using EVROLIN.App.Object;
using FENVENIA;
using Validation;
using VelvaVel.Data.Persistence;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A business object as the web application writes them (mapped in Data/Persistence).</summary>
    public class Order : DataObject
    {
        public Order() { }
        /// <summary>
        /// Passes a list and an existing data row to DataObject, so an Order can wrap a row rather
        /// than start with a fresh one.
        /// </summary>
        public Order(PersistentObjectList list, DataItem data) : base(list, data) { }
        public string Name { get => GetFieldValue("Name"); set => Data["Name"] = value; }
        public DateTime? Due { get => GetDate("Due"); set => SetDate("Due", value); }
        /// <summary>
        /// The typed read returns a nullable int; the test below shows that reading with a type
        /// other than the stored one returns null instead of converting.
        /// </summary>
        public int? Quantity { get => GetFieldValue<int>("Quantity"); set => Data["Quantity"] = value; }

        /// <summary>
        /// Clearing first keeps repeated calls from piling up messages; the result is true exactly
        /// when no problem was added.
        /// </summary>
        public override bool Validate()
        {
            Problems.Clear();
            if (Name == null)
                Problems.Add(new ValidationProblem { ErrorMessage = "Name is required" });
            return Problems.Count == 0;
        }
    }

    /// <summary>003's data objects, their lists and keyed lists, over 009's persistent objects.</summary>
    [Collection("Persistence")]
    public class DataObjectsTests
    {
        /// <summary>
        /// Makes sure PersistenceConfig.Init has run before any list here is created; the CLR runs
        /// a type initializer at most once, so every test instance can call this.
        /// </summary>
        public DataObjectsTests() => RuntimeHelpers.RunClassConstructor(typeof(PersistenceTests).TypeHandle);

        static Order Add(FENVENIAList list, string name, int quantity)
        {
            var order = new Order { Name = name, Quantity = quantity };
            list.Add(order);
            return order;
        }

        /// <summary>
        /// Each item is cast to Order; a null name becomes an empty entry in the joined text.
        /// </summary>
        static string Names(System.Collections.IEnumerable orders) => string.Join(",", orders.Cast<Order>().Select(o => o.Name));

        [Fact]
        public void DataObjectKeepsIdsDatesFieldsAndProblems()
        {
            var order = new Order { Name = "Bolts", Quantity = 3 };
            // Id must equal the Guid parsed from the string UID.
            Assert.Equal(new Guid(order.UID), order.Id);
            var due = new DateTime(2024, 3, 5, 10, 0, 0, 177);
            order.Due = due;
            // A value 44 ms earlier, within the same second, counts as unmodified and is ignored,
            // while a value one second later replaces the stored date.
            order.SetDateIfModified("Due", due.AddMilliseconds(-44));
            Assert.Equal(due, order.Due);
            order.SetDateIfModified("Due", due.AddSeconds(1));
            Assert.Equal(due.AddSeconds(1), order.Due);
            order.Due = null;
            Assert.True(order.IsNull("Due"));
            Assert.Equal(3, order.GetFieldValue<int>("Quantity"));
            // Reading the int field as long yields null, not a converted value.
            Assert.Null(order.GetFieldValue<long>("Quantity"));

            // The copy has its own Data but the same UID, so renaming it leaves the original
            // unchanged.
            var copy = order.Copy<Order>();
            copy.Name = "Nuts";
            Assert.Equal("Bolts", order.Name);
            Assert.Equal(order.UID, copy.UID);

            Assert.True(order.Validate());
            order.Name = null;
            Assert.False(order.Validate());
            // With a single problem, the text is that message preceded by <br>.
            Assert.Equal("<br>Name is required", order.ProblemsToString());
        }

        [Fact]
        public void FieldFiltersSelectFromTheList()
        {
            // The value is quoted and an embedded apostrophe is doubled, as DataTable filter
            // syntax needs.
            Assert.Equal("Name = 'O''Neil'", DataObjectFields.NewFilter("Name", "O'Neil"));
            // A null value with false gives a "not null" test, with '1' as the IsNull replacement.
            Assert.Equal("IsNull([Name], '1') <> '1'", DataObjectFields.NewFilter("Name", null, false));
            Assert.Equal("#03/05/2024#", DataObjectFields.ToDateFilter(new DateTime(2024, 3, 5)));

            var list = TransactionManager.Newlist(typeof(Order));
            Add(list, "Smith", 1);
            Add(list, null, 2);
            // Over the same two rows: equality picks the named one, null with the default picks
            // the row whose name is null, and null with false picks the row whose name is set.
            Assert.Equal(1, list.Select(DataObjectFields.NewFilter("Name", "Smith")).Cast<Order>().Single().Quantity);
            Assert.Equal(2, list.Select(DataObjectFields.NewFilter("Name", null)).Cast<Order>().Single().Quantity);
            Assert.Equal(1, list.Select(DataObjectFields.NewFilter("Name", null, false)).Cast<Order>().Single().Quantity);
        }

        [Fact]
        public void ListAddsRemovesSelectsCopiesAndVersions()
        {
            var list = TransactionManager.Newlist(typeof(Order));
            var bolts = Add(list, "Bolts", 5);
            var nuts = Add(list, "O'Neil & Co", 12);
            var gears = Add(list, "Gears", 1);
            // Lookup works by UID string and by position, and both return the instance that was
            // added.
            Assert.Same(bolts, list[bolts.UID]);
            Assert.Same(nuts, list[1]);
            // Filter then sort: quantities 5 and 1 pass Quantity < 10, and ascending order puts
            // Gears (1) before Bolts (5).
            Assert.Equal("Gears,Bolts", Names(list.Select("Quantity < 10", "Quantity")));
            // The text variants take a raw value, so a name containing an apostrophe and an
            // ampersand still matches.
            Assert.Equal("O'Neil & Co", Names(list.SelectByTextAuto("Name", "O'Neil & Co")));
            Assert.Equal("Gears", Names(list.CopyAuto("Quantity", 1)));
            Assert.Equal("Bolts", Names(list.CopyByTextAuto("Name", "Bolts", "Quantity", 5, "Name")));
            // The two orders whose quantity is not 5, sorted by name.
            Assert.Equal("Gears,O'Neil & Co", Names(list.Copy("Quantity <> 5", "Name")));

            // A full copy holds separate objects, so renaming through it leaves the list's Bolts
            // as it was.
            var copy = list.Copy();
            ((Order)copy[bolts.UID]).Name = "Screws";
            Assert.Equal("Bolts", bolts.Name);
            // Removing the same UID a second time does not throw.
            list.Remove(gears.UID);
            list.Remove(gears.UID);
            Assert.False(list.Contains(gears.UID));
            // The copy, taken before the removal, still has all three orders.
            Assert.Equal(3, copy.Count);

            // The version buffers the rename and the removal, and the list keeps its old contents
            // until CommitChanges applies both.
            var version = list.CreateVersion();
            ((Order)version[bolts.UID]).Name = "Washers";
            version.Remove(version[nuts.UID]);
            Assert.Equal("Bolts,O'Neil & Co", Names(list));
            version.CommitChanges();
            Assert.Equal("Washers", Names(list));
        }

        [Fact]
        public void KeyedListsReplaceAnItemByItsKey()
        {
            var first = new Order { Name = "A" };
            var second = new Order { Name = "B" };
            var replacement = first.Copy<Order>();
            var orders = new DataObjectList<Order>(new[] { first, second });
            // The replacement shares first's UID, so AddUnique drops first and appends the
            // replacement after B.
            orders.AddUnique(replacement);
            Assert.Equal("B,A", Names(orders));
            Assert.Same(replacement, orders[first.UID]);
            // An unknown key gives null rather than an exception.
            Assert.Null(orders["none"]);

            // Two of the three items share an Id: Count stays 3, and lookup by that Id finds the
            // later one.
            var byId = new ObjectList<Order, Guid>(new[] { first, second, replacement });
            Assert.Equal(3, byId.Count);
            Assert.Same(replacement, byId[first.Id]);
            // Afterwards GetKeys lists each Id once, and the last item is the instance just added.
            byId.AddUnique(first);
            Assert.Equal(new[] { first.Id, second.Id }, byId.GetKeys());
            Assert.Same(first, byId.Last());
        }
    }
}
