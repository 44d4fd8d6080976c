using Gartalia.DOMUtils;

namespace Gartalia.TextDOM
{
    /// <summary>
    /// A reported error with its severity.
    /// </summary>
    public class TextEventArgs : EventArgs
    {
        /// <summary>Create the arguments for an error.</summary>
        public TextEventArgs(TextException exception, SeverityType severity)
        {
            Exception = exception;
            Severity = severity;
        }

        /// <summary>The error.</summary>
        public TextException Exception { get; }

        /// <summary>Its severity.</summary>
        public SeverityType Severity { get; }
    }

    /// <summary>
    /// An error found while reading a text schema.
    /// </summary>
    public class TextValidationEventArgs : TextEventArgs
    {
        /// <summary>Create the arguments for a schema error.</summary>
        public TextValidationEventArgs(TextException exception, SeverityType severity)
            : base(exception, severity)
        {
        }
    }

    /// <summary>
    /// The errors reported for one file.
    /// </summary>
    public class TextErrorList : List<TextEventArgs>
    {
        /// <summary>Create an empty list for the file.</summary>
        public TextErrorList(string file)
        {
            File = file;
        }

        /// <summary>The file the errors are about.</summary>
        public string File { get; }
    }
}
