/*
 * Carries the three base64 strings of an AES-256-GCM encrypted value as one immutable record for
 * JSON transport. All three properties are required, so each key must be present when the JSON is
 * read. The record never decodes the strings, checks their lengths or decrypts anything. ToString
 * writes the values in the order Ciphertext, Iv, AuthTag.
 */
namespace TaldeLin.Contracts.Generated.EncryptedField
{
    using System = global::System;

    /// <summary>
    /// Encrypted step-up field (AES-256-GCM blob)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record EncryptedField
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EncryptedField" /> class.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructor]
        public EncryptedField(string authTag, string ciphertext, string iv)
        {
            // Parameters arrive in alphabetical order (authTag, ciphertext, iv) while assignment
            // follows property order. A caller passing ciphertext first would have it stored in
            // AuthTag, unless the required-member initializer then overwrites it.
            Ciphertext = ciphertext;
            Iv = iv;
            AuthTag = authTag;
        }

        /// <summary>
        /// Base64-encoded ciphertext
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("ciphertext")]
        public required string Ciphertext { get; init; }
    
        /// <summary>
        /// Base64-encoded 12-byte initialization vector
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("iv")]
        public required string Iv { get; init; }
    
        /// <summary>
        /// Base64-encoded 16-byte authentication tag
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyName("auth_tag")]
        public required string AuthTag { get; init; }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new global::System.Text.StringBuilder();
            sb.Append("EncryptedField");
            sb.Append(" { ");
            // PrintMembers returns true, so the output always has the form EncryptedField {
            // Ciphertext = a, Iv = b, AuthTag = c }.
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }

        /// <inheritdoc />
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            // Guards against stack exhaustion before appending, as in the other records'
            // PrintMembers.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("Ciphertext = "); builder.Append(Ciphertext);
            builder.Append(", Iv = "); builder.Append(Iv);
            builder.Append(", AuthTag = "); builder.Append(AuthTag);
            return true;
        }
    }
}
