namespace Gartalia.TextViewer
{
    /// <summary>
    /// Log of every message the program reports.
    /// </summary>
    public class ErrorLog
    {
        private readonly List<ErrorEventArgs> entries = new();

        /// <summary>Raised by each Add with the new entry</summary>
        public event ErrorLogEventHandler OnSeverityChanged;

        /// <summary>Entries so far, oldest first</summary>
        public IEnumerable<ErrorEventArgs> Entries
        {
            get { return entries; }
        }

        /// <summary>
        /// Keep a message and tell the listeners
        /// </summary>
        public void Add(Severity severity, string message)
        {
            var entry = new ErrorEventArgs(severity, message);
            entries.Add(entry);
            OnSeverityChanged?.Invoke(this, entry);
        }

        /// <summary>
        /// Index of the severity's image in the status image list: error 0, warning 1, info 2
        /// </summary>
        public static int SeverityToIdx(Severity severity)
        {
            switch (severity)
            {
                case Severity.Error:
                    return 0;
                case Severity.Warning:
                    return 1;
                default:
                    return 2;
            }
        }
    }
}
