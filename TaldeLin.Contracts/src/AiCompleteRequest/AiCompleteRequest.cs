namespace TaldeLin.Contracts.Generated.AiCompleteRequest
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record AiCompleteRequest
    {
        [System.Text.Json.Serialization.JsonPropertyName("module")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<AiCompleteRequestAiCompleteRequestModule>))]
        public required AiCompleteRequestAiCompleteRequestModule Module { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("action")]
        [System.Text.Json.Serialization.JsonConverter(typeof(System.Text.Json.Serialization.JsonStringEnumConverter<AiCompleteRequestAiCompleteRequestAction>))]
        public required AiCompleteRequestAiCompleteRequestAction Action { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("input")]
        public required string Input { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("instruction")]
        public string? Instruction { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("context")]
        public AiCompleteRequestContext Context { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public AiCompleteRequest(AiCompleteRequestAiCompleteRequestAction action, AiCompleteRequestContext context, string input, string? instruction, AiCompleteRequestAiCompleteRequestModule module)
        {
            Module = module;
            Action = action;
            Input = input;
            Instruction = instruction;
            Context = context;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public partial record AiCompleteRequestContext
    {
        [System.Text.Json.Serialization.JsonPropertyName("doc_id")]
        public string? DocId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("project_id")]
        public string? ProjectId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("task_id")]
        public string? TaskId { get; init; }

        [System.Text.Json.Serialization.JsonPropertyName("title")]
        public string? Title { get; init; }

        [System.Text.Json.Serialization.JsonConstructor]
        public AiCompleteRequestContext(string? docId, string? projectId, string? taskId, string? title)
        {
            DocId = docId;
            ProjectId = projectId;
            TaskId = taskId;
            Title = title;
        }
    }
}
