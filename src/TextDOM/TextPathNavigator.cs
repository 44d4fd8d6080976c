namespace Gartalia.TextDOM
{
    /// <summary>
    /// Pointer for moving through the nodes of a document by text path (ITextNavigable). Nothing
    /// in the program creates one yet; only the type exists.
    /// </summary>
    public class TextPathNavigator
    {
    }
}
