/*
 * Checks three pieces of logic without any network: strict integer parsing with clamping, the
 * relation between the two rich-text attribute allow-lists, and how an AI selection action becomes
 * a serialized completion request. Each test calls the library directly and compares the results.
 */
using System.Text.Json;
using TaldeLin.Contracts.Generated.AiCompleteRequest;
using TaldeLin.Core.Ai;
using TaldeLin.Core.RichText;

namespace TaldeLin.Tests.Logic;

public class TextAndAiTests
{
    /// <summary>
    /// Only plain ASCII digits pass, up to four of them. Parsing stops at a comma, so "12,5" gives
    /// 12. Values clamp into 1..100, so "9999" gives 100 and "0" gives 1. A sign, surrounding
    /// whitespace, five digits, null or non-ASCII digits give null.
    /// </summary>
    [Theory]
    [InlineData("12,5", 12)]
    [InlineData("9999", 100)]
    [InlineData("0", 1)]
    [InlineData("-3", null)]
    [InlineData("12345", null)]
    [InlineData(" 7", null)]
    [InlineData("7\n", null)]
    [InlineData(null, null)]
    [InlineData("١٢", null)]
    public void ParseStrictInt(string? raw, int? expected) => Assert.Equal(expected, RichTextSanitize.ParseStrictInt(raw, 1, 100));

    /// <summary>
    /// Both sets are sorted before comparing, so only membership counts and not order.
    /// </summary>
    [Fact]
    public void UriSafeAttrIsAllowedAttrLessTheUriAttributes() =>
        Assert.Equal(RichTextSanitize.AllowedAttr.Except(["href", "src", "alt", "title"]).Order(), RichTextSanitize.UriSafeAttr.Order());

    [Fact]
    public void AiRequestBuild()
    {
        Assert.Equal(5, AiActions.SelectionActions.Count);
        var action = AiActions.SelectionActions.Single(a => a.Label == "Translate to English").Kind.ToWireAction();
        // The request is serialized and parsed back, so the asserts check wire property names such
        // as "project_id" rather than C# names.
        var request = AiActions.BuildRequest(AiCompleteRequestAiCompleteRequestModule.Tasks_description, action, "hola", "p1");

        using var json = JsonDocument.Parse(JsonSerializer.Serialize(request));
        Assert.Equal("translate_to_english", json.RootElement.GetProperty("action").GetString());
        Assert.Equal("tasks.description", json.RootElement.GetProperty("module").GetString());
        Assert.Equal("hola", json.RootElement.GetProperty("input").GetString());
        Assert.Equal("p1", json.RootElement.GetProperty("context").GetProperty("project_id").GetString());
        // Custom prompts use the same wire mapping even though they are not a selection action.
        Assert.Equal(AiCompleteRequestAiCompleteRequestAction.Custom_prompt, AiActionKind.CustomPrompt.ToWireAction());
    }
}
