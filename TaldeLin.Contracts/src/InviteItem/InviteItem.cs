using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.InviteItem {
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record InviteItem
    {
        private readonly string _pk;
        private readonly string _sk;
        private readonly string _gsi1Pk;
        private readonly string _gsi1Sk;
        private readonly string _gsi3Pk;
        private readonly string _gsi3Sk;
        private readonly string _inviteId;
        private readonly string _token;
        private readonly string _clientId;
        private readonly string _projectId;
        private readonly string _projectName;
        private readonly string _clientName;
        private readonly string _invitedEmail;
        private readonly string _role;
        private readonly System.Collections.Generic.ICollection<string> _customRoleIds;
        private readonly InviteItemInviteItemStatus _status;
        private readonly string _expiresAt;
        private readonly double? _ttl;
        private readonly string _acceptedAt;
        private readonly string _createdAt;
        private readonly string _updatedAt;

        [System.Text.Json.Serialization.JsonConstructor]
        public InviteItem(string gSI1PK, string gSI1SK, string gSI3PK, string gSI3SK, string pK, string sK, string acceptedAt, string clientId, string clientName, string createdAt, System.Collections.Generic.ICollection<string> customRoleIds, string expiresAt, string inviteId, string invitedEmail, string projectId, string projectName, string role, InviteItemInviteItemStatus status, string token, double? ttl, string updatedAt)
        {
            PK = pK;
            SK = sK;
        
            GSI1PK = gSI1PK;
            GSI1SK = gSI1SK;
        
            GSI3PK = gSI3PK;
            GSI3SK = gSI3SK;
            InviteId = inviteId;
            Token = token;
            ClientId = clientId;
            ProjectId = projectId;
            ProjectName = projectName;
            ClientName = clientName;
            InvitedEmail = invitedEmail;
            Role = role;
            CustomRoleIds = customRoleIds;
            Status = status;
            ExpiresAt = expiresAt;
        
            Ttl = ttl;
            AcceptedAt = acceptedAt;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get => _pk; init { _pk = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get => _sk; init { _sk = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("GSI1PK")]
        public required string GSI1PK { get => _gsi1Pk; init { _gsi1Pk = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("GSI1SK")]
        public required string GSI1SK { get => _gsi1Sk; init { _gsi1Sk = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("GSI3PK")]
        public required string GSI3PK { get => _gsi3Pk; init { _gsi3Pk = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("GSI3SK")]
        public required string GSI3SK { get => _gsi3Sk; init { _gsi3Sk = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("invite_id")]
        public required string InviteId { get => _inviteId; init { _inviteId = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("token")]
        public required string Token { get => _token; init { _token = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public string ClientId { get => _clientId; init { _clientId = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get => _projectId; init { _projectId = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("project_name")]
        public required string ProjectName { get => _projectName; init { _projectName = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("client_name")]
        public string ClientName { get => _clientName; init { _clientName = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("invited_email")]
        public required string InvitedEmail { get => _invitedEmail; init { _invitedEmail = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("role")]
        public required string Role { get => _role; init { _role = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("custom_role_ids")]
        public System.Collections.Generic.ICollection<string> CustomRoleIds { get => _customRoleIds; init { _customRoleIds = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<InviteItemInviteItemStatus>))]
        public required InviteItemInviteItemStatus Status { get => _status; init { _status = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("expires_at")]
        public required string ExpiresAt { get => _expiresAt; init { _expiresAt = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("ttl")]
        public double? Ttl { get => _ttl; init { _ttl = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("accepted_at")]
        public string AcceptedAt { get => _acceptedAt; init { _acceptedAt = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get => _createdAt; init { _createdAt = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get => _updatedAt; init { _updatedAt = value; } }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("InviteItem");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(" ");
            sb.Append('}');
            return sb.ToString();
        }

        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected InviteItem(InviteItem original)
        {
            _pk = original._pk;
            _sk = original._sk;
            _gsi1Pk = original._gsi1Pk;
            _gsi1Sk = original._gsi1Sk;
            _gsi3Pk = original._gsi3Pk;
            _gsi3Sk = original._gsi3Sk;
            _inviteId = original._inviteId;
            _token = original._token;
            _clientId = original._clientId;
            _projectId = original._projectId;
            _projectName = original._projectName;
            _clientName = original._clientName;
            _invitedEmail = original._invitedEmail;
            _role = original._role;
            _customRoleIds = original._customRoleIds;
            _status = original._status;
            _expiresAt = original._expiresAt;
            _ttl = original._ttl;
            _acceptedAt = original._acceptedAt;
            _createdAt = original._createdAt;
            _updatedAt = original._updatedAt;
        }
    }

    #pragma warning restore // Restore all warnings
}
