/*
 * Names five file location kinds with consecutive values 0 through 4.
 */
namespace Gartalia.DOMUtils
{
    public enum FileLocation
    {
        LOC_ROOT = 0,
        LOC_BINSCHEMAS = 1,
        LOC_TEXTSCHEMAS = 2,
        LOC_INCLUDES = 3,
        LOC_PLUGINS = 4
    }
}
