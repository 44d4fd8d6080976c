namespace Gartalia.TextDOM
{
    /// <summary>
    /// A rule of a text schema, or an item of a rule's expression (a string, a character or
    /// character range, a reference to a rule, or a group).
    /// </summary>
    public class TextSchemaObject
    {
        internal TextSchemaObject(TextItemTypes type, string name, int lineNumber)
        {
            Type = type;
            Name = name;
            LineNumber = lineNumber;
        }

        /// <summary>Kind of the object; TI_TYPE_RULE for a rule.</summary>
        public TextItemTypes Type { get; }

        /// <summary>Rule name; for a string or character item its text in quotes.</summary>
        internal string Name;

        /// <summary>Line of the schema file the object was read from.</summary>
        internal int LineNumber;

        /// <summary>Flags of a rule.</summary>
        internal TextRuleFlags RuleFlags;

        /// <summary>Repetition of an item (?, *, +).</summary>
        internal TextItemFlags ItemFlags;

        /// <summary>Alternatives, each a sequence of items: the expression of a rule or a group.</summary>
        internal List<List<TextSchemaObject>> Alternatives;

        /// <summary>Text of a string item; the first character of a character item.</summary>
        internal string Text;

        /// <summary>Last character of a character item's range.</summary>
        internal char Last;

        /// <summary>The rule a rule item refers to, once resolved.</summary>
        internal TextSchemaObject Rule;

        /// <summary>The rule's name, or the item's text in quotes.</summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
