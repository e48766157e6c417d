namespace TaldeLin.Contracts.Generated.TaskAction {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskAction {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("view")]
        [System.Runtime.Serialization.EnumMember(Value = "view")]
        View = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("create")]
        [System.Runtime.Serialization.EnumMember(Value = "create")]
        Create = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("edit_content")]
        [System.Runtime.Serialization.EnumMember(Value = "edit_content")]
        Edit_content = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("change_assignee")]
        [System.Runtime.Serialization.EnumMember(Value = "change_assignee")]
        Change_assignee = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("change_status")]
        [System.Runtime.Serialization.EnumMember(Value = "change_status")]
        Change_status = 4,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("change_version")]
        [System.Runtime.Serialization.EnumMember(Value = "change_version")]
        Change_version = 5,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("change_fields")]
        [System.Runtime.Serialization.EnumMember(Value = "change_fields")]
        Change_fields = 6,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("delete")]
        [System.Runtime.Serialization.EnumMember(Value = "delete")]
        Delete = 7,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("comment")]
        [System.Runtime.Serialization.EnumMember(Value = "comment")]
        Comment = 8,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("attachments")]
        [System.Runtime.Serialization.EnumMember(Value = "attachments")]
        Attachments = 9,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("links")]
        [System.Runtime.Serialization.EnumMember(Value = "links")]
        Links = 10,
    }

}
