namespace Gartalia.DOMUtils
{
    /// <summary>
    /// Resolves the folders the program reads its files from.
    /// </summary>
    public static class FileManager
    {
        /// <summary>
        /// The folder of the given kind: LOC_ROOT is the program's folder, the others are its
        /// subfolders.
        /// </summary>
        public static string GetFolder(FileLocation location)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;

            switch (location)
            {
                case FileLocation.LOC_BINSCHEMAS:
                    return Path.Combine(root, "BinSchemas");
                case FileLocation.LOC_TEXTSCHEMAS:
                    return Path.Combine(root, "TextSchemas");
                case FileLocation.LOC_INCLUDES:
                    return Path.Combine(root, "Includes");
                case FileLocation.LOC_PLUGINS:
                    return Path.Combine(root, "Plugins");
                default:
                    return root;
            }
        }
    }
}
