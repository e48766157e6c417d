/*
 * Holds the request body for creating a project designation: a required name and a required
 * rank_id, both strings, read and written by System.Text.Json. ToString, PrintMembers, Equals,
 * GetHashCode and the copy constructor are spelled out explicitly, and each handles Name first,
 * then RankId.
 */
#pragma warning disable CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020

namespace TaldeLin.Contracts.Generated.CreateProjectDesignation
{
    using System = global::System;
    
    
    /// <summary>
    /// Request payload for creating a project designation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CreateProjectDesignation : System.IEquatable<CreateProjectDesignation?>
    {
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("rank_id")]
        public required string RankId { get; init; }
        
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("CreateProjectDesignation");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }
        
    /// <summary>
    /// Both properties are required and this constructor lacks SetsRequiredMembers. A C# caller
    /// using new must therefore repeat Name and RankId in an object initializer, while the
    /// serializer can call it directly.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]public CreateProjectDesignation(string name, string rankId)
        {
            Name = name;
            RankId = rankId;
        }
        
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // Throws InsufficientExecutionStackException when the thread's stack is nearly used
            // up, so deeply nested printing fails early instead of overflowing.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append(@"Name = ");
            builder.Append((object?)Name);
            builder.Append(", RankId = ");
            builder.Append((object?)RankId);
            return true;
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Seeding with EqualityContract, the runtime Type, mixes the concrete type into
                // the hash before Name and RankId are folded in.
                var hashCode = EqualityContract.GetHashCode();
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(Name);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(RankId);
                return hashCode;
            }
        }
        
        /// <inheritdoc />
        public virtual bool Equals(CreateProjectDesignation? other)
        {
            // True for the same instance, or for a non-null record of the same runtime type with
            // equal Name and RankId. The string comparer is ordinal and case-sensitive, so "Lead"
            // and "lead" differ.
            return ((object)this == other) || ((object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(Name, other.Name) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(RankId, other.RankId));
        }

        /// <summary>
        /// Used by with expressions to clone the record before the changed properties are applied.
        /// SetsRequiredMembers lets it stand in for the object-initializer requirement.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected CreateProjectDesignation(CreateProjectDesignation original)
        {
            Name = original.Name;
            RankId = original.RankId;
        }
    }

}

#pragma warning restore CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020
