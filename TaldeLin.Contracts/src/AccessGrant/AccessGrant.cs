/*
 * Defines an immutable record for one access grant: a principal kind, a principal id and an access
 * level, mapped to JSON as `principal_type`, `principal_id` and `level`, with both enums written
 * as strings. Values come in through the JSON constructor or the required init setters, and both
 * paths store into readonly fields. Equality, hashing, printing and the copy constructor behind
 * `with` all read those three fields directly, so any new member must be added to each of them.
 */
namespace TaldeLin.Contracts.Generated.AccessGrant
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// グラント 1 件（GET /v1/grants/resource/   の要素）
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record AccessGrant 
    {
        /// <summary>
        /// These backing fields are what Equals, GetHashCode and the copy constructor compare and
        /// copy, not the properties.
        /// </summary>
        private readonly AccessGrantAccessGrantPrincipalType _principalType;
        private readonly string _principalId;
        private readonly AccessGrantAccessGrantLevel _level;
        /// <summary>
        /// Because this returns the exact type, an AccessGrant never equals an instance of a
        /// derived record, even when all three fields match.
        /// </summary>
        protected virtual global::System.Type EqualityContract
        {
            get
            {
                return typeof(AccessGrant);
            }
        }
    
        /// <summary>
        /// System.Text.Json matches these parameters to the properties by name, ignoring case. A
        /// null principalId is stored as given.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public AccessGrant(
            AccessGrantAccessGrantLevel level, 
            string principalId, 
            AccessGrantAccessGrantPrincipalType principalType)
        {
            PrincipalType = principalType;
            PrincipalId = principalId;
            Level = level;
            
        }
    
        /// <summary>
        /// JsonStringEnumConverter reads and writes the enum member name instead of its number.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("principal_type")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<AccessGrantAccessGrantPrincipalType>))]
        public required AccessGrantAccessGrantPrincipalType PrincipalType 
        { 
            get 
            { 
                return _principalType;
            }
            init
            {
                _principalType = value;
            }
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("principal_id")]
        public required string PrincipalId 
        { 
            get 
            { 
                return _principalId;
            }
            init
            {
                _principalId = value;
            }
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("level")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<AccessGrantAccessGrantLevel>))]
        public required AccessGrantAccessGrantLevel Level 
        { 
            get 
            { 
                return _level;
            }
            init
            {
                _level = value;
            }
        }
    
        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("AccessGrant");
            sb.Append(" { ");
            // PrintMembers always returns true, so the output looks like "AccessGrant {
            // PrincipalType = A, PrincipalId = x, Level = B }", with a space before the closing
            // brace.
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }
    
        /// <summary>
        /// The members of the object to include when generating a string representation.
        /// </summary>
        /// <param name="builder">The object to use when writing the string representation.</param>
        /// <returns><see langword="true" /> if previous members are printed, so the next member should be appropriately delimited; <see langword="false" /> otherwise.</returns>
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // This throws InsufficientExecutionStackException instead of overflowing the stack if
            // nested ToString calls recurse too deeply.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("PrincipalType = ");
            builder.Append(PrincipalType.ToString());
            builder.Append(", PrincipalId = ");
            // A null PrincipalId appends nothing, so it prints as an empty value.
            builder.Append((object)PrincipalId);
            builder.Append(", Level = ");
            builder.Append(Level.ToString());
            return true;
        }
    
        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash is built by multiplying the running value by -1521134295 and adding the
            // next hash, in the order type, principal type, id, level.
            // EqualityComparer<string>.Default returns 0 for a null id.
            return (((global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + 
                global::System.Collections.Generic.EqualityComparer<AccessGrantAccessGrantPrincipalType>.Default.GetHashCode(_principalType)) * -1521134295 + 
                global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_principalId)) * -1521134295 + 
                global::System.Collections.Generic.EqualityComparer<AccessGrantAccessGrantLevel>.Default.GetHashCode(_level));
        }
    
        /// <inheritdoc />
        public virtual bool Equals(AccessGrant? other)
        {
            // The same reference returns true at once; otherwise a null other gives false. The id
            // comparison is ordinal and case-sensitive, so "abc" and "ABC" are not equal.
            return ((object)this == (object?)other) || ((object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<AccessGrantAccessGrantPrincipalType>.Default.Equals(_principalType, other._principalType) &&
                global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(_principalId, other._principalId) &&
                global::System.Collections.Generic.EqualityComparer<AccessGrantAccessGrantLevel>.Default.Equals(_level, other._level));
        }
    
        /// <summary>
        /// `with` expressions call this copy constructor. SetsRequiredMembers lets it skip setting
        /// the required properties, because it copies the fields directly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembersAttribute]
        protected AccessGrant(AccessGrant original)
        {
            _principalType = original._principalType;
            _principalId = original._principalId;
            _level = original._level;
            
        }
    }

    #pragma warning restore // Restore warnings
}
