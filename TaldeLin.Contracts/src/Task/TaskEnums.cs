namespace TaldeLin.Contracts.Generated.Task {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskTaskAssigneeRole {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("SUPER_ADMIN")]
        [System.Runtime.Serialization.EnumMember(Value = "SUPER_ADMIN")]
        SUPER_ADMIN = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("ADMIN")]
        [System.Runtime.Serialization.EnumMember(Value = "ADMIN")]
        ADMIN = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEMBER")]
        [System.Runtime.Serialization.EnumMember(Value = "MEMBER")]
        MEMBER = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENT")]
        [System.Runtime.Serialization.EnumMember(Value = "CLIENT")]
        CLIENT = 3,
    }

}

namespace TaldeLin.Contracts.Generated.Task {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskTaskBoard {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("dev")]
        [System.Runtime.Serialization.EnumMember(Value = "dev")]
        Dev = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("client")]
        [System.Runtime.Serialization.EnumMember(Value = "client")]
        Client = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("marketing")]
        [System.Runtime.Serialization.EnumMember(Value = "marketing")]
        Marketing = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("design")]
        [System.Runtime.Serialization.EnumMember(Value = "design")]
        Design = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("ba")]
        [System.Runtime.Serialization.EnumMember(Value = "ba")]
        Ba = 4,
    }

}

namespace TaldeLin.Contracts.Generated.Task {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskTaskPriority {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("CRITICAL")]
        [System.Runtime.Serialization.EnumMember(Value = "CRITICAL")]
        CRITICAL = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("MAJOR")]
        [System.Runtime.Serialization.EnumMember(Value = "MAJOR")]
        MAJOR = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("HIGH")]
        [System.Runtime.Serialization.EnumMember(Value = "HIGH")]
        HIGH = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEDIUM")]
        [System.Runtime.Serialization.EnumMember(Value = "MEDIUM")]
        MEDIUM = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("LOW")]
        [System.Runtime.Serialization.EnumMember(Value = "LOW")]
        LOW = 4,
    }

}

namespace TaldeLin.Contracts.Generated.Task {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskTaskReporterRole {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("SUPER_ADMIN")]
        [System.Runtime.Serialization.EnumMember(Value = "SUPER_ADMIN")]
        SUPER_ADMIN = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("ADMIN")]
        [System.Runtime.Serialization.EnumMember(Value = "ADMIN")]
        ADMIN = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("MEMBER")]
        [System.Runtime.Serialization.EnumMember(Value = "MEMBER")]
        MEMBER = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLIENT")]
        [System.Runtime.Serialization.EnumMember(Value = "CLIENT")]
        CLIENT = 3,
    }

}

namespace TaldeLin.Contracts.Generated.Task {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskTaskStatus {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("BACKLOG")]
        [System.Runtime.Serialization.EnumMember(Value = "BACKLOG")]
        BACKLOG = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("TODO")]
        [System.Runtime.Serialization.EnumMember(Value = "TODO")]
        TODO = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("IN_PROGRESS")]
        [System.Runtime.Serialization.EnumMember(Value = "IN_PROGRESS")]
        IN_PROGRESS = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("CODE_REVIEW")]
        [System.Runtime.Serialization.EnumMember(Value = "CODE_REVIEW")]
        CODE_REVIEW = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("TESTING")]
        [System.Runtime.Serialization.EnumMember(Value = "TESTING")]
        TESTING = 4,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("DONE")]
        [System.Runtime.Serialization.EnumMember(Value = "DONE")]
        DONE = 5,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("SUBMITTED")]
        [System.Runtime.Serialization.EnumMember(Value = "SUBMITTED")]
        SUBMITTED = 6,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("REVIEWING")]
        [System.Runtime.Serialization.EnumMember(Value = "REVIEWING")]
        REVIEWING = 7,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("SCHEDULED")]
        [System.Runtime.Serialization.EnumMember(Value = "SCHEDULED")]
        SCHEDULED = 8,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("IDEA")]
        [System.Runtime.Serialization.EnumMember(Value = "IDEA")]
        IDEA = 9,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("DRAFTING")]
        [System.Runtime.Serialization.EnumMember(Value = "DRAFTING")]
        DRAFTING = 10,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("APPROVAL")]
        [System.Runtime.Serialization.EnumMember(Value = "APPROVAL")]
        APPROVAL = 11,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("PUBLISHED")]
        [System.Runtime.Serialization.EnumMember(Value = "PUBLISHED")]
        PUBLISHED = 12,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("BRIEF")]
        [System.Runtime.Serialization.EnumMember(Value = "BRIEF")]
        BRIEF = 13,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("EXPLORATION")]
        [System.Runtime.Serialization.EnumMember(Value = "EXPLORATION")]
        EXPLORATION = 14,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("WIREFRAMES")]
        [System.Runtime.Serialization.EnumMember(Value = "WIREFRAMES")]
        WIREFRAMES = 15,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("REVIEW")]
        [System.Runtime.Serialization.EnumMember(Value = "REVIEW")]
        REVIEW = 16,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("APPROVED")]
        [System.Runtime.Serialization.EnumMember(Value = "APPROVED")]
        APPROVED = 17,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("INTAKE")]
        [System.Runtime.Serialization.EnumMember(Value = "INTAKE")]
        INTAKE = 18,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("ANALYSIS")]
        [System.Runtime.Serialization.EnumMember(Value = "ANALYSIS")]
        ANALYSIS = 19,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("VALIDATION")]
        [System.Runtime.Serialization.EnumMember(Value = "VALIDATION")]
        VALIDATION = 20,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("DOCUMENTED")]
        [System.Runtime.Serialization.EnumMember(Value = "DOCUMENTED")]
        DOCUMENTED = 21,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("CLOSED")]
        [System.Runtime.Serialization.EnumMember(Value = "CLOSED")]
        CLOSED = 22,
    }

}

namespace TaldeLin.Contracts.Generated.Task {

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum TaskTaskType {

        [System.Text.Json.Serialization.JsonStringEnumMemberName("EPIC")]
        [System.Runtime.Serialization.EnumMember(Value = "EPIC")]
        EPIC = 0,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("REGULAR")]
        [System.Runtime.Serialization.EnumMember(Value = "REGULAR")]
        REGULAR = 1,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("STORY")]
        [System.Runtime.Serialization.EnumMember(Value = "STORY")]
        STORY = 2,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("PLANNING")]
        [System.Runtime.Serialization.EnumMember(Value = "PLANNING")]
        PLANNING = 3,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("BUG")]
        [System.Runtime.Serialization.EnumMember(Value = "BUG")]
        BUG = 4,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("TASK")]
        [System.Runtime.Serialization.EnumMember(Value = "TASK")]
        TASK = 5,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("SUBTASK")]
        [System.Runtime.Serialization.EnumMember(Value = "SUBTASK")]
        SUBTASK = 6,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("ENHANCEMENT")]
        [System.Runtime.Serialization.EnumMember(Value = "ENHANCEMENT")]
        ENHANCEMENT = 7,

        [System.Text.Json.Serialization.JsonStringEnumMemberName("DEPRECATE")]
        [System.Runtime.Serialization.EnumMember(Value = "DEPRECATE")]
        DEPRECATE = 8,
    }

}
