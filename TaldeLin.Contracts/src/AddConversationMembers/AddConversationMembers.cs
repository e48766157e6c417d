namespace TaldeLin.Contracts.Generated.AddConversationMembers
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record AddConversationMembers
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public AddConversationMembers(System.Collections.Generic.ICollection<string> memberGmails)
        {
            MemberGmails = memberGmails;
        }

        [System.Text.Json.Serialization.JsonPropertyName("member_gmails")]
        public required System.Collections.Generic.ICollection<string> MemberGmails { get; init; }
    }
}
