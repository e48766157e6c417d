/*
 * Unit tests for the contract helpers: DynamoDB-style key builders, duration text in eight-hour
 * days, status labels, and JSON round-tripping of a generated comment item.
 */
using System.Text.Json;
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.CommentItem;
using TaldeLin.Core.Api;
using TaskStatus = TaldeLin.Contracts.Generated.TaskStatus.TaskStatus;

namespace TaldeLin.Tests.Contracts;

public class ContractRulesTests
{
    [Fact]
    public void Keys_build_and_recognise_prefixes()
    {
        Assert.Equal("Employee_a@b.c", Keys.EmployeePk("a@b.c"));
        Assert.Equal("Counter_p1", Keys.BoardCounterSk("p1"));
        Assert.Equal("Counter_design_p1", Keys.BoardCounterSk("p1", TaskCounterBoard.Design));
        // A board value outside the enum is rejected instead of producing a key.
        Assert.Throws<ArgumentOutOfRangeException>(() => Keys.BoardCounterSk("p1", (TaskCounterBoard)42));
        Assert.True(Keys.IsWsConnSk(Keys.WsConnSk("c1")));
        // The lowercase "task_" form is not recognised as a task sort key.
        Assert.False(Keys.IsTaskSk("task_1"));
    }

    /// <summary>
    /// Worked values: "1d 2h 30m" is 480 + 120 + 30 = 630; "1.5D" is 1.5 × 480 = 720, with the unit
    /// in either case; a bare number is minutes; unreadable text and null give 0.
    /// </summary>
    [Theory]
    [InlineData("90", 90)]
    [InlineData("1d 2h 30m", 630)]
    [InlineData("1.5D", 720)]
    [InlineData("soon", 0)]
    [InlineData(null, 0)]
    public void ParseDuration_reads_minutes_and_tokens(string? text, int minutes) =>
        Assert.Equal(minutes, Duration.ParseDuration(text));

    [Fact]
    public void FormatDuration_and_SumDurations_use_eight_hour_days()
    {
        Assert.Equal("1d 2h 30m", Duration.FormatDuration(630));
        Assert.Equal("", Duration.FormatDuration(0));
        // 6h + 3h is 540 minutes, which is one 480-minute day and one hour; a zero minutes part is
        // left out.
        Assert.Equal("1d 1h", Duration.SumDurations("6h", "3h"));
    }

    [Fact]
    public void StatusLabel_takes_the_first_board_that_has_the_status()
    {
        Assert.Equal("To Do", Enums.StatusLabel(TaskStatus.TODO));
        Assert.Equal("Scheduled", Enums.StatusLabel(TaskStatus.SCHEDULED));
        Assert.Equal("Documented", Enums.StatusLabel(TaskStatus.DOCUMENTED));
    }

    [Fact]
    public void A_reply_comment_item_holds_its_parent_comment_id_as_a_string()
    {
        var item = JsonSerializer.Deserialize<CommentItem>(
            """{"PK":"Task_t1","SK":"Comment_c2","comment_id":"c2","task_id":"t1","parent_comment_id":"c1","author_gmail":"a@b.c","body":"yes","visibility":"INTERNAL","mentions":[],"attachments":[],"edit_history":[],"created_at":"2025-01-01","updated_at":"2025-01-01"}""",
            JsonOptions.Default)!;

        // A string id in the input must serialize back as the same JSON string literal through
        // JsonOptions.Default.
        Assert.Equal("\"c1\"", JsonSerializer.Serialize(item.ParentCommentId, JsonOptions.Default));
    }
}
