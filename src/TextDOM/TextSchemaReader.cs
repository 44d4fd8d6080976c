/*
 * Reads a grammar definition (.tdd) into a TextSchema and checks it. A private Scanner hands out
 * one token at a time; ParseFile reads statements, which start with a reserved word, and rules,
 * which start with any other name, and INCLUDE runs ParseFile again on another file. Rules become
 * alternatives of sequences of TextSchemaObject items, with groups holding alternatives of their
 * own. Check resolves references, picks the start rule and looks for left recursion only after
 * every file is read, so a rule may be used before it is defined. Problems go to the handler as
 * errors, and a syntax error ends only the file it is in.
 */
using System.Text;
using Gartalia.DOMUtils;

namespace Gartalia.TextDOM
{
    /// <summary>
    /// Reads a Text Data Definition file (.tdd) into a TextSchema, with the files it includes,
    /// and reports every error it finds in it.
    /// </summary>
    public class TextSchemaReader : ITextSchemaReader
    {
        /// <summary>
        /// One token per character. A character that is not in this table and does not start a name
        /// or a quoted text is a syntax error.
        /// </summary>
        private static readonly Dictionary<char, TextSchemaPunct> punctuation = new()
        {
            ['('] = TextSchemaPunct.RP_OPEN_BRACE,
            [')'] = TextSchemaPunct.RP_CLOSE_BRACE,
            ['['] = TextSchemaPunct.RP_OPEN_BRACKET,
            [']'] = TextSchemaPunct.RP_CLOSE_BRACKET,
            ['{'] = TextSchemaPunct.RP_OPEN_CBRACE,
            ['}'] = TextSchemaPunct.RP_CLOSE_CBRACE,
            ['|'] = TextSchemaPunct.RP_OR,
            ['$'] = TextSchemaPunct.RP_DOLLARQUOTE,
            ['='] = TextSchemaPunct.RP_EQU,
            [','] = TextSchemaPunct.RP_COMMA,
            [';'] = TextSchemaPunct.RP_SEMICOLON,
            ['*'] = TextSchemaPunct.RP_ASTERICS,
            ['+'] = TextSchemaPunct.RP_SIGNPLUS,
            ['?'] = TextSchemaPunct.RP_SIGNQUEST,
            ['<'] = TextSchemaPunct.RP_LESS,
            ['>'] = TextSchemaPunct.RP_MORE
        };

        private TextSchema schema;

        /// <summary>
        /// Receives every error; Report calls it directly, so Parse needs a handler.
        /// </summary>
        private TextValidationEventHandler handler;

        /// <summary>
        /// Full paths of the files included so far, compared without case, so each is read once,
        /// even when a file includes itself.
        /// </summary>
        private HashSet<string> includedFiles;

        /// <summary>
        /// Line of the START statement, kept for the error when it names no rule.
        /// </summary>
        private int startLine;

        /// <summary>Reads the schema from the text and checks it.</summary>
        public void Parse(TextReader trd, TextSchema bs, TextValidationEventHandler handler)
        {
            schema = bs;
            this.handler = handler;
            includedFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // The main file is read with no include name, which is what lets its statements change
            // the schema settings.
            ParseFile(trd.ReadToEnd(), null);
            // Check runs only after all text, included files too, has been read.
            Check();
        }

