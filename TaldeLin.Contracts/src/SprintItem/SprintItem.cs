#pragma warning disable // Disable all warnings

#nullable enable
namespace TaldeLin.Contracts.Generated.SprintItem
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record SprintItem 
    {
        [System.Text.Json.Serialization.JsonConstructor]
        public SprintItem(string pK, string sK, string createdAt, string endDate, string name, string projectId, string sprintId, string startDate, SprintItemSprintItemStatus status)
        {
            PK = pK;
            SK = sK;
            SprintId = sprintId;
            ProjectId = projectId;
            Name = name;
            StartDate = startDate;
            EndDate = endDate;
            Status = status;
            CreatedAt = createdAt;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("sprint_id")]
        public required string SprintId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public required string ProjectId { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        public required string Name { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("start_date")]
        public required string StartDate { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("end_date")]
        public required string EndDate { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("status")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<SprintItemSprintItemStatus>))]
        public required SprintItemSprintItemStatus Status { get; init; }
        
        [System.Text.Json.Serialization.JsonPropertyName("created_at")]
        public required string CreatedAt { get; init; }
        
        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append("SprintItem");
            stringBuilder.Append(" { ");
            if (PrintMembers(stringBuilder))
                stringBuilder.Append(" ");
            stringBuilder.Append('}');
            return stringBuilder.ToString();
        }
    
        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("PK = ");
            builder.Append(this.PK);
            builder.Append(", SK = ");
            builder.Append(this.SK);
            builder.Append(", SprintId = ");
            builder.Append(this.SprintId);
            builder.Append(", ProjectId = ");
            builder.Append(this.ProjectId);
            builder.Append(", Name = ");
            builder.Append(this.Name);
            builder.Append(", StartDate = ");
            builder.Append(this.StartDate);
            builder.Append(", EndDate = ");
            builder.Append(this.EndDate);
            builder.Append(", Status = ");
            builder.Append(this.Status.ToString());
            builder.Append(", CreatedAt = ");
            builder.Append(this.CreatedAt);
            return true;
        }
    }

}

#pragma warning restore // Restore all warnings
