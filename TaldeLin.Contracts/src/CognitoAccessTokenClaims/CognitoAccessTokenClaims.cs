using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TaldeLin.Contracts.Generated.CognitoAccessTokenClaims
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Claims embedded in a Cognito RS256 access token.
    /// client_id replaces aud for Cognito-issued access tokens, which omit aud
    /// and include client_id instead.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CognitoAccessTokenClaims
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public CognitoAccessTokenClaims(string aud, long authTime, string clientId, System.Collections.Generic.ICollection<string> cognitoGroups, long exp, long iat, System.Uri iss, string jti, string scope, string sub, string tokenUse, string username)
        {
            Sub = sub;
            Iss = iss;
            Aud = aud;
            ClientId = clientId;
            TokenUse = tokenUse;
            CognitoGroups = cognitoGroups;
            Username = username;
            AuthTime = authTime;
            Exp = exp;
            Iat = iat;
            Jti = jti;
            Scope = scope;
        }
        
        /// <summary>
        /// Cognito user UUID.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("sub")]
        public required string Sub { get; init; }
        
        /// <summary>
        /// Token issuer — the Cognito user pool URL.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("iss")]
        public required System.Uri Iss { get; init; }
        
        /// <summary>
        /// Audience claim. Absent in Cognito-issued access tokens.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("aud")]
        public string? Aud { get; init; }
        
        /// <summary>
        /// Cognito app client ID. Present instead of aud in Cognito access tokens.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("client_id")]
        public required string ClientId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("token_use")]
        public required string TokenUse { get; init; }
        
        /// <summary>
        /// Cognito groups this user belongs to.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("cognito:groups")]
        public System.Collections.Generic.ICollection<string>? CognitoGroups { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("username")]
        public required string Username { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("auth_time")]
        public required long AuthTime { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("exp")]
        public required long Exp { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("iat")]
        public required long Iat { get; init; }
        
        /// <summary>
        /// Unique JWT ID.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("jti")]
        public string? Jti { get; init; }
        
        /// <summary>
        /// OAuth2 scopes granted.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("scope")]
        public string? Scope { get; init; }
    }
}
