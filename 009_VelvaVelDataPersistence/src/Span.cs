/*
 * Describes a stretch of text by start offset and length, with its kind, an operator and its text
 * value; it holds no logic.
 */
using VelvaVel.Text;
using System;

namespace VelvaVel.Data.Persistence
{
    internal class Span
    {
        public int Start { get; set; }
        public int Length { get; set; }
        public SpanType Type { get; set; }
        public Operator Operator { get; set; }
        public string Value { get; set; }

        public Span() { }
    }
}
