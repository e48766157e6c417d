/*
 * Grants a role permissions within one module, made of a required module enum and action list plus
 * three optional lists typed RolePermissionGrantboard_view, RolePermissionGrantboard_edit and
 * RolePermissionGrantboard_create. All five values are bound through the annotated constructor and
 * exposed as init-only properties.
 */
namespace TaldeLin.Contracts.Generated.RolePermissionGrant;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
public record RolePermissionGrant
{
    /// <summary>
    /// The serializer matches boardView to BoardView and so on by case-insensitive name, then reads
    /// the snake_case JSON names from the properties. A missing list arrives as null, not empty, so
    /// readers must check BoardView, BoardEdit and BoardCreate before enumerating them.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructor]
    public RolePermissionGrant(
        System.Collections.Generic.ICollection<string> actions,
        System.Collections.Generic.ICollection<RolePermissionGrantboard_create> boardCreate,
        System.Collections.Generic.ICollection<RolePermissionGrantboard_edit> boardEdit,
        System.Collections.Generic.ICollection<RolePermissionGrantboard_view> boardView,
        RolePermissionGrantRolePermissionGrantModule module)
    {
        this.Module = module;
        this.Actions = actions;
        this.BoardView = boardView;
        this.BoardEdit = boardEdit;
        this.BoardCreate = boardCreate;
    
    }
    
    [global::System.Text.Json.Serialization.JsonPropertyName("module")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<RolePermissionGrantRolePermissionGrantModule>))]
    public required RolePermissionGrantRolePermissionGrantModule Module { get; init; }

    /// <summary>
    /// Actions holds free-form strings with no enum check, so any action text is accepted.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyName("actions")]
    public required System.Collections.Generic.ICollection<string> Actions { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("board_view")]
    public System.Collections.Generic.ICollection<RolePermissionGrantboard_view> BoardView { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("board_edit")]
    public System.Collections.Generic.ICollection<RolePermissionGrantboard_edit> BoardEdit { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyName("board_create")]
    public System.Collections.Generic.ICollection<RolePermissionGrantboard_create> BoardCreate { get; init; }
}
