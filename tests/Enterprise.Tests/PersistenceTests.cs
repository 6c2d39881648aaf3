/*
 * Checks the object-relational layer with no database. It reads the class-to-table mapping and
 * compares generated SQL Server SELECT, INSERT, UPDATE and DELETE text against fixed strings. It
 * also exercises the in-memory table's filters, sorts, key lookups and copies, and checks change
 * tracking on persistent objects, their lists and versions. The static constructor sets up the
 * process-wide PersistenceConfig, and other test classes force it to run. Tests that switch
 * SoftDelete on rely on Dispose to switch it off before the next test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using VelvaVel.Data.Persistence;
using VelvaVel.Data.Persistence.Customizable;
using VelvaVel.Data.Persistence.SQLServer;
using Xunit;

namespace Enterprise.Tests
{
    // Classes mapped by Data/Persistence/objectMap.xml.
    public class Document : PersistentObject
    {
        public Document() { }
        public Document(PersistentObjectList list, DataItem data) : base(list, data) { }
        /// <summary>
        /// Properties read and write Data by field name, so each name must match a field in the
        /// mapping.
        /// </summary>
        public string Title { get => (string)Data["Title"]; set => Data["Title"] = value; }
        public int? Number { get => (int?)Data["Number"]; set => Data["Number"] = value; }
    }

    /// <summary>
    /// The mapping test shows Invoice spread over two tables: inherited fields in Documents, its
    /// own in Invoices.
    /// </summary>
    public class Invoice : Document
    {
        public Invoice() { }
        public Invoice(PersistentObjectList list, DataItem data) : base(list, data) { }
        public decimal? Amount { get => (decimal?)Data["Amount"]; set => Data["Amount"] = value; }
        /// <summary>
        /// Held as a string though the mapping types the field as Guid; the change-tracking test
        /// shows a non-Guid value reading back as null.
        /// </summary>
        public string CustomerUID { get => (string)Data["CustomerUID"]; set => Data["CustomerUID"] = value; }
    }

    /// <summary>
    /// Customer and Payment have no members: tests use them only through typeof, as mapped names to
    /// join on.
    /// </summary>
    public class Customer { }

    public class Payment { }

    /// <summary>
    /// VelvaVel persistence (009) before the database: mapping, SQL text, in-memory tables,
    /// versions and change tracking. The key column is "ID".
    /// </summary>
    [Collection("Persistence")]
    public class PersistenceTests : IDisposable
    {
        // Once per process: under Mono, Cache.Insert over the existing entry throws. The other
        // persistence classes run this constructor; transaction contexts take the factory from it.
        static PersistenceTests()
        {
            // The factory is registered under its base type, which is how Init receives it.
            var factories = new ServiceContainer();
            factories.AddService(typeof(StorageProviderFactory), new SqlStorageProviderFactory());
            PersistenceConfig.Init("ID", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Persistence"), false, factories);
        }

        /// <summary>
        /// xUnit disposes each test instance, so SoftDelete is off again before the next test and
        /// its SQL has no deleted-flag clauses.
        /// </summary>
        public void Dispose() => PersistenceConfig.Current.SoftDelete = false;

        [Fact]
        public void MappingGivesTablesColumnsAndKey()
        {
            var mapping = DataMapping.Current;
            // The base table comes first in the list of mappings.
            Assert.Equal(new[] { "Documents", "Invoices" }, mapping.GetDataMapping("Enterprise.Tests.Invoice").Mappings.Select(m => m.TableName));
            Assert.Equal("Invoices.customer_uid", mapping.GetColumnForFieldWithTableName("Enterprise.Tests.Invoice", "CustomerUID"));
            Assert.Equal("Documents", mapping.GetTableForField("Enterprise.Tests.Invoice", "Title"));
            // UID resolves to the key of the base table, Documents.ID, not Invoices.ID.
            Assert.Equal("Documents.ID", mapping.GetColumnForFieldWithTableName("Enterprise.Tests.Invoice", "UID"));
            Assert.Equal("ID", mapping.GetColumnForField("Enterprise.Tests.Invoice", "UID"));
            // Sorted because the order of NativeUIDs is not part of what is checked.
            Assert.Equal(new[] { "CustomerUID", "UID" }, mapping.GetDataMapping("Enterprise.Tests.Invoice").NativeUIDs.OrderBy(n => n));
            // Field types come from the mapping, not the property: Number is int? in C# but
            // reported as int.
            Assert.Equal(typeof(int), mapping.GetFieldType("Enterprise.Tests.Document", "Number"));
            Assert.Equal(typeof(Guid), mapping.GetFieldType("Enterprise.Tests.Invoice", "CustomerUID"));
            Assert.Equal(new[] { "Enterprise.Tests.Customer", "Enterprise.Tests.Document", "Enterprise.Tests.Invoice", "Enterprise.Tests.Order", "Enterprise.Tests.Payment" },
                mapping.GetMappedClassNames().OrderBy(n => n));

            // Unknown fields: null from GetTableForField, an exception from the column lookups.
            Assert.Null(mapping.GetTableForField("Enterprise.Tests.Invoice", "Missing"));
            Assert.Throws<NotImplementedException>(() => mapping.GetColumnForField("Enterprise.Tests.Invoice", "Missing"));
            // An unknown class throws even here, where an unknown field only gives null.
            Assert.Throws<NotImplementedException>(() => mapping.GetTableForField("Enterprise.Tests.Missing", "Title"));
            Assert.Contains("Enterprise.Tests.Missing", Assert.Throws<Exception>(() => mapping.GetDataMapping("Enterprise.Tests.Missing")).Message);
        }

        // Parameter names are made from new Guids; whitespace is folded to one space.
        static string Sql(string text) => Regex.Replace(Regex.Replace(text, @"@E?X[0-9a-f]{32}\d?", "@p"), @"\s+", " ");

        [Fact]
        public void SelectTextWithJoinsFiltersSortTopAndCte()
        {
            // StorageProvider1 builds the query tree; SqlQueryBuilder1 turns it into text.
            var sp = new StorageProvider1();
            var invoices = sp.NewQuery(typeof(Invoice));
            invoices.Top = 10;
            invoices.TopTies = true;
            // Join aliases are numbered per table: this join becomes Customers1_Customers, and the
            // two Payments joins become Payments1_ and Payments2_.
            var customer = invoices.InnerJoin(typeof(Customer), "CustomerUID");
            // A plain Join emits a bare JOIN; the expression filter below reads its sum column.
            var paid = invoices.Join(typeof(Payment), "InvoiceUID");
            invoices.LeftJoin(typeof(Payment), "InvoiceUID");
            var named = sp.NewQuery(typeof(Customer));
            // Emitted as WITH Named ([UID]) AS (...) ahead of the main SELECT and joined as
            // Invoices1_Invoices.customer_uid = Named.UID.
            var cte = sp.NewCTE(named);
            cte.Name = "Named";
            cte.ColumnNames.Add("UID");
            cte.SetQueryFilter(named, named.NewFilter("Name", "Acme", FilterOp.Equal));
            cte.JoinTo(invoices, "CustomerUID", "UID");
            // Like on "Ac" expands to three ORed LIKE terms with values %Ac, %Ac% and Ac%. The
            // length filter inlines '3' as a literal rather than a parameter. NotEqual against ""
            // becomes IS NOT NULL.
            var filter = sp.NewFilter(FilterOp.And,
                invoices.NewFilter("Title", "Bill", FilterOp.Equal),
                customer.NewFilter("Name", "Ac", FilterOp.Like),
                sp.NewFilter(invoices.NewFilter("Number", "1", FilterOp.Equal), invoices.NewFilter("Number", "2", FilterOp.Equal), FilterOp.Or),
                invoices.NewLengthFilter("Title", 3, FilterOp.Greater),
                invoices.NewExpressionFilter("Amount", sp.Expressions.Query(paid, "Sum"), FilterOp.GreaterOrEqual),
                invoices.NewFilter("CustomerUID", "", FilterOp.NotEqual));
            // false gives DESC; true gives ascending with no keyword.
            var sort = new[] { invoices.NewSort("Number", false), customer.NewSort("Name", true) };

            var parameters = new Dictionary<string, string>();
            Assert.Equal("WITH Named ([UID]) AS ( SELECT Customers1_Customers.ID FROM Customers AS Customers1_Customers WHERE (Customers1_Customers.name = @p) ) "
                + "SELECT TOP 10 WITH TIES Invoices1_Documents.ID as UID, Invoices1_Documents.[title] as [Title], Invoices1_Documents.[num] as [Number], "
                + "Invoices1_Invoices.[amount] as [Amount], Invoices1_Invoices.[customer_uid] as [CustomerUID], Customers1_Customers.[name] as [CustomerUID.Name] "
                + "FROM Documents AS Invoices1_Documents INNER JOIN Invoices AS Invoices1_Invoices ON Invoices1_Documents.ID = Invoices1_Invoices.ID "
                + "INNER JOIN Customers AS Customers1_Customers ON Invoices1_Invoices.customer_uid = Customers1_Customers.ID "
                + "JOIN Payments AS Payments1_Payments ON Invoices1_Documents.ID = Payments1_Payments.invoice_uid "
                + "INNER JOIN Named ON Invoices1_Invoices.customer_uid = Named.UID "
                + "LEFT OUTER JOIN Payments AS Payments2_Payments ON Invoices1_Documents.ID = Payments2_Payments.invoice_uid "
                + "WHERE (((Invoices1_Documents.title = @p) AND ((Customers1_Customers.name LIKE @p) OR (Customers1_Customers.name LIKE @p) OR (Customers1_Customers.name LIKE @p)) "
                + "AND ((Invoices1_Documents.num = @p) OR (Invoices1_Documents.num = @p)) AND (LEN(Invoices1_Documents.title) > '3') "
                + "AND (Invoices1_Invoices.amount >= Payments1_Payments.sum) AND (Invoices1_Invoices.customer_uid IS NOT NULL ))) "
                + "ORDER BY Invoices1_Documents.num DESC , Customers1_Customers.name ",
                Sql(new SqlQueryBuilder1().BuildSelectQuery(invoices, filter, sort, ref parameters)));
            // Values follow the order the filters were built, so the CTE's Acme comes last, though
            // its parameter appears first in the text.
            Assert.Equal(new[] { "Bill", "%Ac", "%Ac%", "Ac%", "1", "2", "Acme" }, parameters.Values);
            // An And filter with no children adds no WHERE clause.
            Assert.DoesNotContain("WHERE", new SqlQueryBuilder1().BuildSelectQuery(named, sp.NewFilter(FilterOp.And), null, ref parameters));

            // With soft delete, each inner or plain joined table gets a deleted <> 1 OR IS NULL
            // clause after the WHERE. The left join gets it inside its ON clause, and the CTE join
            // gets none.
            PersistenceConfig.Current.SoftDelete = true;
            var softDeleted = Sql(new SqlQueryBuilder1().BuildSelectQuery(invoices, filter, sort, ref parameters));
            Assert.EndsWith("IS NOT NULL ))) AND (Invoices1_Documents. [deleted] <> 1 OR Invoices1_Documents. [deleted] IS NULL ) "
                + "AND (Customers1_Customers. [deleted] <> 1 OR Customers1_Customers. [deleted] IS NULL ) "
                + "AND (Payments1_Payments. [deleted] <> 1 OR Payments1_Payments. [deleted] IS NULL ) "
                + "ORDER BY Invoices1_Documents.num DESC , Customers1_Customers.name ", softDeleted);
            Assert.Contains("LEFT OUTER JOIN Payments AS Payments2_Payments ON Invoices1_Documents.ID = Payments2_Payments.invoice_uid "
                + "AND (Payments2_Payments. [deleted] <> 1 OR Payments2_Payments. [deleted] IS NULL ) WHERE", softDeleted);

            parameters = new Dictionary<string, string>();
            var id = Guid.NewGuid().ToString();
            // Select by key gives TOP 1 with one key parameter; SoftDelete is still on from above,
            // so the deleted clause follows.
            Assert.Equal("SELECT TOP 1 Invoices1_Documents.ID as UID, Invoices1_Documents.[title] as [Title], Invoices1_Documents.[num] as [Number], "
                + "Invoices1_Invoices.[amount] as [Amount], Invoices1_Invoices.[customer_uid] as [CustomerUID] FROM Documents AS Invoices1_Documents "
                + "INNER JOIN Invoices AS Invoices1_Invoices ON Invoices1_Documents.ID = Invoices1_Invoices.ID WHERE ((Invoices1_Documents.ID = @p)) "
                + "AND (Invoices1_Documents. [deleted] <> 1 OR Invoices1_Documents. [deleted] IS NULL ) ",
                Sql(new SqlQueryBuilder1().BuildSelectQuery(typeof(Invoice), id, ref parameters)));
            Assert.Equal(new[] { id }, parameters.Values);
        }

        [Fact]
        public void InsertUpdateAndDeleteTextOverTwoTables()
        {
            var builder = new SqlQueryBuilder1();
            // One INSERT per table, base table first, with parameters named Table_column; ID is
            // written to both tables.
            Assert.Equal("INSERT INTO dbo.Documents (ID, [title], [num]) VALUES (@Documents_ID, @Documents_title, @Documents_num) "
                + "INSERT INTO dbo.Invoices (ID, [amount], [customer_uid]) VALUES (@Invoices_ID, @Invoices_amount, @Invoices_customer_uid) ",
                builder.BuildInsertQuery(typeof(Invoice)));
            // Delete runs in reverse, Invoices before Documents, both keyed on @ID.
            Assert.Equal(" DELETE FROM dbo.Invoices WHERE ID = @ID DELETE FROM dbo.Documents WHERE ID = @ID", builder.BuildDeleteQuery(typeof(Invoice)));

            var invoice = new Invoice { Title = "Bill" };
            // AcceptChanges makes the current values the originals, so only the later Amount
            // change counts.
            invoice.AcceptChanges();
            invoice.Amount = 12.5m;
            var fields = new List<string>();
            // Only tables with changed fields get an UPDATE, so Documents is left out; fields
            // receives the changed field names.
            Assert.Equal("UPDATE dbo.Invoices SET [amount] = @Invoices_amount WHERE ID = @Invoices_ID ", builder.BuildUpdateQuery(typeof(Invoice), invoice, ref fields));
            Assert.Equal(new[] { "Amount" }, fields);

            // With soft delete, the base insert writes a literal 0 into deleted, and delete
            // becomes an UPDATE setting it to 1 on the base table only.
            PersistenceConfig.Current.SoftDelete = true;
            Assert.StartsWith("INSERT INTO dbo.Documents (ID,  [deleted] , [title], [num]) VALUES (@Documents_ID, 0, @Documents_title, @Documents_num) INSERT INTO dbo.Invoices (ID, [amount]",
                builder.BuildInsertQuery(typeof(Invoice)));
            Assert.Equal(" UPDATE dbo.Documents SET  [deleted]  = 1 WHERE ID = @ID", builder.BuildDeleteQuery(typeof(Invoice)));
        }

        /// <summary>
        /// Gives a Guid whose first field is n and whose other parts are zero, so keys are
        /// predictable: Id(2) is the Nut row.
        /// </summary>
        static Guid Id(int n) => new Guid(n, 0, 0, new byte[8]);

        /// <summary>
        /// Joins names in the rows' given order; an empty string means no rows.
        /// </summary>
        static string Names(IEnumerable<IDataRow> rows) => string.Join(",", rows.Select(row => row["Name"]));

        /// <summary>
        /// Rows are Bolt (Qty 5, null Note), Nut (12, A&amp;B) and Gear (1, spare); FindByKey
        /// matches the string form of UID.
        /// </summary>
        static CustomizableDataTable Parts()
        {
            var table = new CustomizableDataTable();
            table.Columns.Add("UID", typeof(Guid));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Qty", typeof(int));
            table.Columns.Add("Note", typeof(string));
            foreach (var values in new[] { new object[] { Id(1), "Bolt", 5, null }, new object[] { Id(2), "Nut", 12, "A&B" }, new object[] { Id(3), "Gear", 1, "spare" } })
            {
                var row = table.NewRow();
                row.ItemArray = values;
                table.Rows.Add(row);
            }
            return table;
        }

        [Fact]
        public void InMemoryTableSelectsWithDataTableFilters()
        {
            var table = Parts();
            Assert.Equal("Bolt,Nut", Names(table.Select("Qty > 4")));
            // Bolt gives 5*2-1 = 9, which passes >= 9; Nut gives 23 and passes; Gear gives 1 and
            // fails.
            Assert.Equal("Bolt,Nut", Names(table.Select("Qty * 2 - 1 >= 9")));
            // AND binds tighter than OR: Gear passes Qty < 2, and Bolt passes the AND branch with
            // Qty 5.
            Assert.Equal("Bolt,Gear", Names(table.Select("Qty < 2 OR Name = 'Bolt' AND NOT (Qty = 12)")));
            Assert.Equal("Bolt,Gear", Names(table.Select("NOT (Qty = 12)")));
            // NOT covers the whole comparison Qty > 10, so only Nut is excluded.
            Assert.Equal("Bolt,Gear", Names(table.Select("NOT Qty > 10")));
            Assert.Equal("Bolt", Names(table.Select("Note is null")));
            Assert.Equal("Bolt", Names(table.Select("Note IS NULL")));
            // = NULL matches nothing; only IS NULL or IsNull finds the null Note.
            Assert.Equal("", Names(table.Select("Note = NULL")));
            Assert.Equal("Bolt", Names(table.Select("IsNull(Note, 'none') = 'none'")));
            Assert.Equal("Bolt", Names(table.Select("ISNULL(Note, 'none') = 'none'")));
            // With true, &amp; in the filter matches the & stored in Nut's Note; without it,
            // nothing matches.
            Assert.Equal("Nut", Names(table.Select("Note = 'A&amp;B'", true)));
            Assert.Equal("", Names(table.Select("Note = 'A&amp;B'")));
        }

        [Fact]
        public void InMemoryTableSortsFindsAndCopies()
        {
            var table = Parts();
            // A null filter keeps every row, sorted by Qty: Gear 1, Bolt 5, Nut 12.
            Assert.Equal("Gear,Bolt,Nut", Names(table.Select(null, "Qty")));
            // The null Note sorts first, so Bolt leads, then A&B before spare; Name DESC only
            // breaks ties.
            Assert.Equal("Bolt,Nut,Gear", Names(table.Select("Qty < 20", "Note, Name DESC")));
            Assert.Equal("Nut", table.FindByKey(Id(2).ToString())["Name"]);
            var keyless = table.NewRow();
            table.Rows.Add(keyless);
            // An added row that is then deleted is removed outright, so the count stays at three.
            keyless.Delete();
            Assert.Equal(3, table.Rows.Count);

            var view = table.CreateView();
            // The filter drops Gear (Qty 1), and Name DESC puts Nut before Bolt; ToTable keeps
            // both.
            view.RowFilter = "Qty > 1";
            view.Sort = "Name DESC";
            Assert.Equal(2, view.Count);
            Assert.Equal("Nut", view[0].Row["Name"]);
            Assert.Equal("Nut,Bolt", Names(view.ToTable().Rows));

            // The copy has its own rows, so renaming Bolt there leaves the source unchanged.
            var copy = table.Copy();
            copy.FindByKey(Id(1).ToString())["Name"] = "Screw";
            Assert.Equal("Bolt", table.FindByKey(Id(1).ToString())["Name"]);
            // A column added to the copy reads as null in every row where it was not set.
            copy.Columns.Add("Weight", typeof(double));
            copy.FindByKey(Id(2).ToString())["Weight"] = 2.5;
            Assert.True(copy.FindByKey(Id(1).ToString()).IsNull("Weight"));
            Assert.Equal("Screw,Nut,Gear", Names(copy.Rows));
            Assert.Equal(Id(2), copy.FindByKey(Id(2).ToString())["UID"]);

            // Clone copies the columns without any rows.
            var clone = ((CustomizableDataTable)table).Clone();
            Assert.Equal(0, clone.Rows.Count);
            Assert.True(clone.Columns.Contains("Note"));
        }

        static Invoice NewInvoice(PersistentObjectList list, string title, int number)
        {
            // Created through the list so it belongs there; a version can be passed as the list
            // too.
            var invoice = (Invoice)list.NewObject();
            invoice.Title = title;
            invoice.Number = number;
            return invoice;
        }

        [Fact]
        public void VersionKeepsChangesUntilCommit()
        {
            var list = new PersistentObjectList(typeof(Invoice));
            var a = NewInvoice(list, "A", 1);
            var b = NewInvoice(list, "B", 2);

            // Changes made in one version stay out of the list and out of the other version until
            // committed.
            var version = list.CreateVersion();
            var other = list.CreateVersion();
            ((Invoice)version[a.Object_ID]).Title = "A2";
            // A path stores under the dotted column Size.Width, added to the version's table only.
            version[a.Object_ID].SetSubField(new[] { "Size", "Width" }, 5);
            version[a.Object_ID].SetSubField(new[] { "Size", "Height" }, 7);
            version.Remove(version[b.Object_ID]);
            var c = NewInvoice(version, "C", 3);
            Assert.Equal("A", a.Title);
            Assert.Equal(2, list.Count);
            Assert.False(list.GetTable().Columns.Contains("Size.Width"));

            // The snapshot holds A as changed and C as new; the removed B is not among its rows.
            var memento = version.CreateVersionMemento();
            Assert.Equal(2, memento.Snapshot.Rows.Length);
            Assert.Equal(new[] { true, true }, memento.Rows.Select(row => row.IsChanged));
            Assert.Equal(new[] { false, true }, memento.Rows.Select(row => row.IsNew));

            version.CommitChanges();
            // A second commit with nothing pending leaves the list as A2 and C.
            version.CommitChanges();
            Assert.Equal("A2,C", string.Join(",", list.Cast<Invoice>().Select(i => i.Title)));
            Assert.Equal(7, a.GetSubField("Size", "Height"));
            Assert.Equal(7, version[a.Object_ID].GetSubField("Size", "Height"));
            // A column new in another version is empty there, whatever the snapshot gained since.
            other.GetTable().Columns.Add("Color", typeof(string));
            Assert.Null(other[a.Object_ID].GetSubField("Color"));
            Assert.True(other[a.Object_ID].IsNull("Color"));

            // A version of a version commits its own new column too.
            var next = version.CreateVersion();
            // Depth is a column new to this nested version, and the commit carries it into the
            // original list.
            next[c.Object_ID].SetSubField(new[] { "Size", "Depth" }, 3);
            next.CommitChanges();
            Assert.Equal(3, list[c.Object_ID].GetSubField("Size", "Depth"));
            Assert.Equal(3, next[c.Object_ID].GetSubField("Size", "Depth"));
        }

        [Fact]
        public void PersistentObjectTracksChanges()
        {
            var customer = Guid.NewGuid().ToString();
            // A newly constructed object is New until AcceptChanges.
            var invoice = new Invoice { Title = "Bill", Number = 1, CustomerUID = customer };
            Assert.True(invoice.New);
            invoice.AcceptChanges();
            Assert.False(invoice.HasChanges);

            invoice.Title = "Receipt";
            // Setting Number to its current value 1 is not a change, so Number is missing from the
            // list below.
            invoice.Number = 1;
            // A non-Guid value for the Guid field reads back as null, yet counts as a change.
            invoice.CustomerUID = "not a guid";
            // Returns only the given names that changed, in the given order.
            Assert.Equal(new[] { "Title", "CustomerUID" }, invoice.GetChangedFiledsList(new[] { "Title", "Number", "CustomerUID" }));
            Assert.Null(invoice.CustomerUID);
            Assert.Equal(customer, invoice.GetOriginalValue("CustomerUID"));
            Assert.Equal("Bill", invoice.GetOriginalValue("Title"));
            Assert.Equal(1, invoice.GetOriginalValue("Number"));

            // UndoChange restores one field; RejectChanges then restores the rest, CustomerUID
            // included.
            invoice.UndoChange("Title");
            Assert.Equal("Bill", invoice.Title);
            Assert.False(invoice.IsChanged("Title"));
            invoice.RejectChanges();
            Assert.False(invoice.HasChanges);
            Assert.Equal(customer, invoice.CustomerUID);

            // A sub-field on an object outside any list is tracked under its dotted name.
            invoice.SetSubField(new[] { "Address", "City" }, "Riga");
            Assert.Equal("Riga", invoice.GetSubField("Address", "City"));
            Assert.True(invoice.IsChanged("Address.City"));
        }

        [Fact]
        public void PersistentObjectListAddsFindsFiltersAndCopies()
        {
            var list = new PersistentObjectList(typeof(Invoice));
            var a = NewInvoice(list, "A", 3);
            var b = NewInvoice(list, "B", 1);
            var c = new Invoice { Title = "C", Number = 2 };
            // Add attaches an object made outside the list, setting its List and indexing it by
            // Object_ID.
            list.Add(c);
            Assert.Same(list, c.List);
            Assert.Same(c, list[c.Object_ID]);
            Assert.True(list.Contains(b.Object_ID));
            // An unknown Object_ID gives null rather than throwing.
            Assert.Null(list[Guid.NewGuid().ToString()]);

            // Sort orders index access by Number: B 1, C 2, A 3.
            list.Sort = "Number";
            Assert.Equal(new[] { b, c, a }, Enumerable.Range(0, list.Count).Select(i => list[i]));
            // Filter also governs enumeration and keeps the sort: C 2, then A 3.
            list.Filter = "Number > 1";
            Assert.Equal(new[] { c, a }, list.Cast<PersistentObject>());
            list.Filter = null;
            // Select applies its own filter and order.
            Assert.Equal(new[] { a, c }, list.Select("Title = 'A' OR Title = 'C'", "Number DESC"));

            // Copy filters and sorts into a new list whose objects are separate from the
            // originals.
            var copy = list.Copy("Number >= 2", "Title");
            Assert.Equal("A,C", string.Join(",", copy.Cast<Invoice>().Select(i => i.Title)));
            ((Invoice)copy[0]).Title = "A2";
            Assert.Equal("A", a.Title);

            list.Remove(b);
            Assert.False(list.Contains(b.Object_ID));
            Assert.Equal(2, list.Count);
        }
    }
}
