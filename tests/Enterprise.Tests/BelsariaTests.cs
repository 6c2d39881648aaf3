/*
 * Tests the property model: which database column each property type uses, parsing values back
 * from stored text, and the validators with their Russian resource messages. Further tests cover
 * HTML sanitizing and stripping, JSON object arrays, Russian time texts, and small helpers for
 * compression, APM tasks, claims, users, permission errors and query filters. The Property and
 * Errors helpers build a property named "N" and run the validator registered for a type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Belsaria.Auth;
using Belsaria.Filters;
using Belsaria.Json;
using Belsaria.Model;
using Belsaria.Model.Properties;
using Belsaria.Model.Properties.Validators;
using Belsaria.Security;
using Belsaria.Tasks;
using Belsaria.Utils;
using Belsaria.Web;
using FENVENIA.Actors;
using FENVENIA.Security;
using Newtonsoft.Json;
using Resources;
using Xunit;

namespace Enterprise.Tests
{
    public class EvenFilter : IQueryableFilter<int>
    {
        /// <summary>
        /// Keeps only even numbers, and the last test applies it through AddFilter.
        /// </summary>
        public IQueryable<int> AddFilter(IQueryable<int> query) => query.Where(i => i % 2 == 0);
    }

    /// <summary>
    /// 002's property model and validators, HTML, JSON and time texts, and its small utilities.
    /// </summary>
    public class BelsariaTests
    {
        /// <summary>
        /// Each call gets a fresh Id, and the name "N" appears in every validation message.
        /// </summary>
        static Property<Issue> Property(PropertyType type, PropertyFormat? format = null) => new Property<Issue> { Id = Guid.NewGuid(), Name = "N", Type = type, Format = format };

        [Fact]
        public void PropertyValuesGoToTheColumnOfTheirType()
        {
            var columns = new Dictionary<DbDataTypeEnum, PropertyType[]>
            {
                [DbDataTypeEnum.Bool] = new[] { PropertyType.Boolean },
                [DbDataTypeEnum.DateTime] = new[] { PropertyType.Date },
                [DbDataTypeEnum.Float] = new[] { PropertyType.Numeric },
                [DbDataTypeEnum.Guid] = new[] { PropertyType.Directory, PropertyType.Document },
                [DbDataTypeEnum.String] = new[] { PropertyType.String, PropertyType.Address, PropertyType.Html },
            };
            foreach (var column in columns)
                Assert.All(column.Value, type => Assert.Equal(column.Key, Property(type).GetDbDataType()));
            // Numeric depends on Format: Currency goes to Decimal, while Percent and no format go
            // to Float.
            Assert.Equal(DbDataTypeEnum.Decimal, Property(PropertyType.Numeric, PropertyFormat.Currency).GetDbDataType());
            Assert.Equal(DbDataTypeEnum.Float, Property(PropertyType.Numeric, PropertyFormat.Percent).GetDbDataType());
            // Counter and Formula have no column and throw NotSupportedException.
            Assert.Throws<NotSupportedException>(() => Property(PropertyType.Counter).GetDbDataType());
            Assert.Throws<NotSupportedException>(() => Property(PropertyType.Formula).GetDbDataType());

            var guid = Guid.NewGuid();
            var date = new DateTime(2024, 5, 1);
            var values = new object[] { true, date, 1.5, 2.5m, guid, "text" };
            var properties = new[] { Property(PropertyType.Boolean), Property(PropertyType.Date), Property(PropertyType.Numeric), Property(PropertyType.Numeric, PropertyFormat.Currency), Property(PropertyType.Directory), Property(PropertyType.Html) };
            // Each value is stored as its ToString text, and GetValue parses it back to its
            // original type, so "True" becomes true and Currency's text becomes 2.5m.
            var filled = properties.Select((property, i) => new PropertyValue<Issue>(Guid.NewGuid(), property, Guid.NewGuid(), values[i].ToString())).ToList();
            Assert.Equal(values, filled.Select(value => value.GetValue()));
            // Text that cannot be parsed as a Guid gives Guid.Empty instead of throwing.
            Assert.Equal(Guid.Empty, new PropertyValue<Issue>(Guid.NewGuid(), Property(PropertyType.Document), Guid.NewGuid(), "not a guid").GuidValue);
            // IsEmpty depends on the type: a null Boolean is not empty, a null Date is empty, and
            // an empty String is not empty.
            Assert.False(new PropertyValue<Issue>(Guid.NewGuid(), Property(PropertyType.Boolean), Guid.NewGuid(), null).IsEmpty());
            Assert.True(new PropertyValue<Issue>(Guid.NewGuid(), Property(PropertyType.Date), Guid.NewGuid(), null).IsEmpty());
            Assert.False(new PropertyValue<Issue>(Guid.NewGuid(), Property(PropertyType.String), Guid.NewGuid(), "").IsEmpty());

            Assert.Equal(1.5, PropertyUtils.ConvertToDouble("1.5"));
            // An empty string converts to 0 instead of throwing.
            Assert.Equal(0, PropertyUtils.ConvertToDouble(""));
            // For "-12,345" the sign is not counted and the comma splits the digits, giving 3
            // before and 3 after. For "7" the result is 1 and 0.
            PropertyUtils.GetDigitsCount("-12,345", out var before, out var after);
            Assert.Equal((3, 3), (before, after));
            PropertyUtils.GetDigitsCount("7", out before, out after);
            Assert.Equal((1, 0), (before, after));
        }

        static string[] Errors(PropertyType type, object value, bool required = false, double? min = null, double? max = null, PropertyFormat? format = null, int? digitsBefore = null, int? digitsAfter = null)
        {
            var settings = new Property<Issue> { Name = "N", IsRequired = required, MinValue = min, MaxValue = max, Format = format, DigitsBeforeComma = digitsBefore, DigitsAfterComma = digitsAfter };
            // Looks up the validator for the type in the static Validators table and returns only
            // the message texts, in the order they were reported.
            return PropertyValidators.Validators[type].GetValidationErrors(value, settings, null).Select(error => error.Text).ToArray();
        }

        [Fact]
        public void ValidatorsReportTheirRulesWithResourceMessages()
        {
            var required = "Необходимо указать значение поля \"N\"";
            var field = ". Название реквизита \"N\"";
            // Whitespace-only text counts as missing for a required field, yet the minimum-length
            // rule still reports its error as well.
            Assert.Equal(new[] { required, "Минимальная длина текста: 3" }, Errors(PropertyType.String, " \t", true, min: 3));
            Assert.Equal(new[] { "Максимальная длина текста: 4" }, Errors(PropertyType.String, "a b c", max: 4));
            Assert.Equal(new[] { "Некорректный адрес электронной почты" }, Errors(PropertyType.String, "mail", format: PropertyFormat.Email));
            // An address embedded in longer text passes the Email format, and an empty string is
            // not checked at all.
            Assert.Empty(Errors(PropertyType.String, "Write to a.b@mail.example", format: PropertyFormat.Email));
            Assert.Empty(Errors(PropertyType.String, "", format: PropertyFormat.Email));
            // A null value produces only the required error, and length limits are skipped.
            Assert.Equal(new[] { required }, Errors(PropertyType.String, null, true, max: 10));
            Assert.Empty(Errors(PropertyType.String, null, max: 10));

            // Numeric messages end with the field-name suffix, while String messages do not.
            Assert.Equal(new[] { required + field }, Errors(PropertyType.Numeric, null, true, 1));
            Assert.Equal(new[] { "Минимальное значение: 10" + field }, Errors(PropertyType.Numeric, 5.5, min: 10, max: 20));
            // For 123.45m every rule fails once: it is above 20, it has 3 digits before the comma
            // where 2 are allowed, and it has 2 after where 1 is allowed.
            Assert.Equal(new[] { "Максимальное значение: 20" + field, "Количество цифр до запятой не может быть больше 2" + field, "Количество цифр после запятой не может быть больше 1" + field },
                Errors(PropertyType.Numeric, 123.45m, min: 10, max: 20, digitsBefore: 2, digitsAfter: 1));
            Assert.Empty(Errors(PropertyType.Numeric, null, min: 10, digitsBefore: 2));
            // An int is refused with NotSupportedException, whereas the double and decimal values
            // above are accepted.
            Assert.Throws<NotSupportedException>(() => Errors(PropertyType.Numeric, 123, max: 20));

            Assert.Equal(new[] { required }, Errors(PropertyType.Date, null, true));
            Assert.Empty(Errors(PropertyType.Date, DateTime.Today, true));
            Assert.Equal(new[] { required }, Errors(PropertyType.Boolean, null, true));
            Assert.Empty(Errors(PropertyType.Boolean, false, true));
            // HTML holding only an empty paragraph and a non-breaking space counts as missing.
            Assert.Equal(new[] { required }, Errors(PropertyType.Html, "<p> &nbsp;</p>", true, 3));
            // The length is measured on the text without tags. The message for Html joins the
            // field name with a space instead of ". ".
            Assert.Equal(new[] { "Минимальная длина текста: 3 Название реквизита \"N\"" }, Errors(PropertyType.Html, "<b>a</b> b", min: 3));
            // An empty Guid array is missing, while one Guid, alone or in an array, satisfies
            // required.
            Assert.Equal(new[] { required }, Errors(PropertyType.Directory, new Guid[0], true));
            Assert.Empty(Errors(PropertyType.Directory, new[] { Guid.NewGuid() }, true));
            Assert.Empty(Errors(PropertyType.Directory, Guid.NewGuid(), true));
        }

        [Fact]
        public void HtmlIsSanitizedStrippedAndSpacesRemoved()
        {
            // The surrounding spaces, the onclick attribute and the script element are removed,
            // and p and b are kept.
            Assert.Equal("<p>Мир <b>мой</b></p>", SanitizerHelper.GetSafeHtmlFragment(" <p onclick=\"go()\">Мир <b>мой</b><script>alert(1)</script></p> ", true));
            Assert.Equal("", SanitizerHelper.GetSafeHtmlFragment(null));
            // Tags and comments are removed, entities are decoded, encoded tags such as &lt;i&gt;
            // are dropped too, and runs of whitespace become single spaces.
            Assert.Equal("a b c & d", "<p>a</p>\n\n<!-- x --><b>b</b> &lt;i&gt;c &amp; d".StripHtml());
            Assert.Equal("", ((string)null).StripHtml());
            Assert.Equal("abc", " a b\t\r\nc ".RemoveAllSpaces());
        }

        [Fact]
        public void ObjectArraysKeepScalarItemTypesAndRefuseOthers()
        {
            // TypeNameHandling.None is passed here, yet the round trip below still restores each
            // item's own type.
            var settings = JsonSerializerHelper.GetJsonSerializerSettings(TypeNameHandling.None);
            var items = new object[] { 1, null, 2L, "a", 2.5m, true, Guid.NewGuid(), new DateTime(2024, 5, 1, 10, 30, 0), DayOfWeek.Friday };
            var read = JsonConvert.DeserializeObject<object[]>(JsonConvert.SerializeObject(items, settings), settings);
            Assert.Equal(items, read);
            // The types match item by item: 1 stays int rather than long, and the Guid, DateTime
            // and enum are not left as strings.
            Assert.Equal(items.Select(item => item?.GetType()), read.Select(item => item?.GetType()));
            // An object carrying a $type that is not one of the supported item types is refused
            // with this exact message.
            var refused = Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<object[]>("[{\"$type\":\"System.Version\",\"value\":\"1.0\"}]", settings));
            Assert.Equal("Type 'System.Version' is not supported for array items.", refused.Message);
        }

        [Fact]
        public void TimeTextsUseTheRussianNumberForms()
        {
            // 7200 s is a whole 2 hours, while 5400 s is 1.5 hours and stays as 90 minutes. 59 s
            // rounds down to 0 minutes.
            Assert.Equal((2, TimeUnit.Hours), Pair(TimeDescriptor.GetHumanReadable(7200)));
            Assert.Equal((90, TimeUnit.Minutes), Pair(TimeDescriptor.GetHumanReadable(5400)));
            Assert.Equal((2, TimeUnit.Days), Pair(TimeDescriptor.GetHumanReadable(59, 2880)));
            Assert.Equal((0, TimeUnit.Minutes), Pair(TimeDescriptor.GetHumanReadable(59)));
            // ToGenitiveCase uses the genitive forms, so 1 hour becomes "1 часа" and 22 minutes
            // becomes "22 минут".
            Assert.Equal("1 часа", new TimeDescriptor { Value = 1, Unit = TimeUnit.Hours }.ToGenitiveCase());
            Assert.Equal("22 минут", new TimeDescriptor { Value = 22, Unit = TimeUnit.Minutes }.ToGenitiveCase());
            Assert.Equal("11 секунд", new TimeDescriptor { Value = 11, Unit = TimeUnit.Seconds }.ToGenitiveCase());
            // The work forms agree with the number: 21 takes the singular "рабочего дня", 31 takes
            // "рабочей минуты", and 5 takes the plural "рабочих часов".
            Assert.Equal("21 рабочего дня", new TimeDescriptor { Value = 21, Unit = TimeUnit.Days }.ToGenitiveCaseWork());
            Assert.Equal("31 рабочей минуты", new TimeDescriptor { Value = 31, Unit = TimeUnit.Minutes }.ToGenitiveCaseWork());
            Assert.Equal("5 рабочих часов", new TimeDescriptor { Value = 5, Unit = TimeUnit.Hours }.ToGenitiveCaseWork());

            var today = DateTime.Today.AddHours(9.5);
            Assert.Equal("Сегодня в " + today.ToShortTimeString(), TimeDescriptor.GetHumanReadable(today));
            Assert.Equal("Завтра в " + today.ToShortTimeString(), TimeDescriptor.GetHumanReadable(today.AddDays(1)));
            // A date that is neither today nor tomorrow starts with the day of the month and
            // includes the year.
            Assert.StartsWith("1 ", TimeDescriptor.GetHumanReadable(new DateTime(2020, 5, 1, 9, 30, 0)));
            Assert.Contains("2020 в ", TimeDescriptor.GetHumanReadable(new DateTime(2020, 5, 1, 9, 30, 0)));

            // With whole days, only days and hours are shown and minutes are dropped, and zero
            // hours are left out. Under a day, hours and minutes are shown, and 30 s gives "0
            // мин.".
            Assert.Equal("2 дн. 3 ч.", TimeDescriptor.GetDaysHoursOrHoursMinutesView(new TimeSpan(2, 3, 4, 0)));
            Assert.Equal("2 дн.", TimeDescriptor.GetDaysHoursOrHoursMinutesView(new TimeSpan(2, 0, 4, 0)));
            Assert.Equal("1 ч. 5 мин.", TimeDescriptor.GetDaysHoursOrHoursMinutesView(new TimeSpan(1, 5, 0)));
            Assert.Equal("0 мин.", TimeDescriptor.GetDaysHoursOrHoursMinutesView(TimeSpan.FromSeconds(30)));

            // The current moment reads as a minute ago, and yesterday at noon gets "вчера в" with
            // the time.
            Assert.Equal("минуту назад", TimeDescriptor.FormatQuestionTime(DateTime.Now));
            Assert.Equal("вчера в 12:00", TimeDescriptor.FormatQuestionTime(DateTime.Today.AddDays(-1).AddHours(12)));
            Assert.EndsWith("2020 в 09:30", TimeDescriptor.FormatQuestionTime(new DateTime(2020, 5, 1, 9, 30, 0)));

            // 400 days splits as 1 year, 1 month and 5 days. By default only the first two parts
            // are shown, and a limit of 3 adds the days.
            Assert.Equal("Осталось 1 год 1 месяц", TimeDescriptor.FormatLeftTime(TimeSpan.FromDays(400)));
            Assert.Equal("Осталось 1 год 1 месяц 5 дней", TimeDescriptor.FormatLeftTime(TimeSpan.FromDays(400), 3));
            Assert.Equal("Осталось 2 года", TimeDescriptor.FormatLeftTime(TimeSpan.FromDays(735)));
            // A negative span uses "Прошло" instead of "Осталось", and a zero span gives "Осталось
            // 0 минут".
            Assert.Equal("Прошло 22 часа 1 минута", TimeDescriptor.FormatLeftTime(-new TimeSpan(22, 1, 0)));
            Assert.Equal("Осталось 0 минут", TimeDescriptor.FormatLeftTime(TimeSpan.Zero));
            Assert.Equal("Осталось 1 час", TimeDescriptor.FormatLeftTime(TimeSpan.FromHours(1)));
        }

        static (int, TimeUnit) Pair(TimeDescriptor time) => (time.Value, time.Unit);

        [Fact]
        public async Task SmallUtilitiesWork()
        {
            var data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("Belsaria ", 100)));
            var compressed = data.Compress();
            // Nine bytes repeated 100 times compress below a tenth of the 900-byte input.
            Assert.True(compressed.Length < data.Length / 10);
            Assert.Equal(data, compressed.Decompress());

            var done = new TaskCompletionSource<IAsyncResult>();
            // AsApm returns an IAsyncResult that is also a Task<int> carrying the given state, and
            // it passes that same object to the callback when the task completes.
            var result = Task.FromResult(42).AsApm(done.SetResult, "state");
            Assert.Same(result, await done.Task);
            Assert.Equal("state", result.AsyncState);
            Assert.Equal(42, ((Task<int>)result).Result);
            var failure = new InvalidOperationException("failed");
            var failed = (Task<int>)Task.FromException<int>(failure).AsApm(null, null);
            // A faulted task keeps its original exception instance when awaited.
            Assert.Same(failure, (await Assert.ThrowsAsync<InvalidOperationException>(() => failed)));

            var personId = Guid.NewGuid();
            var principal = new ClaimsPrincipal(new ClaimsIdentity(new[]
            {
                new Claim(BelsariaClaimTypes.PersonId, personId.ToString()), new Claim(BelsariaClaimTypes.Index, "7"),
                new Claim(BelsariaClaimTypes.IsActivated, "True"), new Claim(BelsariaClaimTypes.Culture, "ru-RU"), new Claim(BelsariaClaimTypes.PhotoId, ""),
            }));
            // GetClaimValue converts claim text to the requested type: an empty PhotoId gives null
            // for Guid?, "True" gives true, and a claim that is not there gives the type's
            // default.
            Assert.Equal(personId, principal.GetClaimValue<Guid>(BelsariaClaimTypes.PersonId));
            Assert.Equal(personId, principal.GetClaimValue<Guid?>(BelsariaClaimTypes.PersonId));
            Assert.Null(principal.GetClaimValue<Guid?>(BelsariaClaimTypes.PhotoId));
            Assert.Equal(7, principal.GetClaimValue<int>(BelsariaClaimTypes.Index));
            Assert.True(principal.GetClaimValue<bool>(BelsariaClaimTypes.IsActivated));
            Assert.Equal("ru-RU", principal.GetClaimValue<string>(BelsariaClaimTypes.Culture));
            Assert.Equal(Guid.Empty, principal.GetClaimValue<Guid>(BelsariaClaimTypes.LicenceCode));

            var user = new ApplicationUser { PrincipalId = Guid.NewGuid(), PersonId = personId, UID = "uid", FirstName = "Ivan", LastName = "Petrov", ObjectName = "object" };
            // As IPrincipal, the user's Id and UID come from PrincipalId.
            Assert.Equal(new object[] { user.PrincipalId, user.PrincipalId, user.PrincipalId.ToString() }, new object[] { user.Id, ((IPrincipal)user).Id, ((IPrincipal)user).UID });
            // As IPerson, the ids come from PersonId, and ObjectName is built as "LastName
            // FirstName" instead of using the ObjectName property.
            Assert.Equal(new object[] { personId, personId.ToString(), user.PrincipalId, "Petrov Ivan" }, new object[] { ((IPerson)user).Id, ((IPerson)user).UID, ((IPerson)user).PrincipalId, ((IPerson)user).ObjectName });

            Assert.Equal("Доступ запрещен.", new PermissionViolationException().Message);
            // A detail text is appended after the fixed "Доступ запрещен." message with a space.
            Assert.Equal("Доступ запрещен. Only admins", new PermissionViolationException("Only admins").Message);
            Assert.Equal(new[] { 2, 4 }, new[] { 1, 2, 3, 4 }.AsQueryable().AddFilter(new EvenFilter()));
        }
    }
}