        /// <summary>The text in the given quotes, with the escapes a .tdd file uses.</summary>
        internal static string Quote(string text, char quote)
        {
            // Reverses the escapes ReadChar accepts: line breaks, tabs, backslashes and the chosen
            // quote are escaped, and the other quote character stays plain. For the text a"b and
            // '"', the result is "a\"b". Item names and error messages use this form.
            var sb = new StringBuilder().Append(quote);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\\': sb.Append("\\\\"); break;
                    default:
                        if (c == quote)
                        {
                            sb.Append('\\');
                        }
                        sb.Append(c);
                        break;
                }
            }
            return sb.Append(quote).ToString();
        }

        /// <summary>
        /// Every error is reported with Error severity.
        /// </summary>
        private void Report(string message, int line, TextSchemaObject schemaObject)
        {
            handler(this, new TextValidationEventArgs(new TextException(message, line, schemaObject), SeverityType.Error));
        }

        /// <summary>Reads the statements and rules of one file; an included file adds only its rules.</summary>
        private void ParseFile(string text, string includeName)
        {
            // After the first Next, the scanner always holds the current, not yet consumed token.
            var sc = new Scanner(text);
            try
            {
                sc.Next();
                while (sc.Kind != TokenKind.End)
                {
                    if (sc.Kind == TokenKind.Word)
                    {
                        ParseStatement(sc, includeName == null);
                    }
                    else if (sc.Kind == TokenKind.Name)
                    {
                        ParseRule(sc);
                    }
                    else
                    {
                        // Rules already complete stay in the schema when this throws; the rest of
                        // this file is not read.
                        throw sc.Error("a statement or a rule");
                    }
                }
            }
            catch (SyntaxException ex)
            {
                // Errors from an included file carry its name. Each file has its own catch, so a
                // syntax error in an include lets the including file go on.
                Report((includeName == null ? "" : "In include file " + includeName + ": ") + ex.Message, ex.Line, ex.Rule);
            }
        }

        private void ParseStatement(Scanner sc, bool apply)
        {
            // Word and line are taken before Next moves past the reserved word, so errors about
            // START and INCLUDE point at the statement's line.
            TextSchemaRWord word = sc.Word;
            int line = sc.Line;
            sc.Next();

            switch (word)
            {
                case TextSchemaRWord.RW_EXTENSIONS:
                    // Statements in an included file are read for their syntax only: their lists
                    // go nowhere and their switches are not set.
                    ReadStrings(sc, apply ? schema.Extensions : null);
                    break;
                case TextSchemaRWord.RW_MIMETYPE:
                    ReadStrings(sc, apply ? schema.MimeTypes : null);
                    break;
                case TextSchemaRWord.RW_COMMTOKENS:
                    ReadStrings(sc, apply ? schema.CommentTokens : null);
                    break;
                // INCLUDE is followed in every file, and the included rules are read at once,
                // before the rest of this file.
                case TextSchemaRWord.RW_INCLUDE:
                    string name = sc.Expect(TokenKind.String, "a file name in quotes");
                    sc.ExpectPunct(TextSchemaPunct.RP_SEMICOLON, "';'");
                    Include(name, line);
                    // Returns early because the semicolon has already been consumed.
                    return;
                case TextSchemaRWord.RW_GREEDY:
                    // The |= means an included file leaves the setting as it is, and no file can
                    // switch it off.
                    schema.Greedy |= apply;
                    break;
                case TextSchemaRWord.RW_IGNOREWS:
                    schema.IgnoreWhiteSpace |= apply;
                    break;
                // Only the main file's START counts; a later START there replaces an earlier one.
                case TextSchemaRWord.RW_START:
                    string start = sc.Expect(TokenKind.Name, "a rule name");
                    if (apply)
                    {
                        schema.StartName = start;
                        startLine = line;
                    }
                    break;
                default:
                    // VERSION, TDDINFO, CREDITS, COMMENTS and LICENSE hold one string each.
                    sc.Expect(TokenKind.String, "a string");
                    break;
            }

            sc.ExpectPunct(TextSchemaPunct.RP_SEMICOLON, "';'");
        }

        /// <summary>
        /// Reads one or more strings separated by commas; with a null target they are only checked.
        /// A list adds to what earlier statements put there.
        /// </summary>
        private static void ReadStrings(Scanner sc, List<string> target)
        {
            do
            {
                string value = sc.Expect(TokenKind.String, "a string");
                target?.Add(value);
            }
            while (sc.SkipPunct(TextSchemaPunct.RP_COMMA));
        }

        private void Include(string name, int line)
        {
            // Names are taken relative to the includes folder from FileManager, not to the file
            // that includes them.
            string path = Path.Combine(FileManager.GetFolder(FileLocation.LOC_INCLUDES), name);
            if (!File.Exists(path))
            {
                Report("Include file not found: " + name, line, null);
                return;
            }

            // HashSet.Add returns false for a path already read; this also stops include cycles.
            if (includedFiles.Add(Path.GetFullPath(path)))
            {
                ParseFile(File.ReadAllText(path), name);
            }
        }

        private void ParseRule(Scanner sc)
        {
            // Syntax errors thrown while this rule is read carry it, through the scanner's Rule.
            var rule = new TextSchemaObject(TextItemTypes.TI_TYPE_RULE, sc.Text, sc.Line);
            sc.Rule = rule;
            sc.Next();

            if (sc.SkipPunct(TextSchemaPunct.RP_LESS))
            {
                var flags = new List<string>();
                do
                {
                    flags.Add(sc.Expect(TokenKind.Name, "a rule flag"));
                }
                while (sc.SkipPunct(TextSchemaPunct.RP_COMMA));
                sc.ExpectPunct(TextSchemaPunct.RP_MORE, "'>'");

                // Joining with commas lets Enum.Parse read all names as one combined value, for
                // example "TT_TERMINAL, TT_PRIVATE".
                string text = string.Join(", ", flags);
                try
                {
                    rule.RuleFlags = (TextRuleFlags)Enum.Parse(typeof(TextRuleFlags), text);
                }
                catch (ArgumentException)
                {
                    // An unknown flag is reported without stopping the rule: RuleFlags stays as
                    // the constructor set it, and reading goes on.
                    Report("Unknown rule flag in <" + text + ">", rule.LineNumber, rule);
                }
            }

            sc.ExpectPunct(TextSchemaPunct.RP_EQU, "'='");
            rule.Alternatives = ParseExpression(sc);
            sc.ExpectPunct(TextSchemaPunct.RP_SEMICOLON, "';'");
            sc.Rule = null;

            // A rule defined twice keeps its first definition, and this holds across included
            // files too.
            if (schema.Rules.ContainsKey(rule.Name))
            {
                Report("Rule \"" + rule.Name + "\" is defined twice", rule.LineNumber, rule);
            }
            else
            {
                schema.Rules.Add(rule.Name, rule);
            }
        }

        /// <summary>
        /// Commas bind tighter than bars: a, b | c gives the sequences [a, b] and [c]. Every
        /// sequence holds at least one item, because ParseItem throws when there is none.
        /// </summary>
        private static List<List<TextSchemaObject>> ParseExpression(Scanner sc)
        {
            var alternatives = new List<List<TextSchemaObject>>();
            do
            {
                var sequence = new List<TextSchemaObject>();
                do
                {
                    sequence.Add(ParseItem(sc));
                }
                while (sc.SkipPunct(TextSchemaPunct.RP_COMMA));
                alternatives.Add(sequence);
            }
            while (sc.SkipPunct(TextSchemaPunct.RP_OR));
            return alternatives;
        }

        private static TextSchemaObject ParseItem(Scanner sc)
        {
            TextSchemaObject item;
            int line = sc.Line;

            if (sc.Kind == TokenKind.Name)
            {
                // A rule reference holds only its name here; Check fills in its Rule.
                item = new TextSchemaObject(TextItemTypes.TI_TYPE_RULE, sc.Text, line);
                sc.Next();
            }
            else if (sc.Kind == TokenKind.String)
            {
                // Name is the quoted form, used in error messages; Text is the raw string the
                // matcher compares.
                item = new TextSchemaObject(TextItemTypes.TI_TYPE_STRING, Quote(sc.Text, '"'), line) { Text = sc.Text };
                sc.Next();
            }
            else if (sc.Kind == TokenKind.Char)
            {
                string first = sc.Text;
                string last = first;
                sc.Next();
                // In a range such as 'a' $ 'z', the first character goes into Text and the last
                // into Last. A single character has the same value in both and a name without the
                // $ part.
                if (sc.SkipPunct(TextSchemaPunct.RP_DOLLARQUOTE))
                {
                    last = sc.Expect(TokenKind.Char, "a character in quotes");
                }
                string name = Quote(first, '\'') + (last == first ? "" : " $ " + Quote(last, '\''));
                item = new TextSchemaObject(TextItemTypes.TI_TYPE_CHAR, name, line) { Text = first, Last = last[0] };
            }
            else if (sc.SkipPunct(TextSchemaPunct.RP_OPEN_BRACE))
            {
                // Round brackets only group; square brackets make the group optional, and curly
                // braces repeat it zero or more times.
                item = ParseGroup(sc, line, TextSchemaPunct.RP_CLOSE_BRACE, "')'", TextItemFlags.TI_NONE);
            }
            else if (sc.SkipPunct(TextSchemaPunct.RP_OPEN_BRACKET))
            {
                item = ParseGroup(sc, line, TextSchemaPunct.RP_CLOSE_BRACKET, "']'", TextItemFlags.TI_OPTIONAL);
            }
            else if (sc.SkipPunct(TextSchemaPunct.RP_OPEN_CBRACE))
            {
                item = ParseGroup(sc, line, TextSchemaPunct.RP_CLOSE_CBRACE, "'}'", TextItemFlags.TI_ZEROPLUS);
            }
            else
            {
                throw sc.Error("an item");
            }

            // At most one suffix is read. It is ORed onto any group flag, so [x]+ ends up both
            // OPTIONAL and ONEPLUS.
            if (sc.SkipPunct(TextSchemaPunct.RP_SIGNQUEST))
            {
                item.ItemFlags |= TextItemFlags.TI_OPTIONAL;
            }
            else if (sc.SkipPunct(TextSchemaPunct.RP_ASTERICS))
            {
                item.ItemFlags |= TextItemFlags.TI_ZEROPLUS;
            }
            else if (sc.SkipPunct(TextSchemaPunct.RP_SIGNPLUS))
            {
                item.ItemFlags |= TextItemFlags.TI_ONEPLUS;
            }
            return item;
        }

        private static TextSchemaObject ParseGroup(Scanner sc, int line, TextSchemaPunct close, string closeText, TextItemFlags flags)
        {
            var group = new TextSchemaObject(TextItemTypes.TI_TYPE_GROUP, "group", line) { ItemFlags = flags };
            group.Alternatives = ParseExpression(sc);
            sc.ExpectPunct(close, closeText);
            return group;
        }

        /// <summary>Every item of the expression, those inside groups too.</summary>
        private static IEnumerable<TextSchemaObject> AllItems(List<List<TextSchemaObject>> alternatives)
        {
            // Depth first: each group is yielded before its inner items.
            foreach (var item in alternatives.SelectMany(sequence => sequence))
            {
                yield return item;
                if (item.Type == TextItemTypes.TI_TYPE_GROUP)
                {
                    foreach (var inner in AllItems(item.Alternatives))
                    {
                        yield return inner;
                    }
                }
            }
        }

        /// <summary>Resolves the rule references and checks the start rule, terminal rules and left recursion.</summary>
        private void Check()
        {
            foreach (var rule in schema.Rules.Values)
            {
                foreach (var item in AllItems(rule.Alternatives).Where(i => i.Type == TextItemTypes.TI_TYPE_RULE))
                {
                    // TryGetValue writes the resolved rule into the item, or null for an undefined
                    // name; the matcher and the left-recursion check read it from there.
                    if (!schema.Rules.TryGetValue(item.Name, out item.Rule))
                    {
                        Report("Undefined rule \"" + item.Name + "\"", item.LineNumber, rule);
                    }
                    else if (rule.RuleFlags.HasFlag(TextRuleFlags.TT_TERMINAL) && !item.Rule.RuleFlags.HasFlag(TextRuleFlags.TT_PRIVATE))
                    {
                        Report("A TT_TERMINAL rule may hold only strings, characters, groups and TT_PRIVATE rules, not \"" + item.Name + "\"", item.LineNumber, rule);
                    }
                }
            }

            // An explicit START wins over TT_ROOT flags. Without one, the first TT_ROOT rule in
            // Rules.Values is taken.
            if (schema.StartName != null)
            {
                if (!schema.Rules.TryGetValue(schema.StartName, out schema.Start))
                {
                    Report("START names no rule: \"" + schema.StartName + "\"", startLine, null);
                }
            }
            else
            {
                schema.Start = schema.Rules.Values.FirstOrDefault(r => r.RuleFlags.HasFlag(TextRuleFlags.TT_ROOT));
                if (schema.Start == null)
                {
                    Report("No start rule: neither START nor a TT_ROOT rule", -1, null);
                }
            }

            // Runs last because it follows the item.Rule links set above.
            CheckLeftRecursion();
        }

        private void CheckLeftRecursion()
        {
            // Finds the rules that can match empty text. Passes repeat until one adds nothing,
            // since a rule can become nullable only after a rule it uses does.
            var nullable = new HashSet<TextSchemaObject>();
            bool changed = true;
            while (changed)
            {
                changed = false;
                foreach (var rule in schema.Rules.Values.Where(r => !nullable.Contains(r)))
                {
                    if (rule.RuleFlags.HasFlag(TextRuleFlags.TT_ALLOWEMPTY) || Nullable(rule.Alternatives, nullable))
                    {
                        changed |= nullable.Add(rule);
                    }
                }
            }

            // Maps each rule to the rules it can reach at its very start, one step deep, before
            // any text is consumed.
            var leading = schema.Rules.Values.ToDictionary(r => r, r => LeadingRules(r.Alternatives, nullable, new HashSet<TextSchemaObject>()));

            foreach (var rule in schema.Rules.Values)
            {
                var seen = new HashSet<TextSchemaObject>();
                // Walks the leading rules outward from each rule with a stack. Reaching the rule
                // again means the matcher could recurse into it without moving. The seen set ends
                // cycles that do not pass through this rule. For A = B, "x" and B = [C], A: A
                // leads to B, B leads to C and A, so A is reported.
                var todo = new Stack<TextSchemaObject>(leading[rule]);
                while (todo.Count > 0)
                {
                    var next = todo.Pop();
                    if (next == rule)
                    {
                        Report("Left recursion: rule \"" + rule.Name + "\" can reach itself without consuming text", rule.LineNumber, rule);
                        // Each rule is reported once, however many paths lead back to it.
                        break;
                    }
                    if (seen.Add(next))
                    {
                        foreach (var r in leading[next])
                        {
                            todo.Push(r);
                        }
                    }
                }
            }
        }

        private static bool Nullable(List<List<TextSchemaObject>> alternatives, HashSet<TextSchemaObject> nullable)
        {
            // An expression is nullable when one of its sequences consists only of nullable items.
            return alternatives.Any(sequence => sequence.All(item => Nullable(item, nullable)));
        }

        private static bool Nullable(TextSchemaObject item, HashSet<TextSchemaObject> nullable)
        {
            // OPTIONAL and ZEROPLUS items can match nothing, whatever they hold; ONEPLUS alone
            // does not make an item nullable.
            if ((item.ItemFlags & (TextItemFlags.TI_OPTIONAL | TextItemFlags.TI_ZEROPLUS)) != 0)
            {
                return true;
            }

            switch (item.Type)
            {
                case TextItemTypes.TI_TYPE_STRING:
                    return item.Text.Length == 0;
                case TextItemTypes.TI_TYPE_GROUP:
                    return Nullable(item.Alternatives, nullable);
                case TextItemTypes.TI_TYPE_RULE:
                    // An unresolved reference is not nullable, and a resolved one is nullable only
                    // once its rule is in the set built so far.
                    return item.Rule != null && nullable.Contains(item.Rule);
                default:
                    // A character item always consumes one character.
                    return false;
            }
        }

        /// <summary>The rules an expression can start with before it consumes any text.</summary>
        private static HashSet<TextSchemaObject> LeadingRules(List<List<TextSchemaObject>> alternatives, HashSet<TextSchemaObject> nullable, HashSet<TextSchemaObject> result)
        {
            // Scans each sequence from its start, collecting rule references, including those
            // inside groups, and stops at the first item that must consume text. Groups add into
            // the same shared result.
            foreach (var sequence in alternatives)
            {
                foreach (var item in sequence)
                {
                    if (item.Type == TextItemTypes.TI_TYPE_RULE && item.Rule != null)
                    {
                        result.Add(item.Rule);
                    }
                    else if (item.Type == TextItemTypes.TI_TYPE_GROUP)
                    {
                        LeadingRules(item.Alternatives, nullable, result);
                    }

                    if (!Nullable(item, nullable))
                    {
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Word is a reserved statement word; Name is any other identifier.
        /// </summary>
        private enum TokenKind
        {
            End,
            Name,
            Word,
            Punct,
            String,
            Char
        }

        /// <summary>
        /// Carries the line and the rule being read, so ParseFile can report the error where it
        /// arose.
        /// </summary>
        private sealed class SyntaxException : Exception
        {
            public SyntaxException(string message, int line, TextSchemaObject rule)
                : base(message)
            {
                Line = line;
                Rule = rule;
            }

            public int Line { get; }

            public TextSchemaObject Rule { get; }
        }

        /// <summary>Splits the text of a .tdd file into tokens.</summary>
        private sealed class Scanner
        {
            private readonly string source;

            /// <summary>
            /// Position of the next character not yet scanned.
            /// </summary>
            private int index;

            public Scanner(string source)
            {
                this.source = source;
            }

            /// <summary>
            /// Kind and the properties below describe the current token until Next is called again.
            /// </summary>
            public TokenKind Kind { get; private set; }

            public string Text { get; private set; }

            public TextSchemaRWord Word { get; private set; }

            public TextSchemaPunct Punct { get; private set; }

            /// <summary>
            /// Line on which the current token starts, counted from 1; a quoted text cannot span
            /// lines, so the token also ends on it.
            /// </summary>
            public int Line { get; private set; } = 1;

            /// <summary>Rule being read, for the errors found in it.</summary>
            public TextSchemaObject Rule { get; set; }

            public SyntaxException Error(string expected)
            {
                // Shows the token found as a .tdd file would write it, with quoted texts escaped
                // again through Quote.
                string found = Kind == TokenKind.End ? "end of file" : Kind == TokenKind.String ? Quote(Text, '"') : Kind == TokenKind.Char ? Quote(Text, '\'') : "\"" + Text + "\"";
                return new SyntaxException("Syntax error: expected " + expected + ", found " + found, Line, Rule);
            }

            private SyntaxException Fail(string message)
            {
                return new SyntaxException("Syntax error: " + message, Line, Rule);
            }

            /// <summary>
            /// Consumes the current token only when it has the given kind, and returns its text.
            /// </summary>
            public string Expect(TokenKind kind, string expected)
            {
                if (Kind != kind)
                {
                    throw Error(expected);
                }
                string text = Text;
                Next();
                return text;
            }

            public void ExpectPunct(TextSchemaPunct punct, string expected)
            {
                if (!SkipPunct(punct))
                {
                    throw Error(expected);
                }
            }

            /// <summary>
            /// Leaves the token in place when it is not the punctuation asked for, which lets
            /// callers test for optional punctuation.
            /// </summary>
            public bool SkipPunct(TextSchemaPunct punct)
            {
                if (Kind != TokenKind.Punct || Punct != punct)
                {
                    return false;
                }
                Next();
                return true;
            }

            public void Next()
            {
                // Line breaks are counted while white space is skipped, which keeps Line on the
                // current token.
                while (index < source.Length && char.IsWhiteSpace(source[index]))
                {
                    if (source[index++] == '\n')
                    {
                        Line++;
                    }
                }

                if (index >= source.Length)
                {
                    Kind = TokenKind.End;
                    Text = "";
                    return;
                }

                char c = source[index];
                if (char.IsLetter(c) || c == '_')
                {
                    int start = index;
                    while (index < source.Length && (char.IsLetterOrDigit(source[index]) || source[index] == '_'))
                    {
                        index++;
                    }
                    Text = source.Substring(start, index - start);
                    // Reserved words are the TextSchemaRWord names without their RW_ prefix,
                    // matched with case. Any other identifier is a rule name or a flag.
                    Kind = Enum.IsDefined(typeof(TextSchemaRWord), "RW_" + Text) ? TokenKind.Word : TokenKind.Name;
                    if (Kind == TokenKind.Word)
                    {
                        Word = (TextSchemaRWord)Enum.Parse(typeof(TextSchemaRWord), "RW_" + Text);
                    }
                }
                else if (c == '"' || c == '\'')
                {
                    index++;
                    var sb = new StringBuilder();
                    // A raw line break leaves the text unclosed. ReadChar handles escapes, so an
                    // escaped quote does not close it.
                    while (index < source.Length && source[index] != c && source[index] != '\n')
                    {
                        sb.Append(ReadChar());
                    }
                    if (index >= source.Length || source[index] != c)
                    {
                        throw Fail("the text is not closed with " + c);
                    }
                    index++;
                    Text = sb.ToString();
                    Kind = c == '"' ? TokenKind.String : TokenKind.Char;
                    // The length is checked after escapes, so '\n' counts as one character and is
                    // valid.
                    if (Kind == TokenKind.Char && Text.Length != 1)
                    {
                        throw Fail("one character must stand between single quotes");
                    }
                }
                else if (punctuation.TryGetValue(c, out TextSchemaPunct punct))
                {
                    index++;
                    Kind = TokenKind.Punct;
                    Punct = punct;
                    Text = c.ToString();
                }
                else
                {
                    throw Fail("unexpected character '" + c + "'");
                }
            }

            private char ReadChar()
            {
                char c = source[index++];
                // A backslash at the very end of the source is kept as it is; the caller then
                // finds the text unclosed.
                if (c != '\\' || index >= source.Length)
                {
                    return c;
                }

                char e = source[index++];
                switch (e)
                {
                    case 'n': return '\n';
                    case 'r': return '\r';
                    case 't': return '\t';
                    case '\\':
                    case '\'':
                    case '"':
                        return e;
                    default:
                        throw Fail("unknown escape \\" + e);
                }
            }
        }
    }
}
