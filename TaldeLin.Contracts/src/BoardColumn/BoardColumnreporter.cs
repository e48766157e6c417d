/*
 * Carries the user who reported a card as an immutable record that System.Text.Json builds through
 * the marked constructor, matching parameters to properties by name regardless of case. Keys are
 * snake_case, so PasswordResetReq travels as password_reset_req.
 */
#nullable enable

namespace TaldeLin.Contracts.Generated.BoardColumn
{
    /// <summary>
    /// User who reported the card
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record BoardColumnReporter
    {
    
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public BoardColumnReporter(string avatarUrl, string designation, string gmail, string name, bool passwordResetReq, string phoneNumber, BoardColumnBoardColumnReporterRole role)
        {
            Gmail = gmail;
            Name = name;
            Designation = designation;
            Role = role;
            AvatarUrl = avatarUrl;
            PhoneNumber = phoneNumber;
            PasswordResetReq = passwordResetReq;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("gmail")]
        public required string Gmail { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("name")]
        public required string Name { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("designation")]
        public required string Designation { get; init; }
    
        /// <summary>
        /// Role is written and read as the enum member's name rather than its number, so renaming
        /// an enum member changes the JSON it accepts.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("role")]
        [global::System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<BoardColumnBoardColumnReporterRole>))]
        public required BoardColumnBoardColumnReporterRole Role { get; init; }
    
        /// <summary>
        /// AvatarUrl and PhoneNumber are the only optional properties and come out null when the
        /// JSON leaves them out.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("avatar_url")]
        public string? AvatarUrl { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("phone_number")]
        public string? PhoneNumber { get; init; }
        
        /// <summary>
        /// Being required, this bool must appear in the JSON; a missing value fails deserialization
        /// instead of defaulting to false.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("password_reset_req")]
        public required bool PasswordResetReq { get; init; }
    
    }

}
