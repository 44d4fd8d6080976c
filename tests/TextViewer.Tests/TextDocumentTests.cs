/*
 * Parses small texts against either the shipped definitions or a one-off definition in a temp
 * file, and checks the node tree. Tree writes a node as its Description with its children in
 * parentheses, so a single string asserts the whole shape. The tests cover choosing a definition,
 * reporting a failed parse, and the flags and directives that decide which nodes appear.
 */
using Gartalia.DOMUtils;
using Gartalia.TextDOM;

namespace Gartalia.Tests
{
    /// <summary>Parsing documents with their definitions, as FormBDOM.LoadData calls it.</summary>
    public class TextDocumentTests
    {
        /// <summary>
        /// The quoted field holds a comma, so a split on commas alone would see three fields where
        /// the test expects two.
        /// </summary>
        private const string Csv = "name,note\n\"Smith, J\",ok\n";

        private static TextSchemaSet Shipped()
        {
            var tss = new TextSchemaSet();
            tss.LoadSchemas();
            return tss;
        }

        private static TextNode Parse(string tdd, string text)
        {
            var tss = new TextSchemaSet();
            Assert.True(tss.LoadSchema(TextSchemaSetTests.WriteFile(tdd, ".tdd")));
            return tss.LoadDocument(TextSchemaSetTests.WriteFile(text, ".txt"), false)?.RootNode;
        }

        private static string Tree(TextNode node)
        {
            return node.ChildNodes.Count == 0 ? node.Description : node.Description + "(" + string.Join(" ", node.ChildNodes.Select(Tree)) + ")";
        }

        [Fact]
        public void OpenFindsTheDefinitionByExtension()
        {
            var doc = Shipped().LoadDocument(TextSchemaSetTests.WriteFile(Csv, ".CSV"), true);

            Assert.Equal("table(record(plain ',' plain) eol record(quoted ',' plain) eol record(plain))", Tree(doc.RootNode));
            var quoted = doc.RootNode.ChildNodes[2].ChildNodes[0];
            // Position counts characters from the start of the text. "name,note\n" is 10
            // characters, so the quoted field starts at 10.
            Assert.Equal(10, quoted.Position);
            Assert.Equal("\"Smith, J\"", quoted.Content);
            Assert.Equal(TextItemTypes.TI_TYPE_RULE, quoted.SchemaInfo.SchemaObject.Type);
            Assert.True(quoted.Validity);
        }

        [Fact]
        public void OpenFindsTheDefinitionByContentWhenTheExtensionHasNone()
        {
            var tss = Shipped();
            string path = TextSchemaSetTests.WriteFile(Csv, ".txt");

            // With true only the extension counts, and no shipped definition claims .txt, so the
            // result is null. With false the content is tried and the CSV definition matches.
            Assert.Null(tss.LoadDocument(path, true));
            Assert.Equal("table", tss.LoadDocument(path, false).RootNode.Description);
        }

        [Fact]
        public void OpenAsParsesWithTheDefinitionOfTheMimeType()
        {
            string ini = "; settings\n[main]\nname = Viewer  # comment\n\n[paths]\ndata=C:\\data\n";
            var doc = Shipped().LoadDocumentAs(TextSchemaSetTests.WriteFile(ini, ".txt"), "text/x-ini");

            Assert.Equal("ini(section(header entry(key '=' value)) section(header entry(key '=' value)))", Tree(doc.RootNode));
            // The value keeps the two spaces before the # comment, and the comment itself leaves
            // no node.
            Assert.Equal("Viewer  ", doc.RootNode.ChildNodes[0].ChildNodes[1].ChildNodes[2].Content);
        }

        [Fact]
        public void AnIniEntryEndsOnItsOwnLineEvenWhenItsValueIsEmpty()
        {
            var empty = Shipped().LoadDocumentAs(TextSchemaSetTests.WriteFile("[s]\na=\n[t]\nc=2\n", ".txt"), "text/x-ini").RootNode;
            var spaced = Shipped().LoadDocumentAs(TextSchemaSetTests.WriteFile("[s]\r\na =\r\nb = 1\r\n", ".txt"), "text/x-ini").RootNode;

            Assert.Equal("ini(section(header entry(key '=' value)) section(header entry(key '=' value)))", Tree(empty));
            Assert.Equal(new[] { "[t]", "" }, new[] { empty.ChildNodes[1].ChildNodes[0].Content, empty.ChildNodes[0].ChildNodes[1].ChildNodes[2].Content });
            Assert.Equal("ini(section(header entry(key '=' value) entry(key '=' value)))", Tree(spaced));
            Assert.Equal(new[] { "", "1" }, spaced.ChildNodes[0].ChildNodes.Skip(1).Select(e => e.ChildNodes[2].Content));
        }

