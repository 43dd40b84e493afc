namespace TorraRel.utils
{
    /// <summary>
    /// Named only by a <c>using static</c> line; no member of it is used.
    /// </summary>
    public static class ImageUtility
    {
    }
}
