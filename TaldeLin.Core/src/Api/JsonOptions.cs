/*
 * Holds one shared serializer options instance for Gateway JSON. Property names match
 * case-sensitively, enums read and write as strings, and each listed generated wrapper type goes
 * through NullableWrapperStringConverter.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using TaldeLin.Contracts.Generated.Doc;
using TaldeLin.Contracts.Generated.File;
using TaldeLin.Contracts.Generated.Project;
using TaldeLin.Contracts.Generated.Comment;
using TaldeLin.Contracts.Generated.CommentItem;
using TaldeLin.Contracts.Generated.ProjectBookmarksResponse;
using TaldeLin.Contracts.Json;

namespace TaldeLin.Core.Api;

public static class JsonOptions
{
    /// <summary>
    /// The options are built once and reused. A new generated wrapper type needs its own converter
    /// entry in this list, or the serializer falls back to its default handling for that type.
    /// </summary>
    public static readonly JsonSerializerOptions Default = new()
    {
        PropertyNameCaseInsensitive = false,
        Converters = { new JsonStringEnumConverter(), new NullableWrapperStringConverter<DocParentId>(), new NullableWrapperStringConverter<FileParentId>(), new NullableWrapperStringConverter<ProjectClientLeadGmail>(), new NullableWrapperStringConverter<CommentParentCommentId>(), new NullableWrapperStringConverter<CommentItemParentCommentId>(), new NullableWrapperStringConverter<ProjectBookmarksResponseUpdatedAt>() },
    };
}
