/*
 * Models a project's custom role for JSON exchange. CustomRole holds role and project ids, a name,
 * a required list of permission values and an optional list of per-module grants. Each grant is a
 * CustomRolepermission_grants record naming a module through a string-valued enum, listing action
 * strings, and optionally carrying board view, edit and create lists. Both records spell out
 * ToString, PrintMembers, Equals, GetHashCode and copy constructors that walk every property in
 * declaration order. Collections are held by reference, so equality, hashing and with-copies treat
 * each list as a single object rather than by its items.
 */
#pragma warning disable CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020

namespace TaldeLin.Contracts.Generated.CustomRole
{
    using System = global::System;
    
    
    /// <summary>
    /// Custom role for project members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CustomRole : System.IEquatable<CustomRole?>
    {
        /// <summary>
        /// Plain strings, not Guids, so any text is accepted for RoleId and ProjectId without
        /// format checks.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("role_id")]
        public required string RoleId { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        /// <summary>
        /// Required in the C# sense. When the serializer reads this into an ICollection property,
        /// it builds a List for it.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("permissions")]
        public required global::System.Collections.Generic.ICollection<CustomRolepermissions> Permissions { get; init; }
        
        /// <summary>
        /// Optional and nullable. A payload without "permission_grants" leaves this null, not an
        /// empty list.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("permission_grants")]
        public global::System.Collections.Generic.ICollection<CustomRolepermission_grants>? PermissionGrants { get; init; }
        
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("CustomRole");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }
        
    /// <summary>
    /// The serializer binds these alphabetically ordered parameters to properties by name.
    /// permissionGrants may be null, but C# callers using new still have to set every required
    /// property in an object initializer.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]public CustomRole(string name, global::System.Collections.Generic.ICollection<CustomRolepermission_grants>? permissionGrants, global::System.Collections.Generic.ICollection<CustomRolepermissions> permissions, string projectId, string roleId)
        {
            RoleId = roleId;
            ProjectId = projectId;
            Name = name;
            Permissions = permissions;
            PermissionGrants = permissionGrants;
        }
        
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // Guards against running out of stack while PrintMembers builds the text, throwing
            // InsufficientExecutionStackException instead.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append(@"RoleId = ");
            builder.Append((object?)RoleId);
            builder.Append(", ProjectId = ");
            builder.Append((object?)ProjectId);
            builder.Append(", Name = ");
            builder.Append((object?)Name);
            builder.Append(", Permissions = ");
            // Collections print through their own ToString. For a List this is the type name, so
            // individual permissions and grants do not appear in the output, and a null
            // PermissionGrants appends nothing.
            builder.Append((object?)Permissions);
            builder.Append(", PermissionGrants = ");
            builder.Append((object?)PermissionGrants);
            return true;
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Five steps of multiply-and-add, wrapping under unchecked. A null
                // PermissionGrants adds 0, so the last step reduces to multiplying the running
                // hash by -1521134295.
                var hashCode = EqualityContract.GetHashCode();
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(RoleId);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(ProjectId);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(Name);
                // Collections contribute their own GetHashCode. For a List that is its identity
                // hash, so two lists with the same items usually hash differently.
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRolepermissions>?>.Default.GetHashCode(Permissions);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRolepermission_grants>?>.Default.GetHashCode(PermissionGrants);
                return hashCode;
            }
        }
        
        /// <inheritdoc />
        public virtual bool Equals(CustomRole? other)
        {
            // Reference check first, then runtime type, then each member in order. Because the
            // lists compare by their own Equals, two CustomRole values read from identical JSON
            // are unequal: each read builds separate List instances.
            return ((object)this == other) || ((object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(RoleId, other.RoleId) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(ProjectId, other.ProjectId) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(Name, other.Name) &&
                global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRolepermissions>?>.Default.Equals(Permissions, other.Permissions) &&
                global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRolepermission_grants>?>.Default.Equals(PermissionGrants, other.PermissionGrants));
        }

        /// <summary>
        /// Copies references, not lists. Adding to Permissions on a with-copy therefore also
        /// changes the original, since both point at the same collection.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected CustomRole(CustomRole original)
        {
            RoleId = original.RoleId;
            ProjectId = original.ProjectId;
            Name = original.Name;
            Permissions = original.Permissions;
            PermissionGrants = original.PermissionGrants;
        }
    }

    /// <summary>
    /// Permissions for specific modules.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CustomRolepermission_grants : System.IEquatable<CustomRolepermission_grants?>
    {
        /// <summary>
        /// Written and read as the enum member's name through JsonStringEnumConverter. By default,
        /// a name the enum does not define makes deserialization throw a JsonException.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("module")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<CustomRoleCustomRolepermission_grantsModule>))]
        public required CustomRoleCustomRolepermission_grantsModule Module { get; init; }
        
        /// <summary>
        /// Permitted actions for the module.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("actions")]
        public required global::System.Collections.Generic.ICollection<string> Actions { get; init; }
        
        /// <summary>
        /// BoardView, BoardEdit and BoardCreate are all optional and stay null when their JSON
        /// properties are absent. Only Module and Actions must be present.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("board_view")]
        public global::System.Collections.Generic.ICollection<CustomRoleboard_view>? BoardView { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("board_edit")]
        public global::System.Collections.Generic.ICollection<CustomRoleboard_edit>? BoardEdit { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("board_create")]
        public global::System.Collections.Generic.ICollection<CustomRoleboard_create>? BoardCreate { get; init; }
        
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("CustomRolepermission_grants");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }
        
    /// <summary>
    /// Parameters arrive in alphabetical order and are matched to properties by name. The three
    /// board lists may be null, while module and actions back the two required members.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]public CustomRolepermission_grants(global::System.Collections.Generic.ICollection<string> actions, global::System.Collections.Generic.ICollection<CustomRoleboard_create>? boardCreate, global::System.Collections.Generic.ICollection<CustomRoleboard_edit>? boardEdit, global::System.Collections.Generic.ICollection<CustomRoleboard_view>? boardView, CustomRoleCustomRolepermission_grantsModule module)
        {
            Module = module;
            Actions = actions;
            BoardView = boardView;
            BoardEdit = boardEdit;
            BoardCreate = boardCreate;
        }
        
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted before
            // any text is appended.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append(@"Module = ");
            // Module is boxed and printed by its enum member name. The collections that follow
            // print only what their own ToString returns.
            builder.Append((object?)Module);
            builder.Append(", Actions = ");
            builder.Append((object?)Actions);
            builder.Append(", BoardView = ");
            builder.Append((object?)BoardView);
            builder.Append(", BoardEdit = ");
            builder.Append((object?)BoardEdit);
            builder.Append(", BoardCreate = ");
            builder.Append((object?)BoardCreate);
            return true;
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash chains Module, Actions and the three board lists in declaration order after
            // the runtime type. Null board lists each contribute 0.
            unchecked
            {
                var hashCode = EqualityContract.GetHashCode();
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<CustomRoleCustomRolepermission_grantsModule>.Default.GetHashCode(Module);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>?>.Default.GetHashCode(Actions);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRoleboard_view>?>.Default.GetHashCode(BoardView);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRoleboard_edit>?>.Default.GetHashCode(BoardEdit);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRoleboard_create>?>.Default.GetHashCode(BoardCreate);
                return hashCode;
            }
        }
        
        /// <inheritdoc />
        public virtual bool Equals(CustomRolepermission_grants? other)
        {
            // Two grants for the same module with equal action items still compare unequal when
            // Actions are different collection instances, unless that collection type overrides
            // Equals.
            return ((object)this == other) || ((object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<CustomRoleCustomRolepermission_grantsModule>.Default.Equals(Module, other.Module) &&
                global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>?>.Default.Equals(Actions, other.Actions) &&
                global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRoleboard_view>?>.Default.Equals(BoardView, other.BoardView) &&
                global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRoleboard_edit>?>.Default.Equals(BoardEdit, other.BoardEdit) &&
                global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<CustomRoleboard_create>?>.Default.Equals(BoardCreate, other.BoardCreate));
        }

        /// <summary>
        /// Used by with expressions. All four collections are shared with the original rather than
        /// duplicated.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected CustomRolepermission_grants(CustomRolepermission_grants original)
        {
            Module = original.Module;
            Actions = original.Actions;
            BoardView = original.BoardView;
            BoardEdit = original.BoardEdit;
            BoardCreate = original.BoardCreate;
        }
    }

}

#pragma warning restore CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020
