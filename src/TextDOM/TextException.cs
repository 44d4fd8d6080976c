namespace Gartalia.TextDOM
{
    /// <summary>
    /// An error in a text schema or in a document parsed with one.
    /// </summary>
    public class TextException : Exception
    {
        /// <summary>An error about a document node.</summary>
        public TextException(TextNode node, string message)
            : base(message)
        {
            SourceNode = node;
        }

        /// <summary>An error at a line of a schema, in the given schema object where there is one.</summary>
        public TextException(string message, int lineNumber, TextSchemaObject schemaObject)
            : base(message)
        {
            LineNumber = lineNumber;
            SourceSchemaObject = schemaObject;
        }

        /// <summary>1-based line of the error, -1 when there is none.</summary>
        public int LineNumber { get; } = -1;

        /// <summary>Schema object the error is in, or null.</summary>
        public TextSchemaObject SourceSchemaObject { get; }

        /// <summary>Document node the error is about, or null.</summary>
        public TextNode SourceNode { get; }
    }
}
