/*
 * Defines the JSON shape of a stored custom role, holding key fields PK and SK, role and project
 * ids, a name, two timestamps, a permissions list and an optional list of per-module grants. Each
 * grant names a module, its allowed actions and up to three optional board lists. System.Text.Json
 * builds both records through their annotated constructors, matching each parameter to the
 * property of the same name regardless of case, and reads or writes each property under the
 * snake_case name in its attribute.
 */
namespace TaldeLin.Contracts.Generated.CustomRoleItem;

using System = global::System;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
#pragma warning disable // Disable all warnings
public partial record CustomRoleItem
{
    /// <summary>
    /// Code that calls this constructor directly must still set every required property in an
    /// object initializer, because the constructor is not marked as setting them.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]
    public CustomRoleItem(string pK, string sK, string createdAt, string name, global::System.Collections.Generic.ICollection<CustomRoleItempermission_grants> permissionGrants, global::System.Collections.Generic.ICollection<CustomRoleItempermissions> permissions, string projectId, string roleId, string updatedAt)
    {
        PK = pK;
        SK = sK;
        RoleId = roleId;
        ProjectId = projectId;
        Name = name;
        Permissions = permissions;
        PermissionGrants = permissionGrants;
        CreatedAt = createdAt;
        UpdatedAt = updatedAt;
    }

    /// <summary>
    /// Because these members are required, deserialization throws a JsonException when PK, SK or
    /// any other required key is missing from the JSON.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("PK")]
    public required string PK { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("SK")]
    public required string SK { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("role_id")]
    public required string RoleId { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("project_id")]
    public required string ProjectId { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("name")]
    public required string Name { get; init; }

    /// <summary>
    /// Record equality compares this and the other collections through their own Equals, so when
    /// they are List&lt;T&gt; two items are equal only if they share the same list instances.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("permissions")]
    public required global::System.Collections.Generic.ICollection<CustomRoleItempermissions> Permissions { get; init; }

    /// <summary>
    /// Not required: when permission_grants is absent the constructor receives null, so readers
    /// must allow a null collection here.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("permission_grants")]
    public global::System.Collections.Generic.ICollection<CustomRoleItempermission_grants> PermissionGrants { get; init; }

    /// <summary>
    /// Timestamps stay as the raw JSON strings; no date parsing or format check happens in this
    /// record.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("created_at")]
    public required string CreatedAt { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("updated_at")]
    public required string UpdatedAt { get; init; }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
#pragma warning disable // Disable all warnings
public partial record CustomRoleItempermission_grants
{
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]
    public CustomRoleItempermission_grants(global::System.Collections.Generic.ICollection<string> actions, global::System.Collections.Generic.ICollection<CustomRoleItemboard_create> boardCreate, global::System.Collections.Generic.ICollection<CustomRoleItemboard_edit> boardEdit, global::System.Collections.Generic.ICollection<CustomRoleItemboard_view> boardView, CustomRoleItemCustomRoleItempermission_grantsModule module)
    {
        Module = module;
        Actions = actions;
        BoardView = boardView;
        BoardEdit = boardEdit;
        BoardCreate = boardCreate;
    }

    /// <summary>
    /// The module travels as the enum member's name rather than a number; a string matching no
    /// member makes deserialization throw.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("module")]
    [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<CustomRoleItemCustomRoleItempermission_grantsModule>))]
    public required CustomRoleItemCustomRoleItempermission_grantsModule Module { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("actions")]
    public required global::System.Collections.Generic.ICollection<string> Actions { get; init; }

    /// <summary>
    /// The three board lists are optional and end up null when their JSON keys are absent, unlike
    /// Module and Actions, which must be present.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("board_view")]
    public global::System.Collections.Generic.ICollection<CustomRoleItemboard_view> BoardView { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("board_edit")]
    public global::System.Collections.Generic.ICollection<CustomRoleItemboard_edit> BoardEdit { get; init; }

    [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("board_create")]
    public global::System.Collections.Generic.ICollection<CustomRoleItemboard_create> BoardCreate { get; init; }
}
