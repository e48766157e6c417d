/*
 * Holds one blog post as an immutable record that System.Text.Json reads and writes under
 * snake_case names, with the PK and SK keys kept in capitals. On reading, the serializer calls the
 * marked constructor and matches each parameter to a property by name without regard to case, so
 * pK fills PK and blogPostId fills BlogPostId. Because it is a record, two instances with equal
 * values in every property compare equal.
 */
#nullable enable

namespace TaldeLin.Contracts.Generated.BlogPostItem
{
    /// <summary>
    /// Single blog post item
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record BlogPostItem
    {
    
        /// <summary>
        /// Deserialization goes through this constructor, so each parameter must keep a property of
        /// matching name; renaming one so it no longer matches makes the serializer refuse the
        /// type.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonConstructorAttribute]
        public BlogPostItem(string pK, string sK, string authorName, string blogPostId, string body, string category, string coverImageUrl, string createdAt, string excerpt, string publishedAt, double readTimeMinutes, string slug, BlogPostItemBlogPostItemStatus status, string title, string updatedAt)
        {
            PK = pK;
            SK = sK;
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
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
        }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("PK")]
        public required string PK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("SK")]
        public required string SK { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("blog_post_id")]
        public required string BlogPostId { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("slug")]
        public required string Slug { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("title")]
        public required string Title { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("excerpt")]
        public required string Excerpt { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("body")]
        public required string Body { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("category")]
        public required string Category { get; init; }
    
        /// <summary>
        /// This and PublishedAt are the only properties not marked required, so the JSON may leave
        /// them out or carry null, and they are null then.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("cover_image_url")]
        public string? CoverImageUrl { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("author_name")]
        public required string AuthorName { get; init; }
        
        /// <summary>
        /// Kept as a double, so a value such as 4.5 minutes round-trips unchanged instead of being
        /// cut to a whole number.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("read_time_minutes")]
        public required double ReadTimeMinutes { get; init; }
    
        /// <summary>
        /// The converter writes the status as its enum member name rather than a number and reads
        /// only those names back.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("status")]
        [global::System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<BlogPostItemBlogPostItemStatus>))]
        public required BlogPostItemBlogPostItemStatus Status { get; init; }
    
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("published_at")]
        public string? PublishedAt { get; init; }
        
        /// <summary>
        /// Timestamps stay plain strings; nothing here parses or checks their format.
        /// </summary>
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("created_at")]
        public required string CreatedAt { get; init; }
        
        [global::System.Text.Json.Serialization.JsonPropertyNameAttribute("updated_at")]
        public required string UpdatedAt { get; init; }
    
    }

}
