/*
 * Holds one note as a JSON record, with a Guid under "note_id" and its text under "content", and
 * gets value equality from the record type.
 */
namespace TaldeLin.Contracts.Generated.PersonalNoteRecord
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PersonalNoteRecord
    {
        /// <summary>
        /// Deserialization binds noteId and content to the matching properties by name. C# callers
        /// must still set both required properties in an object initializer, because the
        /// constructor has no SetsRequiredMembers.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public PersonalNoteRecord(string content, global::System.Guid noteId)
        {
            NoteId = noteId;
            Content = content;
        }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("note_id")]
        public required global::System.Guid NoteId { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("content")]
        public required string Content { get; init; }
    }
}
