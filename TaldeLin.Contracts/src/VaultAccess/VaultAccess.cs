#pragma warning disable 108

namespace TaldeLin.Contracts.Generated.VaultAccess {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record VaultAccess
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public VaultAccess(VaultAccessVaultAccessAction action, VaultAccessVaultAccessField field)
        {
            this.Field = field;
            this.Action = action;
        }

        [System.Text.Json.Serialization.JsonPropertyName("field")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<VaultAccessVaultAccessField>))]
        public required VaultAccessVaultAccessField Field { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("action")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<VaultAccessVaultAccessAction>))]
        public required VaultAccessVaultAccessAction Action { get; init; }

    }

}

#pragma warning restore 108
