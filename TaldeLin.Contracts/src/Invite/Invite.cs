using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.Invite {
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record Invite
    {
        private readonly string _inviteId;
        private readonly string _invitedEmail;
        private readonly string _projectId;
        private readonly string _projectName;
        private readonly string _role;
        private readonly System.Collections.Generic.ICollection<string> _customRoleIds;
        private readonly InviteInviteStatus _status;
        private readonly string _expiresAt;
        private readonly string _createdAt;

        [System.Text.Json.Serialization.JsonConstructor]
        public Invite(string createdAt, System.Collections.Generic.ICollection<string> customRoleIds, string expiresAt, string inviteId, string invitedEmail, string projectId, string projectName, string role, InviteInviteStatus status)
        {
            InviteId = inviteId;
            InvitedEmail = invitedEmail;
            ProjectId = projectId;
            ProjectName = projectName;
            Role = role;
            CustomRoleIds = customRoleIds;
            Status = status;
            ExpiresAt = expiresAt;
        
            CreatedAt = createdAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("invite_id")]
        public required string InviteId { get => _inviteId; init { _inviteId = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("invited_email")]
        public required string InvitedEmail { get => _invitedEmail; init { _invitedEmail = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get => _projectId; init { _projectId = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("project_name")]
        public required string ProjectName { get => _projectName; init { _projectName = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("role")]
        public required string Role { get => _role; init { _role = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("custom_role_ids")]
        public System.Collections.Generic.ICollection<string> CustomRoleIds { get => _customRoleIds; init { _customRoleIds = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<InviteInviteStatus>))]
        public required InviteInviteStatus Status { get => _status; init { _status = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("expires_at")]
        public required string ExpiresAt { get => _expiresAt; init { _expiresAt = value; } }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get => _createdAt; init { _createdAt = value; } }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("Invite");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(" ");
            sb.Append('}');
            return sb.ToString();
        }

        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected Invite(Invite original)
        {
            _inviteId = original._inviteId;
            _invitedEmail = original._invitedEmail;
            _projectId = original._projectId;
            _projectName = original._projectName;
            _role = original._role;
            _customRoleIds = original._customRoleIds;
            _status = original._status;
            _expiresAt = original._expiresAt;
            _createdAt = original._createdAt;
        }
    }

    #pragma warning restore // Restore all warnings
}
