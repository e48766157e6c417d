#pragma warning disable CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020

namespace TaldeLin.Contracts.Generated.CreateConversation
{
    using System = global::System;
    
    
    /// <summary>
    /// Request payload for creating a conversation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CreateConversation : System.IEquatable<CreateConversation?>
    {
        /// <summary>
        /// Conversation kind.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<CreateConversationCreateConversationKind>))]
        public required CreateConversationCreateConversationKind Kind { get; init; }
        
        /// <summary>
        /// Gmail addresses of members to add.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("member_gmails")]
        public required global::System.Collections.Generic.ICollection<string> MemberGmails { get; init; }
        
        /// <summary>
        /// Unlike Kind and MemberGmails, this property is not required, so a payload without
        /// "project_id" leaves ProjectId null; Name below behaves the same way.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public string ProjectId { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public string Name { get; init; }
        
        public override string ToString()
        {
            // Produces text such as "CreateConversation { Kind = ..., MemberGmails = ...,
            // ProjectId = ..., Name = ... }". The space before the closing brace is added only
            // because PrintMembers returns true.
            var sb = new global::System.Text.StringBuilder();
            sb.Append("CreateConversation");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }
        
    /// <summary>
    /// System.Text.Json pairs these parameters with properties by name, not by position, so their
    /// alphabetical order is harmless. The constructor has no SetsRequiredMembers, so C# code that
    /// calls it with new must still assign Kind and MemberGmails in an object initializer.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]public CreateConversation(CreateConversationCreateConversationKind kind, global::System.Collections.Generic.ICollection<string> memberGmails, string name, string projectId)
        {
            Kind = kind;
            MemberGmails = memberGmails;
            ProjectId = projectId;
            Name = name;
        }
        
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append(@"Kind = ");
            builder.Append((object?)Kind);
            builder.Append(", MemberGmails = ");
            // Append(object) uses the collection's own ToString, which for a List<string> is the
            // type name rather than the addresses. A null ProjectId or Name appends nothing,
            // leaving "ProjectId = ," in the text.
            builder.Append((object?)MemberGmails);
            builder.Append(", ProjectId = ");
            builder.Append((object?)ProjectId);
            builder.Append(", Name = ");
            builder.Append((object?)Name);
            return true;
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = EqualityContract.GetHashCode();
                // unchecked lets the multiply wrap instead of throwing. For example, a running
                // hash of 2 times -1521134295 is -3042268590, which wraps to 1252698706. Null
                // members hash to 0.
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<CreateConversationCreateConversationKind>.Default.GetHashCode(Kind);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>?>.Default.GetHashCode(MemberGmails);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(ProjectId);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(Name);
                return hashCode;
            }
        }
        
        /// <inheritdoc />
        public virtual bool Equals(CreateConversation? other)
        {
            return ((object)this == other) || ((object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<CreateConversationCreateConversationKind>.Default.Equals(Kind, other.Kind) &&
                global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>?>.Default.Equals(MemberGmails, other.MemberGmails) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(ProjectId, other.ProjectId) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(Name, other.Name));
        }

        /// <summary>
        /// This is the copy constructor behind with expressions, and SetsRequiredMembers lets it
        /// skip the initializer rule. The MemberGmails reference is copied, so the copy and the
        /// original share one list.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected CreateConversation(CreateConversation original)
        {
            Kind = original.Kind;
            MemberGmails = original.MemberGmails;
            ProjectId = original.ProjectId;
            Name = original.Name;
        }
    }

}

#pragma warning restore CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020
