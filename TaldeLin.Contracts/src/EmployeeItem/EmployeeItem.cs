/*
 * Describes one employee as an immutable record whose properties map to upper-case or snake_case
 * JSON keys through System.Text.Json attributes. Deserialization goes through the attributed
 * constructor, which copies each argument onto its init-only property. C# callers using new must
 * still set every required member in an object initializer, because the constructor does not
 * declare that it sets them. ToString and PrintMembers build the text form by hand from all eleven
 * properties in a fixed order.
 */
namespace TaldeLin.Contracts.Generated.EmployeeItem
{
    using System = global::System;

    /// <summary>
    /// Employee item
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record EmployeeItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeItem" /> class.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public EmployeeItem(string pK, string sK, string avatarUrl, string createdAt, string designation, string gmail, string name, bool passwordResetReq, string phoneNumber, EmployeeItemEmployeeItemRole role, string updatedAt)
        {
            // Assignments follow property order rather than parameter order; each line stands
            // alone, so reordering changes nothing. An object initializer runs after this body and
            // replaces any value set here.
            PK = pK;
            SK = sK;
            Name = name;
            Gmail = gmail;
            Designation = designation;
            PasswordResetReq = passwordResetReq;
            Role = role;
            // AvatarUrl and PhoneNumber are the only members not marked required, so they may stay
            // null when the JSON omits them. The other nine must appear in the JSON or
            // deserialization fails with a JsonException.
            AvatarUrl = avatarUrl;
            PhoneNumber = phoneNumber;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("designation")]
        public required string Designation { get; init; }
    
        /// <summary>
        /// Written as a JSON true or false; PrintMembers shows it as True or False.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("password_reset_req")]
        public required bool PasswordResetReq { get; init; }
    
        /// <summary>
        /// The string enum converter writes Role as the enum member's name rather than its number,
        /// and reads it back from that name.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("role")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<EmployeeItemEmployeeItemRole>))]
        public required EmployeeItemEmployeeItemRole Role { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("phone_number")]
        public string PhoneNumber { get; init; }
    
        /// <summary>
        /// CreatedAt and UpdatedAt stay plain strings; nothing here parses them or checks them as
        /// timestamps.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("EmployeeItem");
            sb.Append(" { ");
            // PrintMembers always returns true, so the trailing space is always added and the
            // result reads like EmployeeItem { PK = a, SK = b, ..., UpdatedAt = z }.
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }

        /// <inheritdoc />
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, so
            // deeply nested printing stops with a catchable error instead of a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("PK = "); builder.Append(PK);
            builder.Append(", SK = "); builder.Append(SK);
            builder.Append(", Name = "); builder.Append(Name);
            builder.Append(", Gmail = "); builder.Append(Gmail);
            builder.Append(", Designation = "); builder.Append(Designation);
            builder.Append(", PasswordResetReq = "); builder.Append(PasswordResetReq);
            builder.Append(", Role = "); builder.Append(Role);
            // A null string appends nothing, so an absent AvatarUrl prints as "AvatarUrl = ," with
            // no value.
            builder.Append(", AvatarUrl = "); builder.Append(AvatarUrl);
            builder.Append(", PhoneNumber = "); builder.Append(PhoneNumber);
            builder.Append(", CreatedAt = "); builder.Append(CreatedAt);
            builder.Append(", UpdatedAt = "); builder.Append(UpdatedAt);
            return true;
        }
    }
}
