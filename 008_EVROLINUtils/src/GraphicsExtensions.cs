/*
 * Drawing helpers for a Graphics surface. DrawDiamond builds four corner points and hands them to
 * a fill step and then a two-pen outline step, and ToHtml turns a Color into an HTML color string.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EVROLIN.Utils
{
    public static class GraphicsExtensions
    {
        public static void SetHighQualityModes(this Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
        }

        public static void DrawDiamond(this Graphics graphics, Color color, int size, int x, int y)
        {
            // With size 10 at (0,0) the points are left (0,5), bottom (5,10), right (10,5) and top
            // (5,0). An odd size such as 9 gives a half of 4 through integer division.
            var hsize = size / 2;
            var width = size;
            var points = new[] {
                new Point(x         , y + hsize ),
                new Point(x + hsize , y + width ),
                new Point(x + width , y + hsize ),
                new Point(x + hsize , y         )
            };

            graphics.FillDiamond(color, points);

            graphics.DrawBorder(points);
        }

        private static void FillDiamond(this Graphics graphics, Color color, Point[] points)
        {
            Brush brush = new SolidBrush(color);
            graphics.FillPolygon(brush, points);
        }

        private static void DrawBorder(this Graphics graphics, Point[] points)
        {
            var blue = Color.FromArgb(0, 162, 214);
            var borderPen = new Pen(blue)
            {
                Width = 1,
                DashStyle = DashStyle.Solid,
            };

            graphics.DrawPolygon(borderPen, points);

            // This silver outline is drawn second, on the same points and at the same width, so it
            // lies on top of the blue one.
            var gray = Color.Silver;
            var borderPen2 = new Pen(gray)
            {
                Width = 1,
                DashStyle = DashStyle.Solid,
            };

            graphics.DrawPolygon(borderPen2, points);
        }

        /// <summary>
        /// For a known named color this gives its name; for any other color it gives a #RRGGBB hex
        /// form.
        /// </summary>
        public static string ToHtml(this Color color)
        {
            return ColorTranslator.ToHtml(color);
        }
    }
}
