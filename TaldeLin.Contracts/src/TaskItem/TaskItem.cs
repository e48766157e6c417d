namespace TaldeLin.Contracts.Generated.TaskItem
{
    #pragma warning disable 8618
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record TaskItem
    {
        private readonly string _pk;
        private readonly string _sk;
        private readonly string _taskId;
        private readonly string _projectId;
        private readonly string _title;
        private readonly string _description;
        private readonly TaskItemTaskItemType _type;
        private readonly TaskItemTaskItemBoard _board;
        private readonly TaskItemTaskItemStatus _status;
        private readonly TaskItemTaskItemPriority _priority;
        private readonly string _assigneeGmail;
        private readonly string _reporterGmail;
        private readonly string _parentTaskId;
        private readonly string _sprintId;
        private readonly double? _storyPoints;
        private readonly System.Collections.Generic.ICollection<TaskItemattachments> _attachments;
        private readonly string _createdAt;
        private readonly string _updatedAt;
        private readonly string _supportCase;
        private readonly string _version;
        private readonly string _eta;
        private readonly string _spentTime;
        private readonly string _estimation;
        private readonly string _estimationNote;
        private readonly double? _commentCount;
        private readonly System.Collections.Generic.ICollection<string> _labels;
        private readonly string _taskKey;
        private readonly double? _sortOrder;
        private readonly string _obsoletedByGmail;

        [System.Text.Json.Serialization.JsonConstructor]
        public TaskItem(string pK, string sK, string assigneeGmail, System.Collections.Generic.ICollection<TaskItemattachments> attachments, TaskItemTaskItemBoard board, double? commentCount, string createdAt, string description, string estimation, string estimationNote, string eta, System.Collections.Generic.ICollection<string> labels, string obsoletedByGmail, string parentTaskId, TaskItemTaskItemPriority priority, string projectId, string reporterGmail, double? sortOrder, string spentTime, string sprintId, TaskItemTaskItemStatus status, double? storyPoints, string supportCase, string taskId, string taskKey, string title, TaskItemTaskItemType type, string updatedAt, string version)
        {
            PK = pK;
            SK = sK;
            TaskId = taskId;
            ProjectId = projectId;
            Title = title;
            Description = description;
            Type = type;
            Board = board;
            Status = status;
            Priority = priority;
            AssigneeGmail = assigneeGmail;
            ReporterGmail = reporterGmail;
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

        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK
        {
            get { return _pk; }
            init { _pk = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK
        {
            get { return _sk; }
            init { _sk = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("task_id")]
        public required string TaskId
        {
            get { return _taskId; }
            init { _taskId = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId
        {
            get { return _projectId; }
            init { _projectId = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public required string Title
        {
            get { return _title; }
            init { _title = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description
        {
            get { return _description; }
            init { _description = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskItemTaskItemType>))]
        public required TaskItemTaskItemType Type
        {
            get { return _type; }
            init { _type = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("board")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskItemTaskItemBoard>))]
        public required TaskItemTaskItemBoard Board
        {
            get { return _board; }
            init { _board = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskItemTaskItemStatus>))]
        public required TaskItemTaskItemStatus Status
        {
            get { return _status; }
            init { _status = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("priority")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskItemTaskItemPriority>))]
        public required TaskItemTaskItemPriority Priority
        {
            get { return _priority; }
            init { _priority = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("assignee_gmail")]
        public string AssigneeGmail
        {
            get { return _assigneeGmail; }
            init { _assigneeGmail = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("reporter_gmail")]
        public required string ReporterGmail
        {
            get { return _reporterGmail; }
            init { _reporterGmail = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("parent_task_id")]
        public string ParentTaskId
        {
            get { return _parentTaskId; }
            init { _parentTaskId = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("sprint_id")]
        public string SprintId
        {
            get { return _sprintId; }
            init { _sprintId = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("story_points")]
        public double? StoryPoints
        {
            get { return _storyPoints; }
            init { _storyPoints = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required System.Collections.Generic.ICollection<TaskItemattachments> Attachments
        {
            get { return _attachments; }
            init { _attachments = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt
        {
            get { return _createdAt; }
            init { _createdAt = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt
        {
            get { return _updatedAt; }
            init { _updatedAt = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("support_case")]
        public string SupportCase
        {
            get { return _supportCase; }
            init { _supportCase = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("version")]
        public string Version
        {
            get { return _version; }
            init { _version = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("eta")]
        public string Eta
        {
            get { return _eta; }
            init { _eta = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("spent_time")]
        public string SpentTime
        {
            get { return _spentTime; }
            init { _spentTime = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("estimation")]
        public string Estimation
        {
            get { return _estimation; }
            init { _estimation = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("estimation_note")]
        public string EstimationNote
        {
            get { return _estimationNote; }
            init { _estimationNote = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("comment_count")]
        public double? CommentCount
        {
            get { return _commentCount; }
            init { _commentCount = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("labels")]
        public System.Collections.Generic.ICollection<string> Labels
        {
            get { return _labels; }
            init { _labels = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("task_key")]
        public string TaskKey
        {
            get { return _taskKey; }
            init { _taskKey = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("sort_order")]
        public double? SortOrder
        {
            get { return _sortOrder; }
            init { _sortOrder = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("obsoleted_by_gmail")]
        public string ObsoletedByGmail
        {
            get { return _obsoletedByGmail; }
            init { _obsoletedByGmail = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record TaskItemattachments
    {
        private readonly string _key;
        private readonly string _filename;
        private readonly double? _size;
        private readonly string _contentType;
        private readonly string _uploadedBy;
        private readonly string _uploadedAt;

        [System.Text.Json.Serialization.JsonConstructor]
        public TaskItemattachments(string contentType, string filename, string key, double? size, string uploadedAt, string uploadedBy)
        {
            Key = key;
            Filename = filename;
            Size = size;
            ContentType = contentType;
            UploadedBy = uploadedBy;
            UploadedAt = uploadedAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("key")]
        public required string Key
        {
            get { return _key; }
            init { _key = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("filename")]
        public required string Filename
        {
            get { return _filename; }
            init { _filename = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("size")]
        public double? Size
        {
            get { return _size; }
            init { _size = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("content_type")]
        public string ContentType
        {
            get { return _contentType; }
            init { _contentType = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("uploaded_by")]
        public required string UploadedBy
        {
            get { return _uploadedBy; }
            init { _uploadedBy = value; }
        }

        [System.Text.Json.Serialization.JsonPropertyName("uploaded_at")]
        public required string UploadedAt
        {
            get { return _uploadedAt; }
            init { _uploadedAt = value; }
        }
    }
}
