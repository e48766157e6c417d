/*
 * Models a stored notepad entry as JSON: PK and SK strings, a gmail string, an update stamp kept
 * as plain text, and a collection of notes. Each note is a PersonalNotepadItemnotes with a Guid id
 * and text. Both records are filled through their JsonConstructor. Every property is required, so
 * a JSON body missing any of them fails to deserialize.
 */
namespace TaldeLin.Contracts.Generated.PersonalNotepadItem
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PersonalNotepadItem
    {
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public PersonalNotepadItem(string pK, string sK, string gmail, global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.PersonalNotepadItem.PersonalNotepadItemnotes> notes, string updatedAt)
        {
            PK = pK;
            SK = sK;
            Gmail = gmail;
            Notes = notes;
            UpdatedAt = updatedAt;
        }
        
        /// <summary>
        /// These JSON names are uppercase "PK" and "SK", unlike the snake_case names of the other
        /// fields. The pK and sK parameters still bind, because constructor parameters are matched
        /// to property names without regard to case.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("PK")]
        public required string PK { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("SK")]
        public required string SK { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("gmail")]
        public required string Gmail { get; init; }
        
        /// <summary>
        /// Record equality compares this collection by reference. Two items whose notes are equal
        /// but held in separate lists are therefore not equal.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("notes")]
        public required global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.PersonalNotepadItem.PersonalNotepadItemnotes> Notes { get; init; }
        
        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("updated_at")]
        public required string UpdatedAt { get; init; }
    }

    /// <summary>
    /// Has the same shape as PersonalNoteRecord but is a separate type, so neither is assignable to
    /// the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record PersonalNotepadItemnotes
    {
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public PersonalNotepadItemnotes(string content, global::System.Guid noteId)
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
