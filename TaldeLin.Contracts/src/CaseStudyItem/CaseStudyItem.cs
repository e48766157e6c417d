#pragma warning disable // Disable all warnings
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;



namespace TaldeLin.Contracts.Generated.CaseStudyItem
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CaseStudyItem 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public CaseStudyItem(string pK, string sK, string body, string caseStudyId, string coverImageUrl, string createdAt, CaseStudyItemCaseStudyItemDisplayStatus? displayStatus, string publishedAt, string slug, CaseStudyItemCaseStudyItemStatus status, string summary, System.Collections.Generic.ICollection<string> tags, string title, string updatedAt)
        {
            PK = pK;
            SK = sK;
            CaseStudyId = caseStudyId;
            Slug = slug;
            Title = title;
            Summary = summary;
            Body = body;
            CoverImageUrl = coverImageUrl;
            Tags = tags;
            DisplayStatus = displayStatus;
            Status = status;
            PublishedAt = publishedAt;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("case_study_id")]
        public required string CaseStudyId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("slug")]
        public required string Slug { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("summary")]
        public required string Summary { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("cover_image_url")]
        public string CoverImageUrl { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("tags")]
        public required System.Collections.Generic.ICollection<string> Tags { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("display_status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<CaseStudyItemCaseStudyItemDisplayStatus>))]
        public CaseStudyItemCaseStudyItemDisplayStatus? DisplayStatus { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<CaseStudyItemCaseStudyItemStatus>))]
        public required CaseStudyItemCaseStudyItemStatus Status { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("published_at")]
        public string PublishedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }
    }
}

#pragma warning restore // Enable all warnings
