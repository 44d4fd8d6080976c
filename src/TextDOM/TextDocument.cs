namespace Gartalia.TextDOM
{
    /// <summary>
    /// A document parsed with a text schema.
    /// </summary>
    public class TextDocument
    {
        internal TextDocument(TextSchema schema, TextNode rootNode)
        {
            Schema = schema;
            RootNode = rootNode;
        }

        /// <summary>Schema the document was parsed with.</summary>
        public TextSchema Schema { get; }

        /// <summary>Node of the start rule, spanning the whole text.</summary>
        public TextNode RootNode { get; }
    }
}
