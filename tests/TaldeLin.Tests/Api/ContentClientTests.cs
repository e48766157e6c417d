/*
 * Runs the blog, case-study and calendar clients against the in-memory gateway host. Each test
 * signs in through the shared GatewayHost fixture and walks one resource from create to delete.
 * The upload-URL checks only confirm that minted URLs point at the host's /_s3 object store, and
 * no bytes are sent. The calendar test also checks filtering by date range and that a partial
 * update leaves unsent fields as they were.
 */
using TaldeLin.Contracts.Generated.BlogPost;
using TaldeLin.Contracts.Generated.CalendarEvent;
using TaldeLin.Contracts.Generated.CaseStudy;
using TaldeLin.Contracts.Generated.CreateCalendarEvent;
using TaldeLin.Contracts.Generated.GroupPhotoUploadUrl;
using TaldeLin.Contracts.Generated.UpdateCalendarEvent;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api;

public sealed class ContentClientTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    /// <summary>
    /// Upload request shared by both content types: a 10-byte JPEG named cover.jpg, with the same
    /// values given to the constructor and set again in the initializer. Only the minted URL is
    /// inspected, so the size never has to match real bytes.
    /// </summary>
    private static GroupPhotoUploadUrl Cover() => new("image/jpeg", "cover.jpg", 10) { Filename = "cover.jpg", ContentType = "image/jpeg", Size = 10 };

    [Fact]
    public async Task Blog_posts_from_create_to_delete()
    {
        var blog = (await host.SignInAsync()).Get<BlogApi>();
        var created = await blog.Create(new BlogCreateRequest { Title = "Hello World", Body = "Text" });
        // The server derives the slug from the title: "Hello World" is expected back lowercased,
        // with the space turned into a hyphen.
        Assert.Equal("hello-world", created.Slug);
        Assert.StartsWith(host.BaseUrl + "/_s3/", (await blog.UploadUrl(created.BlogPostId, Cover())).UploadUrl);
        Assert.Equal(created.BlogPostId, (await blog.Update(created.BlogPostId, new BlogUpdateRequest { Status = BlogPostBlogPostStatus.PUBLISHED })).BlogPostId);
        var post = await blog.Get(created.BlogPostId);
        Assert.Equal((BlogPostBlogPostStatus.PUBLISHED, "Hello World"), (post.Status, post.Title));
        Assert.Contains(created.BlogPostId, (await blog.List()).Items.Select(p => p.BlogPostId));
        Assert.Equal(created.BlogPostId, (await blog.Delete(created.BlogPostId)).BlogPostId);
        // Listing again after the delete confirms the post is gone, beyond the delete call echoing
        // its id.
        Assert.DoesNotContain(created.BlogPostId, (await blog.List()).Items.Select(p => p.BlogPostId));
    }

    [Fact]
    public async Task Case_studies_from_create_to_delete()
    {
        var studies = (await host.SignInAsync()).Get<CaseStudyApi>();
        var created = await studies.Create(new CaseStudyCreateRequest { Title = "Fleet App", Body = "Story", Tags = ["mobile"] });
        Assert.StartsWith(host.BaseUrl + "/_s3/", (await studies.UploadUrl(created.CaseStudyId, Cover())).UploadUrl);
        await studies.Update(created.CaseStudyId, new CaseStudyUpdateRequest { Summary = "Short" });
        var study = await studies.Get(created.CaseStudyId);
        // A new case study is expected in DRAFT, and sending only Summary leaves the slug made
        // from "Fleet App" at creation untouched.
        Assert.Equal(("fleet-app", "Short", CaseStudyCaseStudyStatus.DRAFT), (study.Slug, study.Summary, study.Status));
        Assert.Equal(["mobile"], study.Tags);
        Assert.Contains(created.CaseStudyId, (await studies.List()).Items.Select(s => s.CaseStudyId));
        Assert.Equal(created.CaseStudyId, (await studies.Delete(created.CaseStudyId)).CaseStudyId);
    }

    [Fact]
    public async Task Calendar_events_listed_by_date_range()
    {
        var calendar = (await host.SignInAsync()).Get<CalendarApi>();
        CreateCalendarEvent Event(string title, string start, string end) =>
            new(false, CreateCalendarEventCreateCalendarEventColor.Green, null!, end, [], start, title)
            { Title = title, StartAt = start, EndAt = end, AllDay = false, Color = CreateCalendarEventCreateCalendarEventColor.Green, Reminders = [] };
        var march = await calendar.Create(Event("Review", "2025-03-10T09:00:00+01:00", "2025-03-10T10:00:00+01:00"));
        var april = await calendar.Create(Event("Launch", "2025-04-02T09:00:00Z", "2025-04-02T12:00:00Z"));
        Assert.Equal(CalendarEventCalendarEventColor.Green, march.Color);

        // The range runs from 1 to 31 March at +01:00. Review (10 March, 09:00–10:00 +01:00) falls
        // inside it and Launch (2 April, UTC) outside it, so exactly one id comes back.
        var inMarch = await calendar.List(new CalendarEventRange("2025-03-01T00:00:00+01:00", "2025-03-31T23:59:59+01:00"));
        Assert.Equal([march.EventId], inMarch!.Items.Select(e => e.EventId));
        // With no range, the test expects exactly the two events it created.
        Assert.Equal(2, (await calendar.List())!.Items.Count);

        // Only the title is sent, and the null arguments stand for fields left out, so StartAt
        // must come back as it was created.
        var moved = await calendar.Update(april.EventId, new UpdateCalendarEvent(null, null, null!, null!, null!, null!, "Launch day"));
        Assert.Equal(("Launch day", "2025-04-02T09:00:00Z"), (moved.Title, moved.StartAt));
        Assert.Equal(april.EventId, (await calendar.Remove(april.EventId)).EventId);
        // After Launch is removed, the unfiltered list is expected to hold only the March event.
        Assert.Equal([march.EventId], (await calendar.List())!.Items.Select(e => e.EventId));
    }
}
