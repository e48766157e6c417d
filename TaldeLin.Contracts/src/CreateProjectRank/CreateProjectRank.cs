/*
 * Holds the request body for creating a project rank: a required string name and an optional
 * 64-bit sort_order, exchanged as JSON through System.Text.Json. The explicit ToString, equality,
 * hash and copy members all treat a missing sort order as null rather than zero.
 */
#pragma warning disable CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020

namespace TaldeLin.Contracts.Generated.CreateProjectRank
{
    using System = global::System;
    
    
    /// <summary>
    /// Request payload for creating a project rank.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CreateProjectRank : System.IEquatable<CreateProjectRank?>
    {
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        /// <summary>
        /// Optional. A payload without "sort_order", or with a JSON null, leaves this null, which
        /// stays distinct from 0.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("sort_order")]
        public long? SortOrder { get; init; }
        
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("CreateProjectRank");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }
        
    /// <summary>
    /// sortOrder may be null. The serializer passes null when the JSON omits the property, while
    /// Name still has to be supplied.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]public CreateProjectRank(string name, long? sortOrder)
        {
            Name = name;
            SortOrder = sortOrder;
        }
        
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append(@"Name = ");
            builder.Append((object?)Name);
            builder.Append(", SortOrder = ");
            // A null SortOrder appends nothing. With Name "Lead", ToString therefore gives
            // "CreateProjectRank { Name = Lead, SortOrder =  }" with two spaces before the brace.
            builder.Append((object?)SortOrder);
            return true;
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = EqualityContract.GetHashCode();
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(Name);
                // A null SortOrder hashes to 0. A value hashes by XOR of its low and high 32 bits,
                // so 5 gives 5 and -1 gives -1 ^ -1 = 0, the same as null.
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<long?>.Default.GetHashCode(SortOrder);
                return hashCode;
            }
        }
        
        /// <inheritdoc />
        public virtual bool Equals(CreateProjectRank? other)
        {
            // Hash collisions such as -1 and null are still told apart here, because null equals
            // only null and 0 is not equal to null.
            return ((object)this == other) || ((object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(Name, other.Name) &&
                global::System.Collections.Generic.EqualityComparer<long?>.Default.Equals(SortOrder, other.SortOrder));
        }

        /// <summary>
        /// Copies both values unchanged for with expressions, including a null SortOrder.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected CreateProjectRank(CreateProjectRank original)
        {
            Name = original.Name;
            SortOrder = original.SortOrder;
        }
    }

}

#pragma warning restore CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020
