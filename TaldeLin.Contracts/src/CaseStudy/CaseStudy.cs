#nullable enable

namespace TaldeLin.Contracts.Generated.CaseStudy
{
    using System = global::System;


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record CaseStudy : System.IEquatable<CaseStudy>
    {
        private readonly string _caseStudyId;

        private readonly string _slug;

        private readonly string _title;

        private readonly string _summary;

        private readonly string _body;

        private readonly string _coverImageUrl;

        private readonly global::System.Collections.Generic.ICollection<string> _tags;

        private readonly CaseStudyCaseStudyDisplayStatus? _displayStatus;

        private readonly CaseStudyCaseStudyStatus _status;

        private readonly string _publishedAt;

        private readonly string _updatedAt;

        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public CaseStudy(string body, string caseStudyId, string coverImageUrl, CaseStudyCaseStudyDisplayStatus? displayStatus, string publishedAt, string slug, CaseStudyCaseStudyStatus status, string summary, global::System.Collections.Generic.ICollection<string> tags, string title, string updatedAt)
        {
            this.CaseStudyId = caseStudyId;
            this.Slug = slug;
            this.Title = title;
            this.Summary = summary;
            this.Body = body;
            this.CoverImageUrl = coverImageUrl;
            this.Tags = tags;
            this.DisplayStatus = displayStatus;
            this.Status = status;
            this.PublishedAt = publishedAt;
            this.UpdatedAt = updatedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("case_study_id")]
        public required string CaseStudyId
        {
            get
            {
                return this._caseStudyId;
            }

            init
            {
                this._caseStudyId = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("slug")]
        public required string Slug
        {
            get
            {
                return this._slug;
            }

            init
            {
                this._slug = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("title")]
        public required string Title
        {
            get
            {
                return this._title;
            }

            init
            {
                this._title = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("summary")]
        public required string Summary
        {
            get
            {
                return this._summary;
            }

            init
            {
                this._summary = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("body")]
        public required string Body
        {
            get
            {
                return this._body;
            }

            init
            {
                this._body = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("cover_image_url")]
        public string CoverImageUrl
        {
            get
            {
                return this._coverImageUrl;
            }

            init
            {
                this._coverImageUrl = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("tags")]
        public required global::System.Collections.Generic.ICollection<string> Tags
        {
            get
            {
                return this._tags;
            }

            init
            {
                this._tags = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("display_status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.CaseStudy.CaseStudyCaseStudyDisplayStatus>))]
        public CaseStudyCaseStudyDisplayStatus? DisplayStatus
        {
            get
            {
                return this._displayStatus;
            }

            init
            {
                this._displayStatus = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.CaseStudy.CaseStudyCaseStudyStatus>))]
        public required CaseStudyCaseStudyStatus Status
        {
            get
            {
                return this._status;
            }

            init
            {
                this._status = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("published_at")]
        public string PublishedAt
        {
            get
            {
                return this._publishedAt;
            }

            init
            {
                this._publishedAt = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("updated_at")]
        public required string UpdatedAt
        {
            get
            {
                return this._updatedAt;
            }

            init
            {
                this._updatedAt = value;
            }
        }
        public override string ToString()
        {
            var builder = new global::System.Text.StringBuilder();
            builder.Append("CaseStudy");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }
            builder.Append('}');
            return builder.ToString();
        }
        protected virtual bool PrintMembers(global::System.Text.StringBuilder builder)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("CaseStudyId = ");
            builder.Append((object?)this.CaseStudyId);
            builder.Append(", ");
            builder.Append("Slug = ");
            builder.Append((object?)this.Slug);
            builder.Append(", ");
            builder.Append("Title = ");
            builder.Append((object?)this.Title);
            builder.Append(", ");
            builder.Append("Summary = ");
            builder.Append((object?)this.Summary);
            builder.Append(", ");
            builder.Append("Body = ");
            builder.Append((object?)this.Body);
            builder.Append(", ");
            builder.Append("CoverImageUrl = ");
            builder.Append((object?)this.CoverImageUrl);
            builder.Append(", ");
            builder.Append("Tags = ");
            builder.Append((object?)this.Tags);
            builder.Append(", ");
            builder.Append("DisplayStatus = ");
            builder.Append(this.DisplayStatus.ToString());
            builder.Append(", ");
            builder.Append("Status = ");
            builder.Append(this.Status.ToString());
            builder.Append(", ");
            builder.Append("PublishedAt = ");
            builder.Append((object?)this.PublishedAt);
            builder.Append(", ");
            builder.Append("UpdatedAt = ");
            builder.Append((object?)this.UpdatedAt);
            return true;
        }

        public override int GetHashCode()
        {
            return ((((((((((global::System.Collections.Generic.EqualityComparer<global::System.Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._caseStudyId)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._slug)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._title)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._summary)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._body)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._coverImageUrl)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>>.Default.GetHashCode(this._tags)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<CaseStudyCaseStudyDisplayStatus?>.Default.GetHashCode(this._displayStatus)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<CaseStudyCaseStudyStatus>.Default.GetHashCode(this._status)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._publishedAt)) * -1521134295 + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._updatedAt);
        }

        public virtual bool Equals(CaseStudy? other)
        {
            return (object)this == other || (other is not null && this.EqualityContract == other.EqualityContract && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._caseStudyId, other._caseStudyId) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._slug, other._slug) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._title, other._title) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._summary, other._summary) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._body, other._body) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._coverImageUrl, other._coverImageUrl) && global::System.Collections.Generic.EqualityComparer<global::System.Collections.Generic.ICollection<string>>.Default.Equals(this._tags, other._tags) && global::System.Collections.Generic.EqualityComparer<CaseStudyCaseStudyDisplayStatus?>.Default.Equals(this._displayStatus, other._displayStatus) && global::System.Collections.Generic.EqualityComparer<CaseStudyCaseStudyStatus>.Default.Equals(this._status, other._status) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._publishedAt, other._publishedAt) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._updatedAt, other._updatedAt));
        }

        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembersAttribute]
        protected CaseStudy(CaseStudy original)
        {
            this._caseStudyId = original._caseStudyId;
            this._slug = original._slug;
            this._title = original._title;
            this._summary = original._summary;
            this._body = original._body;
            this._coverImageUrl = original._coverImageUrl;
            this._tags = original._tags;
            this._displayStatus = original._displayStatus;
            this._status = original._status;
            this._publishedAt = original._publishedAt;
            this._updatedAt = original._updatedAt;
        }
    }
}

#nullable restore
