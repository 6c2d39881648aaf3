/*
 * Builds a line-by-line text diff of two strings with DiffPlex. Inserted lines get "+ ", deleted
 * lines get "- ", and all others get two spaces. For example, "a\nb" against "a\nc" gives "  a",
 * "- b", "+ c".
 */
using DiffPlex.DiffBuilder;
using System;
using System.Text;

namespace EVROLIN.App.Diff
{
    public class QueryDiffBuilder
    {
        public string Build(string oldText, string newText)
        {
            var diffBuilder = new InlineDiffBuilder(new DiffPlex.Differ());

            // The third argument, true, tells DiffPlex to ignore whitespace when it compares
            // lines.
            var model = diffBuilder.BuildDiffModel(oldText, newText, true);

            var sb = new StringBuilder();

            foreach (var line in model.Lines)
            {
                switch (line.Type)
                {
                    case DiffPlex.DiffBuilder.Model.ChangeType.Inserted:
                        sb.AppendFormat("+ ");
                        break;
                    case DiffPlex.DiffBuilder.Model.ChangeType.Deleted:
                        sb.AppendFormat("- ");
                        break;
                    default:
                        sb.AppendFormat("  ");
                        break;
                }

                sb.AppendLine(line.Text);
            }

            return sb.ToString();
        }
    }
}
