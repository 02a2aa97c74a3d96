namespace RG.ContentSystem.Core
{
    /// <summary>
    /// Base class of the entries that a <see cref="ContentRef{T}"/> points at.
    /// </summary>
    public abstract class ContentEntry
    {
    }
}
