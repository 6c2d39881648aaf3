using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using allavio.FENVENIA.Reports.Services;
using Belsaria.Model;
using Belsaria.Model.Properties;
using Belsaria.Model.Properties.Validators;
using EVROLIN.App;
using EVROLIN.App.Log;
using EVROLIN.App.Tasks;
using EVROLIN.App.Utils.DateTimeUtils;
using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Projects;
using EVROLIN.Serilog;
using EVROLIN.Utils;
using Microsoft.Practices.Unity;
using VelvaVel.Data.Persistence;
using VelvaVel.Data.Persistence.SQLServer;

namespace LibraryExample
{
    /// <summary>A book, mapped by objectMap/objectMap.xml.</summary>
    public class Book
    {
    }

    /// <summary>A keyed task as the web application queues them.</summary>
    public class KeyedTask : Task, IKeyedTask
    {
        public KeyedTask(string key, Action action) : base(action) => Key = key;

        public string Key { get; }
    }

    /// <summary>Calls one main job of each library part, the way the web application does, and prints what comes back.</summary>
    public static class Program
    {
        static void Main()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;

            // 002 and 006: a property's validator, with SL_Errors' messages.
            var title = new Property<Book> { Name = "Title", IsRequired = true, MaxValue = 10 };
            foreach (var value in new[] { "", "War and Peace" })
                foreach (var error in PropertyValidators.Validators[PropertyType.String].GetValidationErrors(value, title, null))
                    Console.WriteLine($"002 validate \"{value}\": {error.Text}");

            // 004: a trigger message's description, which its [TriggerMessage] reads through ResourceExtensions.GetValue.
            Console.WriteLine("004 ProjectResponsibleChangedMessage: " + typeof(ProjectResponsibleChangedMessage).GetCustomAttribute<TriggerMessageAttribute>().Description);

            // 005: the report quarter of a day.
            var reports = new ReportDatesPeriodService();
            var quarter = reports.CalculatePeriod(new DateTime(2024, 5, 15), new DateTime(2024, 5, 15), ReportingDatePeriodType.Quarter);
            Console.WriteLine($"005 {reports.GetPeriodName(ReportingDatePeriodType.Quarter)} of 15.05.2024: {reports.GetPeriodDescription(quarter, ReportingDatePeriodType.Quarter)}");

            // 003 and 007: LogManager's Serilog logger writes to the folder that log4net.config names.
            var unity = new UnityContainer();
            unity.RegisterType<ILoggerEnrichersDataService, LoggerEnrichersDataService>();
            LogManager.RegisterLoggers(unity);
            LogManager.GetLogger(typeof(Program)).Info("LibraryExample ran");
            LogManager.Finish();
            Console.WriteLine("003 logged: " + File.ReadLines(Directory.GetFiles(Path.Combine(folder, "log"), "log_*").Max()).Last());

            // 009: a SELECT from the mapping folder.
            PersistenceConfig.Init("ID", Path.Combine(folder, "objectMap"), false, null);
            var books = new StorageProvider1().NewQuery(typeof(Book));
            var parameters = new Dictionary<string, string>();
            // SqlQueryBuilder1 is internal (StorageProvider1 builds its SQL with it), so it is created by name and called through the public IQueryBuilder.
            var builder = (IQueryBuilder)Activator.CreateInstance(typeof(StorageProvider1).Assembly.GetType("VelvaVel.Data.Persistence.SQLServer.SqlQueryBuilder1"));
            var select = builder.BuildSelectQuery(books, books.NewFilter("Author", "Tolstoy", FilterOp.Equal), new[] { books.NewSort("Year", false) }, ref parameters);
            Console.WriteLine($"009 {Regex.Replace(select, @"\s+", " ").Trim()}\n    parameters: {string.Join(", ", parameters.Select(p => p.Key + " = " + p.Value))}");

            // 003: keyed tasks; while "a" runs, one more "a" waits and a third one is dropped.
            unity.RegisterInstance("SoleThread", unity.CreateChildContainer());
            using (new ServiceContext(null, unity).Set())
            {
                var scheduler = new KeyedLimitedConcurrencyLevelTaskScheduler(log4net.LogManager.GetLogger(typeof(Program)), 2);
                var gate = new ManualResetEventSlim();
                var ran = new ConcurrentQueue<string>();
                Task Start(string key, string name)
                {
                    var task = new KeyedTask(key, () => { ran.Enqueue(name); gate.Wait(); });
                    task.Start(scheduler);
                    return task;
                }
                Start("a", "a1");
                SpinWait.SpinUntil(() => !ran.IsEmpty);
                Task second = Start("a", "a2"), third = Start("a", "a3"), other = Start("b", "b1");
                gate.Set();
                SpinWait.SpinUntil(() => second.IsCompleted && other.IsCompleted, 5000);
                Console.WriteLine($"003 keyed scheduler ran {string.Join(", ", ran.OrderBy(name => name))}; a3, queued while a2 waited, was dropped: {third.Status}");
            }

            // 008: a Guid list to a string and back.
            var text = new[] { new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), Guid.Empty, new Guid("7c9e6679-7425-40de-944b-e07fc1f90ae7") }.GuidListToString();
            Console.WriteLine($"008 {text}\n    back: {string.Join(", ", text.ToGuidList())}");
        }
    }
}
