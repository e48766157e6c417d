namespace TaldeLin.Contracts.Generated.TaskDocLink
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record TaskDocLink
    {
        private readonly string _linkId;
        private readonly string _taskId;
        private readonly string _projectId;
        private readonly string _targetDocId;
        private readonly TaskDocLinkTaskDocLinkTargetType _targetType = default!;
        private readonly TaskDocLinkTaskDocLinkSpaceKind _spaceKind = default!;
        private readonly string _spaceId;
        private readonly string _targetTitle;
        private readonly bool _targetExists;
        private readonly string _createdBy;
        private readonly string _createdAt;

        [System.Text.Json.Serialization.JsonConstructor]
        public TaskDocLink(string createdAt, string createdBy, string linkId, string projectId, string spaceId, TaskDocLinkTaskDocLinkSpaceKind spaceKind, string targetDocId, bool targetExists, string targetTitle, TaskDocLinkTaskDocLinkTargetType targetType, string taskId)
        {
            LinkId = linkId;
            TaskId = taskId;
            ProjectId = projectId;
            TargetDocId = targetDocId;
            TargetType = targetType;
            SpaceKind = spaceKind;
            SpaceId = spaceId;
            TargetTitle = targetTitle;
            TargetExists = targetExists;
            CreatedBy = createdBy;
            CreatedAt = createdAt;
        }

        [System.Text.Json.Serialization.JsonPropertyName("link_id")]
        public required string LinkId
        {
            get
            {
                return _linkId;
            }
            init
            {
                _linkId = value;
            }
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

        [System.Text.Json.Serialization.JsonPropertyName("target_doc_id")]
        public required string TargetDocId
        {
            get
            {
                return _targetDocId;
            }
            init
            {
                _targetDocId = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("target_type")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskDocLinkTaskDocLinkTargetType>))]
        public required TaskDocLinkTaskDocLinkTargetType TargetType
        {
            get
            {
                return _targetType;
            }
            init
            {
                _targetType = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("space_kind")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<TaskDocLinkTaskDocLinkSpaceKind>))]
        public required TaskDocLinkTaskDocLinkSpaceKind SpaceKind
        {
            get
            {
                return _spaceKind;
            }
            init
            {
                _spaceKind = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("space_id")]
        public required string SpaceId
        {
            get
            {
                return _spaceId;
            }
            init
            {
                _spaceId = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("target_title")]
        public required string TargetTitle
        {
            get
            {
                return _targetTitle;
            }
            init
            {
                _targetTitle = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("target_exists")]
        public required bool TargetExists
        {
            get
            {
                return _targetExists;
            }
            init
            {
                _targetExists = value;
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("created_by")]
        public required string CreatedBy
        {
            get
            {
                return _createdBy;
            }
            init
            {
                _createdBy = value;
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

        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("TaskDocLink");
            stringBuilder.Append(" { ");
            if (PrintMembers(stringBuilder))
                stringBuilder.Append(' ');

            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            builder.Append("LinkId = ");
            builder.Append((object?) LinkId);
            builder.Append(", TaskId = ");
            builder.Append((object?) TaskId);
            builder.Append(", ProjectId = ");
            builder.Append((object?) ProjectId);
            builder.Append(", TargetDocId = ");
            builder.Append((object?) TargetDocId);
            builder.Append(", TargetType = ");
            builder.Append(TargetType.ToString());
            builder.Append(", SpaceKind = ");
            builder.Append(SpaceKind.ToString());
            builder.Append(", SpaceId = ");
            builder.Append((object?) SpaceId);
            builder.Append(", TargetTitle = ");
            builder.Append((object?) TargetTitle);
            builder.Append(", TargetExists = ");
            builder.Append(TargetExists.ToString());
            builder.Append(", CreatedBy = ");
            builder.Append((object?) CreatedBy);
            builder.Append(", CreatedAt = ");
            builder.Append((object?) CreatedAt);
            return true;
        }

        public override int GetHashCode()
        {
            return ((((((((((System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_linkId)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_taskId)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_projectId)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_targetDocId)) * -1521134295 + System.Collections.Generic.EqualityComparer<TaskDocLinkTaskDocLinkTargetType>.Default.GetHashCode(_targetType)) * -1521134295 + System.Collections.Generic.EqualityComparer<TaskDocLinkTaskDocLinkSpaceKind>.Default.GetHashCode(_spaceKind)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_spaceId)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_targetTitle)) * -1521134295 + System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(_targetExists)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_createdBy)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_createdAt);
        }

        public virtual bool Equals(TaskDocLink other)
        {
            return (object) this == other || ((object) other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_linkId, other._linkId) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_taskId, other._taskId) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_projectId, other._projectId) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_targetDocId, other._targetDocId) && System.Collections.Generic.EqualityComparer<TaskDocLinkTaskDocLinkTargetType>.Default.Equals(_targetType, other._targetType) && System.Collections.Generic.EqualityComparer<TaskDocLinkTaskDocLinkSpaceKind>.Default.Equals(_spaceKind, other._spaceKind) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_spaceId, other._spaceId) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_targetTitle, other._targetTitle) && System.Collections.Generic.EqualityComparer<bool>.Default.Equals(_targetExists, other._targetExists) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_createdBy, other._createdBy) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_createdAt, other._createdAt));
        }

        [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected TaskDocLink(TaskDocLink original)
        {
            _linkId = original._linkId;
            _taskId = original._taskId;
            _projectId = original._projectId;
            _targetDocId = original._targetDocId;
            _targetType = original._targetType;
            _spaceKind = original._spaceKind;
            _spaceId = original._spaceId;
            _targetTitle = original._targetTitle;
            _targetExists = original._targetExists;
            _createdBy = original._createdBy;
            _createdAt = original._createdAt;
        }
    }
}
