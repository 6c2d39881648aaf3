/*
 * Tests the EVROLIN.Utils extension methods: guid parsing and log text, enum parsing, dictionary
 * and sequence helpers, nullable and file-name helpers, embedded resource reading, reflection over
 * constants and generic interfaces, diamond drawing and colour text, and copying with AutoMapper.
 * The nested Order class is a plain type used as both source and destination in the copy test.
 * Each test is self-contained.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Drawing;
using System.Linq;
using AutoMapper;
using EVROLIN.Utils;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// 008's utilities (EVROLIN.Utils).
    /// </summary>
    public class UtilsTests
    {
        public class Order
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public List<int> Lines { get; set; }
        }

        [Fact]
        public void GuidUtilsParseLogAndListRoundTrip()
        {
            var id = Guid.NewGuid();
            // TryParse accepts the braced "B" form and returns the same Guid.
            Assert.Equal(id, GuidUtils.TryParse(id.ToString("B")));
            // Whitespace gives null and unparsable text gives Guid.Empty; an empty guid logs as
            // "<null>" whether it is given as a value or as EmptyGuidString.
            Assert.Null(" ".ToNullableGuid());
            Assert.Equal(Guid.Empty, "x".ToGuidValueOrDefault());
            Assert.Equal("<null>", ((Guid?)Guid.Empty).GuidToLogString());
            Assert.Equal("<null>", GuidUtils.EmptyGuidString.GuidStringToLogString());

            // The list writes an empty guid as "<null>"; ToGuidList skips that token, the empty
            // item and "bad", so only id is left.
            var text = new[] { id, Guid.Empty }.GuidListToString();
            Assert.Equal(id + ",<null>", text);
            Assert.Equal(new[] { id }, (text + ",,bad").ToGuidList());
        }

        [Fact]
        public void ToEnumParsesNamesAndFallsBackOnUnknown()
        {
            // Names are matched ignoring case; "42" falls back to the given default even though it
            // is a number; and with no default, an unknown name throws ArgumentException.
            Assert.Equal(DayOfWeek.Monday, "monday".ToEnum<DayOfWeek>());
            Assert.Equal(DayOfWeek.Friday, "Friday".ToEnum(DayOfWeek.Sunday));
            Assert.Equal(DayOfWeek.Sunday, "42".ToEnum(DayOfWeek.Sunday));
            Assert.Throws<ArgumentException>(() => "someday".ToEnum<DayOfWeek>());
        }

        [Fact]
        public void DictionaryAndEnumerableExtensions()
        {
            var byLength = new Dictionary<int, List<string>> { [1] = new List<string> { "a" } };
            Assert.Equal(new[] { "a" }, byLength.GetOrDefault(1));
            // A missing key gives an empty list rather than null, or the explicit default, 7, when
            // one is passed.
            Assert.Empty(byLength.GetOrDefault(2));
            Assert.Equal(7, new Dictionary<string, int>().GetOrDefault("x", 7));
            // The Hashtable's untyped entries come back as a typed dictionary.
            var (key, value) = new Hashtable { ["k"] = 3 }.ToDictionary<string, int>().Single();
            Assert.Equal(("k", 3), (key, value));

            var words = new[] { "ab", "cd", "e" };
            // "ab" and "cd" both have length 2, yet no exception is thrown and the later "cd" is
            // kept; a null source gives an empty dictionary.
            Assert.Equal("cd", words.ToDictionarySafe(w => w.Length)[2]);
            Assert.Empty(((string[])null).ToDictionarySafe(w => w.Length));
            Assert.Equal(2, words.MaxOrDefault(w => w.Length));
            // On an empty sequence MaxOrDefault returns 0 instead of throwing.
            Assert.Equal(0, new string[0].MaxOrDefault(w => w.Length));

            var list = words.ToList();
            // Remove takes out the first match and returns it, or returns null when nothing
            // matches and leaves the list unchanged.
            Assert.Equal("cd", list.Remove(w => w.StartsWith("c")));
            Assert.Null(list.Remove(w => w == "z"));
            Assert.Equal(new[] { "ab", "e" }, list);

            // Batch(3) over 1..7 gives two full batches and a last one holding the leftover 7.
            Assert.Equal(new[] { 3, 3, 1 }, Enumerable.Range(1, 7).Batch(3).Select(b => b.Count()));
            // Passing true sorts descending.
            Assert.Equal(new[] { "e", "cd", "ab" }, words.OrderByDirection(w => w, true));

            var set = new HashSet<int> { 1 };
            // The duplicate 1 is ignored, so the set ends up as {1, 2}.
            set.AddRange(new[] { 1, 2 });
            Assert.Equal(new[] { 1, 2 }, set);
        }

        [Fact]
        public void ToMultiKeyDictionaryGroupsByBothKeys()
        {
            var words = new[] { "ab", "ac", "abc", "b" };
            // Groups first by the first character, then by length; within a group items keep their
            // input order, e.g. 'a' then 2 gives "ab", "ac".
            var result = words.ToMultiKeyDictionary(w => w[0], w => w.Length);
            Assert.Equal(new[] { "ab", "ac" }, result['a'][2]);
            Assert.Equal(new[] { "abc" }, result['a'][3]);
            Assert.Equal(new[] { "b" }, result['b'][1]);

            // A third selector transforms the stored values, here to upper case.
            var upper = words.ToMultiKeyDictionary(w => w[0], w => w.Length, w => w.ToUpper());
            Assert.Equal(new[] { "AB", "AC" }, upper['a'][2]);
        }

        [Fact]
        public void NullableFileResourceAndTypeUtilities()
        {
            Assert.Equal(0, NullableUtils.GetValueOrDefault<int>(null));
            Assert.Equal(12, "12".ToNullableInt());
            // 2147483648 is int.MaxValue + 1, so the overflow gives null rather than an exception.
            Assert.Null("2147483648".ToNullableInt());
            // Unparsable text gives the passed default, or 0 when none is passed.
            Assert.Equal(5, "x".ToIntValueOrDefault(5));
            Assert.Equal(0, "x".ToIntValueOrDefault());

            // Mono on Linux forbids only '/' and '\0' in file names.
            Assert.True(FileUtils.HasInvalidFileNameChars("a/b"));
            Assert.Equal("ab", FileUtils.RemoveInvalidFileNameChars("a/b"));
            // The space is encoded as %20 and the invalid '/' is dropped, turning "a b/c" into
            // "a%20bc".
            Assert.Equal("a%20bc", FileUtils.EncodeFileName("a b/c"));
            // The limit is 4096 × 1024 = 4,194,304, compared as a long.
            Assert.Equal(4096 * 1024L, FileUtils.MaxUploadRequestLength);

            // The name must be the full manifest resource name inside the Entity Framework
            // assembly; the text is read back as a string.
            var schema = ResourceUtils.GetEmbeddedResource(typeof(ObjectContext).Assembly, "System.Data.Resources.AnnotationSchema.xsd");
            Assert.Contains("<xs:schema", schema);

            // The only public constants on int are MaxValue and MinValue; sorting descending fixes
            // their order for the comparison.
            Assert.Equal(new[] { int.MaxValue, int.MinValue }, typeof(int).GetAllPublicConstantValues<int>().OrderByDescending(v => v));
            // An open generic definition matches the interface, while the closed IEnumerable<int>
            // passed as a type argument does not.
            Assert.True(typeof(List<int>).HasGenericInterface(typeof(IEnumerable<>)));
            Assert.False(typeof(List<int>).HasGenericInterface<IEnumerable<int>>());
        }

        [Fact]
        public void DrawDiamondFillsInsideTheBorderAndColorsToHtml()
        {
            using (var bitmap = new Bitmap(9, 9))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                // A size-8 diamond at 0,0 on the 9×9 bitmap fills the centre (4,4) with red, puts
                // its silver border at the top point (4,0), and leaves the corner (0,0)
                // transparent.
                graphics.DrawDiamond(Color.Red, 8, 0, 0);
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(4, 4).ToArgb());
                Assert.Equal(Color.Silver.ToArgb(), bitmap.GetPixel(4, 0).ToArgb());
                Assert.Equal(0, bitmap.GetPixel(0, 0).A);
            }
            // A named colour gives its name, and an unnamed one gives #rrggbb hex.
            Assert.Equal("Red", Color.Red.ToHtml());
            Assert.Equal("#010203", Color.FromArgb(1, 2, 3).ToHtml());
        }

        [Fact]
        public void CopyMapsANewObjectAndIgnoresPropertiesOfType()
        {
            // IgnorePropertiesOfType(typeof(List<>)) skips Lines, so the copy's Lines stays null
            // while Id and Name are mapped.
            var mapper = new MapperConfiguration(c => c.CreateMap<Order, Order>().IgnorePropertiesOfType(typeof(List<>))).CreateMapper();
            var order = new Order { Id = 1, Name = "first", Lines = new List<int> { 1 } };
            var copy = order.Copy(mapper);
            Assert.NotSame(order, copy);
            Assert.Equal((1, "first", (List<int>)null), (copy.Id, copy.Name, copy.Lines));

            // Copying a type the mapper has no map for throws AutoMapperMappingException, with a
            // message starting "Object is not copied.".
            var error = Assert.Throws<AutoMapperMappingException>(() => new Version(1, 2).Copy(mapper));
            Assert.StartsWith("Object is not copied.", error.Message);
        }
    }
}
