/*
 * Defines the JSON contracts for project designations and per-user project bookmarks as immutable
 * records that System.Text.Json binds through their marked constructors, matching each parameter
 * to the property of the same name. The two item records carry the "PK" and "SK" key strings next
 * to their data fields. The designation record drops those keys and adds a rank name. The
 * bookmarks payload holds only project ids, and the response pairs them with an updated_at object
 * that has no declared members. Beyond constructors and one lazily created dictionary there is no
 * logic and no shared state.
 */
using System = global::System;


namespace TaldeLin.Contracts.Generated.ProjectDesignationItem
{
    #pragma warning disable 1591

    #nullable enable

    /// <summary>
    /// Every property is both a constructor parameter and a required init member. C# code that
    /// calls this constructor must still set all nine properties in an object initializer, since
    /// the constructor lacks SetsRequiredMembers. During deserialization System.Text.Json treats
    /// each required property as mandatory in the JSON.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectDesignationItem 
    {
        /// <summary>
        /// Parameters bind to properties by name, ignoring case (pK to PK, designationId to
        /// DesignationId), so their order need not match the assignment order below.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectDesignationItem(string pK, string sK, string createdAt, string createdBy, string designationId, string name, string projectId, string rankId, string updatedAt)
        {
            PK = pK;
            SK = sK;
            DesignationId = designationId;
            ProjectId = projectId;
            RankId = rankId;
            Name = name;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
    
        /// <summary>
        /// PK and SK keep upper-case wire names while every other field uses snake_case, so
        /// renaming them changes the JSON shape.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("designation_id")]
        public required string DesignationId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("rank_id")]
        public required string RankId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }
    
        /// <summary>
        /// Timestamps stay raw strings and are never parsed, so their format passes through
        /// unchecked.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    
    }

}

namespace TaldeLin.Contracts.Generated.ProjectDesignation
{
    #pragma warning disable 1591

    #nullable enable

    /// <summary>
    /// Shares the designation fields of ProjectDesignationItem without PK and SK, and adds RankName
    /// from "rank_name".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectDesignation 
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectDesignation(string createdAt, string createdBy, string designationId, string name, string projectId, string rankId, string rankName, string updatedAt)
        {
            DesignationId = designationId;
            ProjectId = projectId;
            RankId = rankId;
            RankName = rankName;
            Name = name;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("designation_id")]
        public required string DesignationId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("rank_id")]
        public required string RankId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("rank_name")]
        public required string RankName { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    
    }

}

namespace TaldeLin.Contracts.Generated.ProjectBookmarksResponse
{
    #pragma warning disable 1591

    #nullable enable

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectBookmarksResponse 
    {
        /// <summary>
        /// Record equality compares ProjectIds with the collection's default comparer. Two
        /// responses holding different list instances with the same ids are therefore unequal.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectBookmarksResponse(global::System.Collections.Generic.ICollection<string> projectIds, ProjectBookmarksResponseUpdatedAt updatedAt)
        {
            ProjectIds = projectIds;
            UpdatedAt = updatedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_ids")]
        public required global::System.Collections.Generic.ICollection<string> ProjectIds { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required ProjectBookmarksResponseUpdatedAt UpdatedAt { get; init; }
    
    }

    /// <summary>
    /// This updated_at has no declared members. On the wire it is the same string as the updated_at
    /// of ProjectBookmarksItem (or null); the wrapper converter keeps it in AdditionalProperties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectBookmarksResponseUpdatedAt : TaldeLin.Contracts.Json.IRawStringWrapper
    {
        /// <summary>
        /// Stays null until the getter first reads it or the setter assigns it.
        /// </summary>
        private global::System.Collections.Generic.IDictionary<string, object>? _additionalProperties;
    
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectBookmarksResponseUpdatedAt()
        {
        }
    
        /// <summary>
        /// The type declares no properties of its own, so every JSON property of this object lands
        /// here on read and is written back out from here.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonExtensionData]
        public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get
            {
                // The getter never returns null. After the setter stores null, the next read
                // creates and keeps a fresh empty dictionary.
                return _additionalProperties ?? (_additionalProperties = new
                    global::System.Collections.Generic.Dictionary<string, object>());
            }
    
            set
            {
                _additionalProperties = value;
            }
        }
    
    }

}

namespace TaldeLin.Contracts.Generated.ProjectBookmarksPayload
{
    #pragma warning disable 1591

    #nullable enable

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectBookmarksPayload 
    {
        /// <summary>
        /// The request body carries only the id list. No key or timestamp is sent with it.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectBookmarksPayload(global::System.Collections.Generic.ICollection<string> projectIds)
        {
            ProjectIds = projectIds;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_ids")]
        public required global::System.Collections.Generic.ICollection<string> ProjectIds { get; init; }
    
    }

}

namespace TaldeLin.Contracts.Generated.ProjectBookmarksItem
{
    #pragma warning disable 1591

    #nullable enable

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectBookmarksItem 
    {
        /// <summary>
        /// Binds by name like the other records. The required members also apply here, so direct
        /// construction needs an object initializer too.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public ProjectBookmarksItem(string pK, string sK, string gmail, global::System.Collections.Generic.ICollection<string> projectIds, string updatedAt)
        {
            PK = pK;
            SK = sK;
            Gmail = gmail;
            ProjectIds = projectIds;
            UpdatedAt = updatedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
    
        /// <summary>
        /// Mapped from the lower-case "gmail" field, which is a plain string with no format check.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("project_ids")]
        public required global::System.Collections.Generic.ICollection<string> ProjectIds { get; init; }
    
        /// <summary>
        /// Here updated_at is a required plain string. The response instead wraps it in a
        /// member-less object.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    
    }

}
