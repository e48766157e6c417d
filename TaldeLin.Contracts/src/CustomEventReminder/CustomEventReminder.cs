/*
 * Describes one reminder of a custom event for JSON exchange: a required Guid id, a kind string
 * and a remind_at string, all read through the attributed constructor. ToString, PrintMembers,
 * Equals and GetHashCode visit ReminderId, Kind and RemindAt in that order. The protected copy
 * constructor carries the same three values into with-expression copies.
 */
#pragma warning disable CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020

namespace TaldeLin.Contracts.Generated.CustomEventReminder
{
    using System = global::System;
    
    
    /// <summary>
    /// Reminder schedule for a custom event.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CustomEventReminder : System.IEquatable<CustomEventReminder?>
    {
        /// <summary>
        /// Read from JSON as a Guid. A string that does not parse as one makes deserialization
        /// throw a JsonException rather than leave an empty id.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("reminder_id")]
        public required global::System.Guid ReminderId { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyName("kind")]
        public required string Kind { get; init; }
        
        /// <summary>
        /// Kept as raw text rather than a date type. Two reminders for the same instant written in
        /// different formats compare unequal.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("remind_at")]
        public required string RemindAt { get; init; }
        
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("CustomEventReminder");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }
        
    /// <summary>
    /// Parameters are matched to ReminderId, Kind and RemindAt by name, so their order here, which
    /// differs from the property order, does not affect binding.
    /// </summary>
    [global::System.Text.Json.Serialization.JsonConstructorAttribute]public CustomEventReminder(string kind, string remindAt, global::System.Guid reminderId)
        {
            ReminderId = reminderId;
            Kind = kind;
            RemindAt = remindAt;
        }
        
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append(@"ReminderId = ");
            // The Guid is boxed and printed in its default hyphenated form of 32 hex digits.
            builder.Append((object?)ReminderId);
            builder.Append(", Kind = ");
            builder.Append((object?)Kind);
            builder.Append(", RemindAt = ");
            builder.Append((object?)RemindAt);
            return true;
        }
        
        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = EqualityContract.GetHashCode();
                // ReminderId is lifted to Guid? to use this comparer. Because it always has a
                // value, the contribution is simply the Guid's own hash.
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::System.Guid?>.Default.GetHashCode(ReminderId);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(Kind);
                hashCode = (hashCode * -1521134295) + global::System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(RemindAt);
                return hashCode;
            }
        }
        
        /// <inheritdoc />
        public virtual bool Equals(CustomEventReminder? other)
        {
            // Same instance, or same runtime type with equal id, Kind and RemindAt. The strings
            // are compared ordinally, so "Email" and "email" differ.
            return ((object)this == other) || ((object?)other != null &&
                EqualityContract == other.EqualityContract &&
                global::System.Collections.Generic.EqualityComparer<global::System.Guid?>.Default.Equals(ReminderId, other.ReminderId) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(Kind, other.Kind) &&
                global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(RemindAt, other.RemindAt));
        }

        /// <summary>
        /// Copies all three values for with expressions. SetsRequiredMembers satisfies the
        /// required-member rule for this path.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected CustomEventReminder(CustomEventReminder original)
        {
            ReminderId = original.ReminderId;
            Kind = original.Kind;
            RemindAt = original.RemindAt;
        }
    }

}

#pragma warning restore CS8618, CS8603, CS8625, CS0693, CS8613, CS8765, SYSLIB0020
