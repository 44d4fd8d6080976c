namespace Gartalia.TextDOM
{
    /// <summary>
    /// A node of a parsed document: a match of a rule, or a string or character that matched.
    /// </summary>
    public class TextNode : ITextSchemaInfo
    {
        private readonly string text;

        internal TextNode(TextSchemaObject schemaObject, string description, string text, long position, long size, List<TextNode> childNodes, bool validity)
        {
            SchemaObject = schemaObject;
            Description = description;
            this.text = text;
            Position = position;
            Size = size;
            ChildNodes = childNodes;
            Validity = validity;
        }

        /// <summary>Rule name, or the matched text in quotes.</summary>
        public string Description { get; }

        /// <summary>Schema information of the node.</summary>
        public ITextSchemaInfo SchemaInfo
        {
            get { return this; }
        }

        /// <summary>Rule or item the node matched.</summary>
        public TextSchemaObject SchemaObject { get; }

        /// <summary>True when the node belongs to a document that matched its schema.</summary>
        public bool Validity { get; }

        /// <summary>Child nodes, in text order.</summary>
        public List<TextNode> ChildNodes { get; }

        /// <summary>Character offset of the match in the document.</summary>
        public long Position { get; }

        /// <summary>Length of the match in characters.</summary>
        public long Size { get; }

        /// <summary>The matched text.</summary>
        public string Content
        {
            get { return text.Substring((int)Position, (int)Size); }
        }
    }
}
