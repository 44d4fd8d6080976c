using Gartalia.DOMUtils;

namespace Gartalia.TextDOM
{
    /// <summary>
    /// The text schemas the program knows, and the documents parsed with them.
    /// </summary>
    public class TextSchemaSet : IEnumerable<TextSchema>
    {
        private readonly List<TextSchema> schemas = new();

        /// <summary>Errors found in schema files, a list for each file.</summary>
        public List<TextErrorList> SchemaErrors { get; } = new();

        /// <summary>Errors found parsing documents, a list for each schema that failed.</summary>
        public List<TextErrorList> DocumentErrors { get; } = new();

        /// <summary>Clears the schema and document errors.</summary>
        public void ClearErrors()
        {
            SchemaErrors.Clear();
            DocumentErrors.Clear();
        }

        /// <summary>Loads every *.tdd file of the text schemas folder, in name order.</summary>
        /// <returns>How many schemas were added.</returns>
        public int LoadSchemas()
        {
            var files = Directory.GetFiles(FileManager.GetFolder(FileLocation.LOC_TEXTSCHEMAS), "*.tdd");
            Array.Sort(files, StringComparer.Ordinal);
            return files.Count(LoadSchema);
        }

        /// <summary>Loads one schema file; a schema with an error is not added.</summary>
        /// <returns>True when the schema was added.</returns>
        public bool LoadSchema(string file)
        {
            var schema = new TextSchema(file);
            var errors = new TextErrorList(file);

            using (var reader = new StreamReader(file))
            {
                new TextSchemaReader().Parse(reader, schema, (sender, e) => errors.Add(e));
            }

            if (errors.Count > 0)
            {
                SchemaErrors.Add(errors);
            }

            if (errors.Any(e => e.Severity == SeverityType.Error))
            {
                return false;
            }

            schemas.Add(schema);
            return true;
        }

        /// <summary>
        /// Parses the file with the schemas listing its extension, or with all of them; the first
        /// that matches the whole text wins.
        /// </summary>
        /// <returns>The document, or null when no schema matches.</returns>
        public TextDocument LoadDocument(string path, bool byExtension)
        {
            string extension = Path.GetExtension(path).TrimStart('.');
            return LoadDocument(path, schemas.Where(s => !byExtension || s.Extensions.Any(e => string.Equals(e, extension, StringComparison.OrdinalIgnoreCase))));
        }

        /// <summary>Parses the file with the schemas listing the mime type.</summary>
        /// <returns>The document, or null when no schema matches.</returns>
        public TextDocument LoadDocumentAs(string path, string mime)
        {
            return LoadDocument(path, schemas.Where(s => s.MimeTypes.Contains(mime)));
        }

        private TextDocument LoadDocument(string path, IEnumerable<TextSchema> candidates)
        {
            string text;
            using (var reader = new StreamReader(path))
            {
                text = reader.ReadToEnd();
            }

            foreach (var schema in candidates)
            {
                var errors = new TextErrorList(schema.File);
                var root = new TextMatcher(schema, text).Parse(errors);
                if (root != null)
                {
                    return new TextDocument(schema, root);
                }
                DocumentErrors.Add(errors);
            }
            return null;
        }

        /// <summary>Enumerates the loaded schemas.</summary>
        public IEnumerator<TextSchema> GetEnumerator()
        {
            return schemas.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
