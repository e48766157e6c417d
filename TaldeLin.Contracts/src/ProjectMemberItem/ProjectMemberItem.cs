/*
 * Holds one member's entry in a project as an immutable record read and written through
 * System.Text.Json. The marked constructor receives every value, while the required modifier
 * decides which JSON keys must appear; the other six properties may be absent and then arrive as
 * null. Two enum-typed fields are exchanged as names rather than numbers, and the overrides map
 * holds a nested record per key.
 */
using System = global::System;

namespace TaldeLin.Contracts.Generated.ProjectMemberItem
{
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectMemberItem
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectMemberItem(string pK, string sK, string avatarUrl, global::System.Collections.Generic.ICollection<string> customRoleIds, string designationId, string designationName, string gmail, global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemProjectMemberItemInviteStatus inviteStatus, string joinedAt, string name, global::System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemItem> permissionOverrides, string projectId, global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemProjectMemberItemProjectRole projectRole)
        {
            PK = pK;
            SK = sK;
            ProjectId = projectId;
            Gmail = gmail;
            ProjectRole = projectRole;
            CustomRoleIds = customRoleIds;
            PermissionOverrides = permissionOverrides;
            InviteStatus = inviteStatus;
            DesignationId = designationId;
            DesignationName = designationName;
            Name = name;
            AvatarUrl = avatarUrl;
            JoinedAt = joinedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_role")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemProjectMemberItemProjectRole>))]
        public required global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemProjectMemberItemProjectRole ProjectRole { get; init; }
    
        /// <summary>
        /// Not required, so when custom_role_ids is missing the collection is null rather than
        /// empty and callers must check before iterating. Record equality compares it by reference,
        /// so two members with equal role lists held in separate instances are unequal.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("custom_role_ids")]
        public global::System.Collections.Generic.ICollection<string> CustomRoleIds { get; init; }
    
        /// <summary>
        /// Keys are free-form strings with one nested value each; like CustomRoleIds it may be null
        /// when omitted and is compared by reference in record equality.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("permission_overrides")]
        public global::System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemItem> PermissionOverrides { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("invite_status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemProjectMemberItemInviteStatus>))]
        public required global::TaldeLin.Contracts.Generated.ProjectMemberItem.ProjectMemberItemProjectMemberItemInviteStatus InviteStatus { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("designation_id")]
        public string DesignationId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("designation_name")]
        public string DesignationName { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("joined_at")]
        public required string JoinedAt { get; init; }
    }
}
