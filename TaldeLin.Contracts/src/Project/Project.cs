/*
 * Describes one project in JSON form, mapping snake_case keys such as project_id and my_board_view
 * onto PascalCase properties. Reading goes through the attributed constructor. System.Text.Json
 * matches its parameters to properties by CLR name, ignoring case, so each parameter name must
 * keep matching its property. Besides identity, owner and status, the record holds the My-prefixed
 * role, permission, grant and board lists, two member flags and the AI settings. ToString and
 * PrintMembers render it as text, and the protected copy constructor backs with expressions.
 */
#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToString()' hides inherited member '{dtoBase}.ToString()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 162
#pragma warning disable 219

#pragma warning disable 1591

namespace TaldeLin.Contracts.Generated.Project
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Project : System.IEquatable<Project>
    {
        /// <summary>
        /// When reading, System.Text.Json calls this constructor, and a parameter with no JSON
        /// value receives its type's default: null for references and nullable bools. This
        /// constructor lacks SetsRequiredMembers, so code that calls it directly must still set
        /// ProjectId, Name, OwnerGmail and Status in an object initializer or it does not compile.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public Project(string aiDisabledReason, bool? aiEnabled, bool? aiHasKey, global::TaldeLin.Contracts.Generated.Project.ProjectClientLeadGmail clientLeadGmail, string description, string keyPrefix, System.Uri logoUrl, System.Collections.Generic.ICollection<Projectmy_board_create> myBoardCreate, System.Collections.Generic.ICollection<Projectmy_board_edit> myBoardEdit, System.Collections.Generic.ICollection<Projectmy_board_view> myBoardView, bool? myCanManageMembers, bool? myCanRemoveMembers, string myDesignationName, System.Collections.Generic.ICollection<Projectmy_grants> myGrants, System.Collections.Generic.ICollection<Projectmy_permissions> myPermissions, ProjectProjectMyRole? myRole, string name, string ownerGmail, string projectId, ProjectProjectStatus status)
        {
            this.ProjectId = projectId;
            this.Name = name;
            this.Description = description;
            this.OwnerGmail = ownerGmail;
            this.Status = status;
            this.MyRole = myRole;
            this.MyDesignationName = myDesignationName;
            this.MyPermissions = myPermissions;
            this.MyGrants = myGrants;
            this.MyBoardView = myBoardView;
            this.MyBoardEdit = myBoardEdit;
            this.MyBoardCreate = myBoardCreate;
            this.KeyPrefix = keyPrefix;
            this.LogoUrl = logoUrl;
            this.MyCanRemoveMembers = myCanRemoveMembers;
            this.MyCanManageMembers = myCanManageMembers;
            this.ClientLeadGmail = clientLeadGmail;
            this.AiEnabled = aiEnabled;
            this.AiHasKey = aiHasKey;
            this.AiDisabledReason = aiDisabledReason;
        }

        /// <summary>
        /// ProjectId, Name, OwnerGmail and Status are required members, so System.Text.Json throws
        /// when one of their keys is missing. Every other property may be absent and then stays
        /// null.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("project_id")]
        public required string ProjectId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("name")]
        public required string Name { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("description")]
        public string Description { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("owner_gmail")]
        public required string OwnerGmail { get; init; }

        /// <summary>
        /// Status is read and written as the enum member name rather than as a number. Because it
        /// is a non-nullable enum, a JSON null here fails to convert.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("status")]
        [global::System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<ProjectProjectStatus>))]
        public required ProjectProjectStatus Status { get; init; }

        /// <summary>
        /// MyRole is nullable, so an absent my_role leaves it null instead of defaulting to the
        /// enum's zero value.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_role")]
        [global::System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<ProjectProjectMyRole>))]
        public ProjectProjectMyRole? MyRole { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_designation_name")]
        public string MyDesignationName { get; init; }

        /// <summary>
        /// The list properties keep the very ICollection instance that was passed in or
        /// deserialized and never copy it. A with copy, or any other holder of that reference, sees
        /// later changes to the same collection.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_permissions")]
        public System.Collections.Generic.ICollection<Projectmy_permissions> MyPermissions { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_grants")]
        public System.Collections.Generic.ICollection<Projectmy_grants> MyGrants { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_board_view")]
        public System.Collections.Generic.ICollection<Projectmy_board_view> MyBoardView { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_board_edit")]
        public System.Collections.Generic.ICollection<Projectmy_board_edit> MyBoardEdit { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_board_create")]
        public System.Collections.Generic.ICollection<Projectmy_board_create> MyBoardCreate { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("key_prefix")]
        public string KeyPrefix { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("logo_url")]
        public System.Uri LogoUrl { get; init; }

        /// <summary>
        /// These flags, and AiEnabled and AiHasKey below, are nullable, so null means the JSON had
        /// no value and is distinct from false. ProjectAiKeyStatus carries the same AI fields as
        /// plain bools.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_can_remove_members")]
        public bool? MyCanRemoveMembers { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("my_can_manage_members")]
        public bool? MyCanManageMembers { get; init; }

        /// <summary>
        /// ClientLeadGmail is an object wrapper rather than a string. Read its text through its
        /// Value property, which is null when the wrapper holds no raw string entry.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("client_lead_gmail")]
        public global::TaldeLin.Contracts.Generated.Project.ProjectClientLeadGmail ClientLeadGmail { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("ai_enabled")]
        public bool? AiEnabled { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("ai_has_key")]
        public bool? AiHasKey { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("ai_disabled_reason")]
        public string AiDisabledReason { get; init; }

        /// <summary>
        /// Builds text such as Project { ProjectId = p1, Name = Demo, ... }, with PrintMembers
        /// filling the middle. The space before the closing brace is added only when PrintMembers
        /// returns true, and here it always does.
        /// </summary>
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("Project");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        /// <summary>
        /// Appends every property in declaration order as Name = value. StringBuilder.Append writes
        /// nothing for null, so a missing Description prints as "Description = ," and a null MyRole
        /// the same way. Collections print their type name rather than their items, and
        /// ClientLeadGmail prints its own nested record text.
        /// </summary>
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // Throws InsufficientExecutionStackException before the stack is exhausted. This
            // matters because printing ClientLeadGmail calls into another record's ToString.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("ProjectId = ");
            builder.Append(this.ProjectId);
            builder.Append(", Name = ");
            builder.Append(this.Name);
            builder.Append(", Description = ");
            builder.Append(this.Description);
            builder.Append(", OwnerGmail = ");
            builder.Append(this.OwnerGmail);
            builder.Append(", Status = ");
            builder.Append(this.Status);
            builder.Append(", MyRole = ");
            builder.Append(this.MyRole);
            builder.Append(", MyDesignationName = ");
            builder.Append(this.MyDesignationName);
            builder.Append(", MyPermissions = ");
            builder.Append(this.MyPermissions);
            builder.Append(", MyGrants = ");
            builder.Append(this.MyGrants);
            builder.Append(", MyBoardView = ");
            builder.Append(this.MyBoardView);
            builder.Append(", MyBoardEdit = ");
            builder.Append(this.MyBoardEdit);
            builder.Append(", MyBoardCreate = ");
            builder.Append(this.MyBoardCreate);
            builder.Append(", KeyPrefix = ");
            builder.Append(this.KeyPrefix);
            builder.Append(", LogoUrl = ");
            builder.Append(this.LogoUrl);
            builder.Append(", MyCanRemoveMembers = ");
            builder.Append(this.MyCanRemoveMembers);
            builder.Append(", MyCanManageMembers = ");
            builder.Append(this.MyCanManageMembers);
            builder.Append(", ClientLeadGmail = ");
            builder.Append(this.ClientLeadGmail);
            builder.Append(", AiEnabled = ");
            builder.Append(this.AiEnabled);
            builder.Append(", AiHasKey = ");
            builder.Append(this.AiHasKey);
            builder.Append(", AiDisabledReason = ");
            builder.Append(this.AiDisabledReason);
            return true;
        }

        #pragma warning disable CS8981
        /// <summary>
        /// with expressions use this constructor, and it copies every property by reference without
        /// cloning. After b = a with { Name = "X" }, b.MyPermissions is the same instance as
        /// a.MyPermissions. SetsRequiredMembers lets the compiler accept that this constructor sets
        /// the required members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembersAttribute]
        protected Project(Project original)
        {
            this.ProjectId = original.ProjectId;
            this.Name = original.Name;
            this.Description = original.Description;
            this.OwnerGmail = original.OwnerGmail;
            this.Status = original.Status;
            this.MyRole = original.MyRole;
            this.MyDesignationName = original.MyDesignationName;
            this.MyPermissions = original.MyPermissions;
            this.MyGrants = original.MyGrants;
            this.MyBoardView = original.MyBoardView;
            this.MyBoardEdit = original.MyBoardEdit;
            this.MyBoardCreate = original.MyBoardCreate;
            this.KeyPrefix = original.KeyPrefix;
            this.LogoUrl = original.LogoUrl;
            this.MyCanRemoveMembers = original.MyCanRemoveMembers;
            this.MyCanManageMembers = original.MyCanManageMembers;
            this.ClientLeadGmail = original.ClientLeadGmail;
            this.AiEnabled = original.AiEnabled;
            this.AiHasKey = original.AiHasKey;
            this.AiDisabledReason = original.AiDisabledReason;
        }
    }

}

#pragma warning restore  1591
