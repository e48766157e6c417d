namespace TaldeLin.Contracts.Generated.BlogPost {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record BlogPost: System.IEquatable<BlogPost> {
        private readonly global::System.String _blogPostId;
        private readonly global::System.String _slug;
        private readonly global::System.String _title;
        private readonly global::System.String _excerpt;
        private readonly global::System.String _body;
        private readonly global::System.String _category;
        private readonly global::System.String _coverImageUrl;
        private readonly global::System.String _authorName;
        private readonly global::System.Double _readTimeMinutes;
        private readonly global::TaldeLin.Contracts.Generated.BlogPost.BlogPostBlogPostStatus _status;
        private readonly global::System.String _publishedAt;
        private readonly global::System.String _updatedAt;

        protected virtual System.Type EqualityContract => typeof(BlogPost);

        [global::System.Text.Json.Serialization.JsonConstructor]
        public BlogPost(global::System.String authorName, global::System.String blogPostId, global::System.String body, global::System.String category, global::System.String coverImageUrl, global::System.String excerpt, global::System.String publishedAt, global::System.Double readTimeMinutes, global::System.String slug, global::TaldeLin.Contracts.Generated.BlogPost.BlogPostBlogPostStatus status, global::System.String title, global::System.String updatedAt) {
            BlogPostId = blogPostId;
            Slug = slug;
            Title = title;
            Excerpt = excerpt;
            Body = body;
            Category = category;
            CoverImageUrl = coverImageUrl;
            AuthorName = authorName;
            ReadTimeMinutes = readTimeMinutes;
            Status = status;
            PublishedAt = publishedAt;
            UpdatedAt = updatedAt;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("blog_post_id")]
        public required string BlogPostId
        {
            get
            {
                return _blogPostId;
            }

            init
            {
                _blogPostId = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("slug")]
        public required string Slug
        {
            get
            {
                return _slug;
            }

            init
            {
                _slug = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title
        {
            get
            {
                return _title;
            }

            init
            {
                _title = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("excerpt")]
        public required string Excerpt
        {
            get
            {
                return _excerpt;
            }

            init
            {
                _excerpt = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("body")]
        public required string Body
        {
            get
            {
                return _body;
            }

            init
            {
                _body = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("category")]
        public required string Category
        {
            get
            {
                return _category;
            }

            init
            {
                _category = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("cover_image_url")]
        public string CoverImageUrl
        {
            get
            {
                return _coverImageUrl;
            }

            init
            {
                _coverImageUrl = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("author_name")]
        public required string AuthorName
        {
            get
            {
                return _authorName;
            }

            init
            {
                _authorName = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("read_time_minutes")]
        public required double ReadTimeMinutes
        {
            get
            {
                return _readTimeMinutes;
            }

            init
            {
                _readTimeMinutes = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::TaldeLin.Contracts.Generated.BlogPost.BlogPostBlogPostStatus>))]
        public required global::TaldeLin.Contracts.Generated.BlogPost.BlogPostBlogPostStatus Status
        {
            get
            {
                return _status;
            }

            init
            {
                _status = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("published_at")]
        public string PublishedAt
        {
            get
            {
                return _publishedAt;
            }

            init
            {
                _publishedAt = value;
            }
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt
        {
            get
            {
                return _updatedAt;
            }

            init
            {
                _updatedAt = value;
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("BlogPost");
            sb.Append(" { ");
            if (PrintMembers(sb))
                sb.Append(' ');
            sb.Append('}');
            return sb.ToString();
        }

        /// <inheritdoc />
        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("BlogPostId = ");
            builder.Append((object?)BlogPostId);
            builder.Append(", ");
            builder.Append("Slug = ");
            builder.Append((object?)Slug);
            builder.Append(", ");
            builder.Append("Title = ");
            builder.Append((object?)Title);
            builder.Append(", ");
            builder.Append("Excerpt = ");
            builder.Append((object?)Excerpt);
            builder.Append(", ");
            builder.Append("Body = ");
            builder.Append((object?)Body);
            builder.Append(", ");
            builder.Append("Category = ");
            builder.Append((object?)Category);
            builder.Append(", ");
            builder.Append("CoverImageUrl = ");
            builder.Append((object?)CoverImageUrl);
            builder.Append(", ");
            builder.Append("AuthorName = ");
            builder.Append((object?)AuthorName);
            builder.Append(", ");
            builder.Append("ReadTimeMinutes = ");
            builder.Append((object?)ReadTimeMinutes);
            builder.Append(", ");
            builder.Append("Status = ");
            builder.Append(Status.ToString());
            builder.Append(", ");
            builder.Append("PublishedAt = ");
            builder.Append((object?)PublishedAt);
            builder.Append(", ");
            builder.Append("UpdatedAt = ");
            builder.Append((object?)UpdatedAt);
            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return (((((((((((System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_blogPostId!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_slug!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_title!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_excerpt!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_body!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_category!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_coverImageUrl!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_authorName!)) * -1521134295 + System.Collections.Generic.EqualityComparer<double>.Default.GetHashCode(_readTimeMinutes!)) * -1521134295 + System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.BlogPost.BlogPostBlogPostStatus>.Default.GetHashCode(_status!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_publishedAt!)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_updatedAt!);
        }

        /// <inheritdoc />
        public virtual bool Equals(BlogPost? other)
        {
            return ((object)this == (object?)other || ((object?)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_blogPostId, other._blogPostId) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_slug, other._slug) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_title, other._title) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_excerpt, other._excerpt) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_body, other._body) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_category, other._category) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_coverImageUrl, other._coverImageUrl) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_authorName, other._authorName) && System.Collections.Generic.EqualityComparer<double>.Default.Equals(_readTimeMinutes, other._readTimeMinutes) && System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.BlogPost.BlogPostBlogPostStatus>.Default.Equals(_status, other._status) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_publishedAt, other._publishedAt) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_updatedAt, other._updatedAt)));
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected BlogPost(BlogPost original)
        {
            _blogPostId = original._blogPostId;
            _slug = original._slug;
            _title = original._title;
            _excerpt = original._excerpt;
            _body = original._body;
            _category = original._category;
            _coverImageUrl = original._coverImageUrl;
            _authorName = original._authorName;
            _readTimeMinutes = original._readTimeMinutes;
            _status = original._status;
            _publishedAt = original._publishedAt;
            _updatedAt = original._updatedAt;
        }
    }
}
