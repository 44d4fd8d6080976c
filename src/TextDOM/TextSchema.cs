namespace Gartalia.TextDOM
{
    /// <summary>
    /// One text format read from a Text Data Definition file: its rules and the statements that
    /// drive parsing.
    /// </summary>
    public class TextSchema
    {
        /// <summary>Create an empty schema for the given file.</summary>
        public TextSchema(string file)
        {
            File = file;
        }

        /// <summary>File the schema was read from.</summary>
        public string File { get; }

        /// <summary>Mime types of documents in this format (MIMETYPE).</summary>
        public List<string> MimeTypes { get; } = new();

        /// <summary>File extensions, without the dot, of documents in this format (EXTENSIONS).</summary>
        public List<string> Extensions { get; } = new();

        /// <summary>Rules by name, in the order they were read.</summary>
        internal Dictionary<string, TextSchemaObject> Rules = new();

        /// <summary>Name given by START, if any.</summary>
        internal string StartName;

        /// <summary>Rule a document is parsed from.</summary>
        internal TextSchemaObject Start;

        /// <summary>GREEDY: the longest alternative wins.</summary>
        internal bool Greedy;

        /// <summary>IGNOREWS: white space is skipped at skip points.</summary>
        internal bool IgnoreWhiteSpace;

        /// <summary>COMMTOKENS: tokens that start a comment running to the end of its line.</summary>
        internal List<string> CommentTokens = new();
    }
}
