/*
 * Describes one set of project grants as JSON: a module enum, a list of action strings, and three
 * board entry lists for view, edit and create. Only Module and Actions are required. A board list
 * missing from the JSON stays null after deserialization rather than becoming empty.
 */
namespace TaldeLin.Contracts.Generated.Project
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Projectmy_grants
    {
        /// <summary>
        /// Deserialization fills all five parameters by name and passes null for any board list
        /// that is absent. C# callers must also set Module and Actions in an object initializer,
        /// since the constructor has no SetsRequiredMembers.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public Projectmy_grants(global::System.Collections.Generic.ICollection<string> actions, global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.Project.Projectboard_create> boardCreate, global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.Project.Projectboard_edit> boardEdit, global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.Project.Projectboard_view> boardView, global::TaldeLin.Contracts.Generated.Project.ProjectProjectmy_grantsModule module)
        {
            Module = module;
            Actions = actions;
            BoardView = boardView;
            BoardEdit = boardEdit;
            BoardCreate = boardCreate;
        }
        
        /// <summary>
        /// JsonStringEnumConverter reads and writes the module as its enum member name instead of a
        /// number. A name that matches no member makes deserialization throw.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("module")]
        [global::System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.Project.ProjectProjectmy_grantsModule>))]
        public required global::TaldeLin.Contracts.Generated.Project.ProjectProjectmy_grantsModule Module { get; init; }
        
        /// <summary>
        /// The action strings are not checked against any fixed set here.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("actions")]
        public required global::System.Collections.Generic.ICollection<string> Actions { get; init; }
        
        /// <summary>
        /// This list is not required, so readers should expect null whenever the JSON omits
        /// "board_view". The same holds for the edit and create lists below.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("board_view")]
        public global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.Project.Projectboard_view> BoardView { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("board_edit")]
        public global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.Project.Projectboard_edit> BoardEdit { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("board_create")]
        public global::System.Collections.Generic.ICollection<global::TaldeLin.Contracts.Generated.Project.Projectboard_create> BoardCreate { get; init; }
    }
}
