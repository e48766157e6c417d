/*
 * Reports a project's AI key state as four JSON fields: two required flags, an optional disabled
 * reason and a required message. In Project the same flags are nullable, but here AiEnabled and
 * AiHasKey are plain bools. A JSON null for either fails to deserialize instead of leaving a gap.
 * ToString and PrintMembers render the record as text, and the copy constructor backs with
 * expressions.
 */
#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToString()' hides inherited member '{dtoBase}.ToString()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 162
#pragma warning disable 219

#pragma warning disable 1591

namespace TaldeLin.Contracts.Generated.ProjectAiKeyStatus
{
    using System = global::System;

    /// <summary>
    /// Подтверждение успешного сохранения/удаления ключа Сам ключ наружу
    /// не уходит.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record ProjectAiKeyStatus : System.IEquatable<ProjectAiKeyStatus>
    {
        /// <summary>
        /// System.Text.Json fills these parameters by matching their names to the properties,
        /// ignoring case. This constructor lacks SetsRequiredMembers, so direct callers must still
        /// set AiEnabled, AiHasKey and Message in an object initializer.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public ProjectAiKeyStatus(string aiDisabledReason, bool aiEnabled, bool aiHasKey, string message)
        {
            this.AiEnabled = aiEnabled;
            this.AiHasKey = aiHasKey;
            this.AiDisabledReason = aiDisabledReason;
            this.Message = message;
        }

        /// <summary>
        /// Because they are required, the ai_enabled and ai_has_key keys must be present when
        /// reading. A missing key throws instead of defaulting to false.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("ai_enabled")]
        public required bool AiEnabled { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("ai_has_key")]
        public required bool AiHasKey { get; init; }

        /// <summary>
        /// AiDisabledReason is the only member that may be absent, and it then stays null.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("ai_disabled_reason")]
        public string AiDisabledReason { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("message")]
        public required string Message { get; init; }

        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("ProjectAiKeyStatus");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        /// <summary>
        /// Bools print as True or False, since Append(bool) uses Boolean.ToString. A null
        /// AiDisabledReason prints as nothing, for example "AiEnabled = False, AiHasKey = True,
        /// AiDisabledReason = , Message = ok".
        /// </summary>
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("AiEnabled = ");
            builder.Append(this.AiEnabled);
            builder.Append(", AiHasKey = ");
            builder.Append(this.AiHasKey);
            builder.Append(", AiDisabledReason = ");
            builder.Append(this.AiDisabledReason);
            builder.Append(", Message = ");
            builder.Append(this.Message);
            return true;
        }

        #pragma warning disable CS8981
        /// <summary>
        /// Copies all four values, so status with { Message = "x" } keeps both flags and the
        /// reason. SetsRequiredMembers lets this constructor satisfy the required members without
        /// an initializer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembersAttribute]
        protected ProjectAiKeyStatus(ProjectAiKeyStatus original)
        {
            this.AiEnabled = original.AiEnabled;
            this.AiHasKey = original.AiHasKey;
            this.AiDisabledReason = original.AiDisabledReason;
            this.Message = original.Message;
        }
    }

}

#pragma warning restore  1591
