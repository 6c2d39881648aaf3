/*
 * Tests assorted helpers: a text diff builder, a condition parser, markdown conversion, config
 * file lookup, null and language helpers, filter settings, WebForms control-tree helpers, and two
 * caches. MenuCache is a versioned cache over a DefaultCacheService with its own random key part
 * and a timeout of 5, so each instance starts empty and is independent of the others. Each test
 * builds its own objects (the file test builds a temporary directory tree, deleted in finally), so
 * the tests share no state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using EVROLIN.App.Cache;
using EVROLIN.App.Diff;
using EVROLIN.App.Utils;
using EVROLIN.Utils;
using FENVENIA;
using Xunit;

namespace Enterprise.Tests
{
    public class MenuCache : VersionedCacheService<string>
    {
        /// <summary>
        /// A GUID per instance means two MenuCache objects never share entries in the underlying
        /// cache.
        /// </summary>
        readonly string key = Guid.NewGuid().ToString();
        public MenuCache() : base(new Lazy<ICacheService>(() => new DefaultCacheService())) { }
        protected override string GetCacheKeyPermanentPart() => key;
        protected override int GetTimeout() => 5;
    }

    /// <summary>
    /// 003's small utilities (EVROLIN.Utils and EVROLIN.App.Utils in the assembly EVROLIN).
    /// </summary>
    public class UtilitiesTests
    {
        [Fact]
        public void DiffConditionsAndMarkdown()
        {
            // Lines common to both texts get two spaces, removed lines "- " and added lines "+ ",
            // each ending in a newline; Environment.NewLine is replaced with "\n" so the check
            // holds on any platform.
            Assert.Equal("  a\n- b\n+ c\n", new QueryDiffBuilder().Build("a\nb", "a\nc").Replace(Environment.NewLine, "\n"));

            // Each condition is an operator and a number, with or without a space between; all six
            // hold for 5, e.g. "!=4" because 5 is not 4.
            var matches = new[] { "> 4", ">=5", "<=5", "<6", "= 5", "!=4" }.Select(c => LogicOperationParser.DoesValueMatchCondition(5, c));
            Assert.All(matches, Assert.True);
            // Trailing text, a missing number, the reversed "=>", a non-numeric operand and blank
            // input all give false rather than throwing.
            Assert.All(new[] { "> 5 x", ">", "=> 5", "> x", " " }, c => Assert.False(LogicOperationParser.DoesValueMatchCondition(5, c)));

            Assert.Equal("<p>a <strong>b</strong></p>", "a **b**".MarkdownToHtml());
        }

        [Fact]
        public void FindLocationLooksNextToThePathThenInA2configFoldersAbove()
        {
            // A GUID-named temporary folder isolates the tree, and the finally block deletes it
            // recursively even when an assert fails.
            var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            try
            {
                var start = Directory.CreateDirectory(Path.Combine(root, "a", "b")).FullName;
                Directory.CreateDirectory(Path.Combine(root, ".a2config"));
                Directory.CreateDirectory(Path.Combine(root, "a", ".a2config"));
                File.WriteAllText(Path.Combine(root, ".a2config", "x.config"), "");
                // With only the top .a2config holding the file, the search from a/b climbs up to
                // root's .a2config.
                Assert.Equal(Path.Combine(root, ".a2config", "x.config"), ConfigUtils.FindLocation("x.config", start));
                File.WriteAllText(Path.Combine(root, "a", ".a2config", "x.config"), "");
                // Once the nearer a/.a2config also holds it, that copy wins, so the search takes
                // the first match going upward.
                Assert.Equal(Path.Combine(root, "a", ".a2config", "x.config"), ConfigUtils.FindLocation("x.config", start));
                File.WriteAllText(Path.Combine(start, "x.config"), "");
                // A file right next to the start path is preferred over any .a2config folder, and
                // a name found nowhere gives null.
                Assert.Equal(Path.Combine(start, "x.config"), ConfigUtils.FindLocation("x.config", start));
                Assert.Null(ConfigUtils.FindLocation("y.config", start));
            }
            finally { Directory.Delete(root, true); }
        }

        [Fact]
        public void ObjectLanguageAndFilterHelpers()
        {
            // IfNotNull returns the selector's result, or default (0 for int) when the target is
            // null.
            Assert.Equal(0, ((string)null).IfNotNull(s => s.Length));
            Assert.Equal(2, "ab".IfNotNull(s => s.Length));

            // "en" expands to "en-US", while an already full id, a bare "de" and null pass through
            // unchanged.
            Assert.Equal(new[] { "en-US", "en-GB", "de", null }, new[] { "en", "en-GB", "de", null }.Select(LanguageHelper.GetFullCultureId));
            Assert.Equal(new[] { "£", "₽" }, new[] { "en", "de" }.Select(LanguageHelper.GetCurrencySymbolByCulture));

            var settings = new FilterSettings { AllFilters = new List<Filter> { new Filter { ShowAll = true } } };
            // A filter with ShowAll set does not count as filtering; adding a plain Filter makes
            // HasFiltration true.
            Assert.False(settings.HasFiltration);
            settings.AllFilters.Add(new Filter());
            Assert.True(settings.HasFiltration);
        }

        [Fact]
        public void ControlTreeHelpers()
        {
            var page = new Panel { ID = "page" };
            var inner = new Panel { ID = "inner" };
            var first = new Label { ID = "first", Text = "1" };
            var second = new Label { ID = "second", Text = "2" };
            page.Controls.Add(first);
            page.Controls.Add(inner);
            inner.Controls.Add(second);

            // Labels inside nested panels are found too, returned here in tree order; the
            // predicate overload keeps only the matches.
            Assert.Equal(new[] { first, second }, page.FindControlsRecursive<Label>());
            Assert.Equal(new[] { second }, page.FindControlsRecursive<Label>(c => c.ID == "second"));
            Assert.Same(inner, second.GetParentOfType<Panel>());
            // GetParentOfType matches the exact type, so the Panel parent is not found as a
            // WebControl, while GetParentsOfSubclass accepts it as one.
            Assert.Null(second.GetParentOfType<WebControl>());
            Assert.Equal(new Control[] { inner }, second.GetParentsOfSubclass<WebControl>());
            Assert.Same(second, ControlHelper.FindControlRecursive(page, "second"));
            Assert.Null(ControlHelper.FindControlRecursive(page, "third"));
            // RenderToHtml renders just this control: a Label becomes a span with its ID and text.
            Assert.Equal("<span id=\"second\">2</span>", second.RenderToHtml());

            var scriptManager = new ScriptManager();
            // AsyncPostBackTimeout is in seconds, so these set one hour and then five hours; the
            // extension also takes a null manager without throwing, as the last call checks.
            scriptManager.IncreaseAsyncPostBackTimeout();
            Assert.Equal(3600, scriptManager.AsyncPostBackTimeout);
            scriptManager.SignificantlyIncreaseAsyncPostBackTimeout();
            Assert.Equal(18000, scriptManager.AsyncPostBackTimeout);
            ((ScriptManager)null).IncreaseAsyncPostBackTimeout();
        }

        [Fact]
        public void CachesAddGetExpireRemoveAndResetByVersion()
        {
            ICacheService cache = new DefaultCacheService();
            var key = Guid.NewGuid().ToString();
            // A missing key reads as default(int), 0, and a second Add on the same key replaces
            // the value.
            Assert.Equal(0, cache.Get<int>(key));
            cache.Add(key, 1);
            cache.Add(key, 2);
            Assert.True(cache.Contains(key));
            Assert.Equal(2, cache.Get<int>(key));
            cache.Remove(key);
            Assert.Null(cache.Get(key));
            // The third argument sets the expiry: with 1 the entry can be read right away, while
            // with -1 it is absent at once.
            cache.Add(key, "a", 1);
            Assert.Equal("a", cache.Get(key));
            cache.Add(key, "b", -1);
            Assert.False(cache.Contains(key));

            var menu = new MenuCache();
            menu.Add("menu");
            Assert.Equal("menu", menu.Get());
            // After ResetCache the earlier value can no longer be read, but a new Add is stored
            // and read back normally.
            menu.ResetCache();
            Assert.Null(menu.Get());
            menu.Add("new menu");
            Assert.Equal("new menu", menu.Get());
        }
    }
}
