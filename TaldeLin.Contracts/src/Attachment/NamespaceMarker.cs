namespace TaldeLin.Contracts.Generated.Attachment
{
    /// <summary>
    /// The Core's doc endpoint files import this namespace for <c>Attachment</c>, which has the shape of
    /// Doc_attachments and is joined to <see cref="TaldeLin.Contracts.Generated.Doc.Docattachments"/> by an
    /// alias there; this marker only makes the namespace exist for them.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