        [Fact]
        public void AFailedParseReportsTheFarthestPositionForEachDefinitionTried()
        {
            var tss = Shipped();

            Assert.Null(tss.LoadDocument(TextSchemaSetTests.WriteFile("a,b\nc,\"d\n", ".csv"), true));

            var entry = Assert.Single(tss.DocumentErrors);
            Assert.EndsWith("csv.tdd", entry.File);
            var error = Assert.Single(entry);
            Assert.Equal(SeverityType.Error, error.Severity);
            Assert.Equal("Line 2, column 5: expected \"\\\"\\\"\" or ' ' $ '!' or '#' $ '~' or '\"'", error.Exception.Message);
            Assert.Equal("quoted", error.Exception.SourceNode.Description);
            Assert.False(error.Exception.SourceNode.Validity);
        }

        [Fact]
        public void TheRootSpansTheWholeTextAroundSkippedSpace()
        {
            // IGNOREWS skips the spaces and the newline, yet the root still spans all 7 characters
            // from 0.
            var root = Parse("IGNOREWS;\nw <TT_ROOT> = 'a' $ 'z', 'a' $ 'z';", "  a b \n");

            Assert.Equal(0, root.Position);
            Assert.Equal(7, root.Size);
            Assert.Equal("w('a' 'b')", Tree(root));
        }

        [Fact]
        public void PrivateTerminalAndAllowEmptyRulesShapeTheTree()
        {
            string tdd = "START list;\nlist = item, { ',', item };\nitem <TT_PRIVATE> = num | word;\n" +
                         "num <TT_TERMINAL> = digit, { digit };\ndigit <TT_PRIVATE> = '0' $ '9';\nword <TT_ALLOWEMPTY> = 'a' $ 'z', 'a' $ 'z';";

            // TT_PRIVATE item and digit leave no node of their own, and TT_TERMINAL num is one
            // node with no children. TT_ALLOWEMPTY lets word match nothing after the last comma.
            // In "42,o" a single letter is neither a full word nor empty, so the parse fails.
            Assert.Equal("list(num ',' word('o' 'k') ',' word)", Tree(Parse(tdd, "42,ok,")));
            Assert.Null(Parse(tdd, "42,o"));
        }

        [Fact]
        public void GreedyTakesTheLongestAlternativeWhereFirstMatchStops()
        {
            const string rules = "START s;\ns = a | b;\na = 'x';\nb = 'x', 'y';";

            // Without GREEDY, a takes "x" and the parse stops short of "y". With GREEDY the longer
            // b wins, and when both are equally long the first alternative is kept.
            Assert.Null(Parse(rules, "xy"));
            Assert.Equal("s(b('x' 'y'))", Tree(Parse("GREEDY;\n" + rules, "xy")));
            Assert.Equal("s(a('x'))", Tree(Parse("GREEDY;\nSTART s;\ns = a | b;\na = 'x';\nb = 'x';", "x")));
        }

        [Fact]
        public void CommentsAndWhiteSpaceAreSkippedOnlyOutsideTerminalRules()
        {
            const string rules = "COMMTOKENS \"//\";\nSTART s;\ns = w, { ',', w };\nw <TT_TERMINAL> = 'a' $ 'z', { 'a' $ 'z' | '/' };";

            Assert.Equal("c//d//y", Parse(rules, "ab,c//d//y").ChildNodes[2].Content);
            Assert.Null(Parse(rules, "ab ,cd"));
            // Inside terminal w, "//" is ordinary content. Outside it, and only with IGNOREWS,
            // comments and white space between tokens are skipped.
            Assert.Equal("s(w ',' w)", Tree(Parse("IGNOREWS;\n" + rules, "//x\nab ,\n cd //y\n")));
        }

        [Fact]
        public void ARepetitionStopsAtARoundThatMatchesNothing()
        {
            // After two e nodes, e would match empty before 'x', and the repetition stops there
            // rather than looping.
            var root = Parse("START s;\ns = { e }, 'x';\ne <TT_ALLOWEMPTY> = 'a';", "aax");

            Assert.Equal("s(e('a') e('a') 'x')", Tree(root));
        }
    }
}
