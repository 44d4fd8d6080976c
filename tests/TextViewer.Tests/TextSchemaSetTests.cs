/*
 * Loads definition files into a TextSchemaSet and checks what it keeps and what it reports. A file
 * with any error is refused whole and gets one SchemaErrors entry with its path. Each error in it
 * gives a severity, a line, the rule being read and a message. A missing file throws instead of
 * being reported.
 */
using Gartalia.DOMUtils;
using Gartalia.TextDOM;

namespace Gartalia.Tests
{
    /// <summary>Reading Text Data Definition files, as FormBDOM loads them.</summary>
    public class TextSchemaSetTests
    {
        /// <summary>
        /// The GUID name gives each call its own file in the temp folder, so tests never share a
        /// file.
        /// </summary>
        internal static string WriteFile(string text, string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void LoadSchemasReadsTheShippedDefinitionsWithTheirInclude()
        {
            var tss = new TextSchemaSet();

            // Returns the number of definitions loaded, in the order csv then ini. The INCLUDE
            // directives must resolve for the count to reach 2.
            Assert.Equal(2, tss.LoadSchemas());
            Assert.Empty(tss.SchemaErrors);
            Assert.Equal(new[] { "text/csv", "text/x-ini" }, tss.Select(s => s.MimeTypes.First()));
            Assert.Equal(new[] { "csv" }, tss.First().Extensions);
        }

        [Fact]
        public void LoadSchemaAddsACorrectFileAndRefusesOneWithAnError()
        {
            var tss = new TextSchemaSet();
            Assert.True(tss.LoadSchema(WriteFile("MIMETYPE \"text/x-words\";\nwords <TT_ROOT> = { 'a' $ 'z' | ' ' };", ".tdd")));
            Assert.Empty(tss.SchemaErrors);

            string bad = WriteFile("MIMETYPE \"text/x-bad\";\nSTART doc;\n\ndoc = item;", ".tdd");
            // doc uses the undefined rule item, so the whole file is refused and text/x-bad never
            // joins the set.
            Assert.False(tss.LoadSchema(bad));

            Assert.Equal(new[] { "text/x-words" }, tss.SelectMany(s => s.MimeTypes));
            var entry = Assert.Single(tss.SchemaErrors);
            Assert.Equal(bad, entry.File);
            var error = Assert.Single(entry);
            Assert.Equal(SeverityType.Error, error.Severity);
            Assert.Equal(4, error.Exception.LineNumber);
            Assert.Equal("doc", error.Exception.SourceSchemaObject.ToString());
            Assert.Contains("Undefined rule \"item\"", error.Exception.Message);
        }

        [Fact]
        public void LoadSchemaThrowsForAMissingFile()
        {
            Assert.ThrowsAny<IOException>(() => new TextSchemaSet().LoadSchema(Path.Combine(Path.GetTempPath(), "no-such-file.tdd")));
        }

        /// <summary>
        /// A null rule marks an error outside any rule, such as a bad START or INCLUDE, which still
        /// carries its line; -1 means no line applies. In a = ['-'], a the optional '-' can match
        /// nothing, so a can begin with itself.
        /// </summary>
        [Theory]
        [InlineData("START a;\na = 'x'\nb = 'y';", 3, "a", "Syntax error: expected ';'")]
        [InlineData("START a;\na = \"x;", 2, "a", "Syntax error: the text is not closed")]
        [InlineData("START a;\na <TT_FAST> = 'x';", 2, "a", "Unknown rule flag")]
        [InlineData("START a;\na = 'x';\na = 'y';", 3, "a", "defined twice")]
        [InlineData("VERSION \"1\";\nSTART b;\na = 'x';", 2, null, "START names no rule")]
        [InlineData("a = 'x';", -1, null, "No start rule")]
        [InlineData("START a;\na <TT_TERMINAL> = 'x', b;\nb = 'y';", 2, "a", "TT_TERMINAL rule may hold only")]
        [InlineData("START a;\na = ['-'], a, 'x' | 'y';", 2, "a", "Left recursion")]
        [InlineData("START a;\na = b;\nb <TT_ALLOWEMPTY> = c, 'x';\nc = [b], a;", 2, "a", "Left recursion")]
        [InlineData("START a;\nINCLUDE \"no-such-include.tdd\";\na = 'x';", 2, null, "Include file not found")]
        public void ReaderReportsEachSchemaError(string tdd, int line, string? rule, string message)
        {
            var tss = new TextSchemaSet();

            Assert.False(tss.LoadSchema(WriteFile(tdd, ".tdd")));

            var error = tss.SchemaErrors.Single().First();
            Assert.Contains(message, error.Exception.Message);
            Assert.Equal(line, error.Exception.LineNumber);
            Assert.Equal(rule, error.Exception.SourceSchemaObject?.ToString());
        }
    }
}
