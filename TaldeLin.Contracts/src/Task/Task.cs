#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable // Disable all warnings


namespace TaldeLin.Contracts.Generated.Task
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record Task
    {
        [global::System.Text.Json.Serialization.JsonConstructor]
        public Task(TaskAssignee assignee, global::System.Collections.Generic.ICollection<Taskattachments> attachments, TaskTaskBoard board, double? commentCount, string createdAt, string description, string estimation, string estimationNote, string eta, global::System.Collections.Generic.ICollection<string> labels, string obsoletedByGmail, string parentTaskId, TaskTaskPriority priority, string projectId, TaskReporter reporter, double? sortOrder, string spentTime, string sprintId, TaskTaskStatus status, double? storyPoints, string supportCase, string taskId, string taskKey, string title, TaskTaskType type, string updatedAt, string version)
        {
            TaskId = taskId;
            ProjectId = projectId;
            Title = title;
            Description = description;
            Type = type;
            Board = board;
            Status = status;
            Priority = priority;
            Assignee = assignee;
            Reporter = reporter;
            ParentTaskId = parentTaskId;
            SprintId = sprintId;
            StoryPoints = storyPoints;
            Attachments = attachments;
            CreatedAt = createdAt;
            UpdatedAt = updatedAt;
            SupportCase = supportCase;
            Version = version;
            Eta = eta;
            SpentTime = spentTime;
            Estimation = estimation;
            EstimationNote = estimationNote;
            CommentCount = commentCount;
            Labels = labels;
            TaskKey = taskKey;
            SortOrder = sortOrder;
            ObsoletedByGmail = obsoletedByGmail;
        }

        [global::System.Text.Json.Serialization.JsonPropertyName("task_id")]
        public required string TaskId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("type")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<TaskTaskType>))]
        public required TaskTaskType Type { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("board")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<TaskTaskBoard>))]
        public required TaskTaskBoard Board { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("status")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<TaskTaskStatus>))]
        public required TaskTaskStatus Status { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("priority")]
        [global::System.Text.Json.Serialization.JsonConverter(typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<TaskTaskPriority>))]
        public required TaskTaskPriority Priority { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("assignee")]
        public TaskAssignee Assignee { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("reporter")]
        public required TaskReporter Reporter { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("parent_task_id")]
        public string ParentTaskId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sprint_id")]
        public string SprintId { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("story_points")]
        public double? StoryPoints { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required global::System.Collections.Generic.ICollection<Taskattachments> Attachments { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("support_case")]
        public string SupportCase { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("version")]
        public string Version { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("eta")]
        public string Eta { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("spent_time")]
        public string SpentTime { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("estimation")]
        public string Estimation { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("estimation_note")]
        public string EstimationNote { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("comment_count")]
        public double? CommentCount { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("labels")]
        public global::System.Collections.Generic.ICollection<string> Labels { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("task_key")]
        public string TaskKey { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sort_order")]
        public double? SortOrder { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("obsoleted_by_gmail")]
        public string ObsoletedByGmail { get; init; }
    }
}

#pragma warning restore // Enable all warnings
