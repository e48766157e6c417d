
namespace TaldeLin.Contracts.Generated.BoardColumn {
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record BoardColumntasks : System.IEquatable<BoardColumntasks> {
        private readonly string _taskId;
        
        private readonly string _projectId;
        
        private readonly string _title;
        
        private readonly string _description;
        
        private readonly BoardColumnBoardColumntasksType _type;
        
        private readonly BoardColumnBoardColumntasksBoard _board;
        
        private readonly BoardColumnBoardColumntasksStatus _status;
        
        private readonly BoardColumnBoardColumntasksPriority _priority;
        
        private readonly BoardColumnAssignee _assignee;
        
        private readonly BoardColumnReporter _reporter;
        
        private readonly string _parentTaskId;
        
        private readonly string _sprintId;
        
        private readonly System.Nullable<double> _storyPoints;
        
        private readonly System.Collections.Generic.ICollection<BoardColumnattachments> _attachments;
        
        private readonly string _createdAt;
        
        private readonly string _updatedAt;
        
        private readonly string _supportCase;
        
        private readonly string _version;
        
        private readonly string _eta;
        
        private readonly string _spentTime;
        
        private readonly string _estimation;
        
        private readonly string _estimationNote;
        
        private readonly System.Nullable<double> _commentCount;
        
        private readonly System.Collections.Generic.ICollection<string> _labels;
        
        private readonly string _taskKey;
        
        private readonly System.Nullable<double> _sortOrder;
        
        private readonly string _obsoletedByGmail;

        [System.Text.Json.Serialization.JsonConstructor]
        public BoardColumntasks(BoardColumnAssignee assignee, System.Collections.Generic.ICollection<BoardColumnattachments> attachments, BoardColumnBoardColumntasksBoard board, System.Nullable<double> commentCount, string createdAt, string description, string estimation, string estimationNote, string eta, System.Collections.Generic.ICollection<string> labels, string obsoletedByGmail, string parentTaskId, BoardColumnBoardColumntasksPriority priority, string projectId, BoardColumnReporter reporter, System.Nullable<double> sortOrder, string spentTime, string sprintId, BoardColumnBoardColumntasksStatus status, System.Nullable<double> storyPoints, string supportCase, string taskId, string taskKey, string title, BoardColumnBoardColumntasksType type, string updatedAt, string version)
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

        [System.Text.Json.Serialization.JsonPropertyName("task_id")]
        public required string TaskId
        { 
            get
            {
                return _taskId;
            }

            init
            {
                _taskId = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId
        { 
            get
            {
                return _projectId;
            }

            init
            {
                _projectId = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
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

        [System.Text.Json.Serialization.JsonPropertyName("description")]
        public string Description
        { 
            get
            {
                return _description;
            }

            init
            {
                _description = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<BoardColumnBoardColumntasksType>))]
        public required BoardColumnBoardColumntasksType Type
        { 
            get
            {
                return _type;
            }

            init
            {
                _type = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("board")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<BoardColumnBoardColumntasksBoard>))]
        public required BoardColumnBoardColumntasksBoard Board
        { 
            get
            {
                return _board;
            }

            init
            {
                _board = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<BoardColumnBoardColumntasksStatus>))]
        public required BoardColumnBoardColumntasksStatus Status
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

        [System.Text.Json.Serialization.JsonPropertyName("priority")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<BoardColumnBoardColumntasksPriority>))]
        public required BoardColumnBoardColumntasksPriority Priority
        { 
            get
            {
                return _priority;
            }

            init
            {
                _priority = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("assignee")]
        public BoardColumnAssignee Assignee
        { 
            get
            {
                return _assignee;
            }

            init
            {
                _assignee = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("reporter")]
        public required BoardColumnReporter Reporter
        { 
            get
            {
                return _reporter;
            }

            init
            {
                _reporter = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("parent_task_id")]
        public string ParentTaskId
        { 
            get
            {
                return _parentTaskId;
            }

            init
            {
                _parentTaskId = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("sprint_id")]
        public string SprintId
        { 
            get
            {
                return _sprintId;
            }

            init
            {
                _sprintId = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("story_points")]
        public System.Nullable<double> StoryPoints
        { 
            get
            {
                return _storyPoints;
            }

            init
            {
                _storyPoints = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("attachments")]
        public required System.Collections.Generic.ICollection<BoardColumnattachments> Attachments
        { 
            get
            {
                return _attachments;
            }

            init
            {
                _attachments = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt
        { 
            get
            {
                return _createdAt;
            }

            init
            {
                _createdAt = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("updated_at")]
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

        [System.Text.Json.Serialization.JsonPropertyName("support_case")]
        public string SupportCase
        { 
            get
            {
                return _supportCase;
            }

            init
            {
                _supportCase = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("version")]
        public string Version
        { 
            get
            {
                return _version;
            }

            init
            {
                _version = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("eta")]
        public string Eta
        { 
            get
            {
                return _eta;
            }

            init
            {
                _eta = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("spent_time")]
        public string SpentTime
        { 
            get
            {
                return _spentTime;
            }

            init
            {
                _spentTime = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("estimation")]
        public string Estimation
        { 
            get
            {
                return _estimation;
            }

            init
            {
                _estimation = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("estimation_note")]
        public string EstimationNote
        { 
            get
            {
                return _estimationNote;
            }

            init
            {
                _estimationNote = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("comment_count")]
        public System.Nullable<double> CommentCount
        { 
            get
            {
                return _commentCount;
            }

            init
            {
                _commentCount = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("labels")]
        public System.Collections.Generic.ICollection<string> Labels
        { 
            get
            {
                return _labels;
            }

            init
            {
                _labels = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("task_key")]
        public string TaskKey
        { 
            get
            {
                return _taskKey;
            }

            init
            {
                _taskKey = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("sort_order")]
        public System.Nullable<double> SortOrder
        { 
            get
            {
                return _sortOrder;
            }

            init
            {
                _sortOrder = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("obsoleted_by_gmail")]
        public string ObsoletedByGmail
        { 
            get
            {
                return _obsoletedByGmail;
            }

            init
            {
                _obsoletedByGmail = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record BoardColumnAssignee : System.IEquatable<BoardColumnAssignee> {
        private readonly string _gmail;
        
        private readonly string _name;
        
        private readonly string _designation;
        
        private readonly BoardColumnBoardColumnAssigneeRole _role;
        
        private readonly string _avatarUrl;
        
        private readonly string _phoneNumber;
        
        private readonly bool _passwordResetReq;

        [System.Text.Json.Serialization.JsonConstructor]
        public BoardColumnAssignee(string avatarUrl, string designation, string gmail, string name, bool passwordResetReq, string phoneNumber, BoardColumnBoardColumnAssigneeRole role)
        {
            Gmail = gmail;
            Name = name;
            Designation = designation;
            Role = role;
            AvatarUrl = avatarUrl;
            PhoneNumber = phoneNumber;
            PasswordResetReq = passwordResetReq;
        }

        [System.Text.Json.Serialization.JsonPropertyName("gmail")]
        public required string Gmail
        { 
            get
            {
                return _gmail;
            }

            init
            {
                _gmail = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name
        { 
            get
            {
                return _name;
            }

            init
            {
                _name = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("designation")]
        public required string Designation
        { 
            get
            {
                return _designation;
            }

            init
            {
                _designation = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("role")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<BoardColumnBoardColumnAssigneeRole>))]
        public required BoardColumnBoardColumnAssigneeRole Role
        { 
            get
            {
                return _role;
            }

            init
            {
                _role = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("avatar_url")]
        public string AvatarUrl
        { 
            get
            {
                return _avatarUrl;
            }

            init
            {
                _avatarUrl = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("phone_number")]
        public string PhoneNumber
        { 
            get
            {
                return _phoneNumber;
            }

            init
            {
                _phoneNumber = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("password_reset_req")]
        public required bool PasswordResetReq
        { 
            get
            {
                return _passwordResetReq;
            }

            init
            {
                _passwordResetReq = value;
            }
        }
    }
}
