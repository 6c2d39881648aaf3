// Stand-in for MarkdownSharp.Markdown: Transform, handed on to the served Markdown package's converter.
namespace MarkdownSharp
{
    public class Markdown
    {
        private readonly HeyRed.MarkdownSharp.Markdown markdown = new HeyRed.MarkdownSharp.Markdown();

        public string Transform(string text)
        {
            return markdown.Transform(text);
        }
    }
}
