namespace Gartalia.TextViewer
{
    /// <summary>
    /// One entry of the error log: its message and severity.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        /// <summary>Message of the entry</summary>
        public readonly string message;

        /// <summary>Severity of the entry</summary>
        public readonly Severity severity;

        /// <summary>
        /// Create a new entry
        /// </summary>
        public ErrorEventArgs(Severity severity, string message)
        {
            this.severity = severity;
            this.message = message;
        }
    }
}
