/*
 * Carries a list of notes as a JSON body under "notes". Each entry is a
 * PersonalNotepadPayloadnotes holding a Guid "note_id" and a "content" string. It repeats the note
 * shape of the notepad item without the PK, SK, gmail and update fields.
 */
namespace TaldeLin.Contracts.Generated.PersonalNotepadPayload
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PersonalNotepadPayload
    {
        /// <summary>
        /// A body that lacks "notes" fails to deserialize because the property is required. An
        /// empty array is accepted and yields an empty collection.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public PersonalNotepadPayload(global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.PersonalNotepadPayload.PersonalNotepadPayloadnotes> notes)
        {
            Notes = notes;
        }
        
        /// <summary>
        /// Equality between payloads compares this collection by reference, not by its contents.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("notes")]
        public required global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.PersonalNotepadPayload.PersonalNotepadPayloadnotes> Notes { get; init; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PersonalNotepadPayloadnotes
    {
        /// <summary>
        /// Deserialization throws if "note_id" or "content" is missing, or if "note_id" is not a
        /// valid Guid string.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public PersonalNotepadPayloadnotes(string content, global::System.Guid noteId)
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
