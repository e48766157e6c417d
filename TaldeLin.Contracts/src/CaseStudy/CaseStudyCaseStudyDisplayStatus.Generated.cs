namespace TaldeLin.Contracts.Generated.CaseStudy
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CaseStudyCaseStudyDisplayStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LIVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"LIVE")]
        LIVE = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IN_DEVELOPMENT")]
        [System.Runtime.Serialization.EnumMember(Value = @"IN_DEVELOPMENT")]
        IN_DEVELOPMENT = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PLANNED")]
        [System.Runtime.Serialization.EnumMember(Value = @"PLANNED")]
        PLANNED = 2,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.CaseStudy
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CaseStudyCaseStudyStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DRAFT")]
        [System.Runtime.Serialization.EnumMember(Value = @"DRAFT")]
        DRAFT = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PUBLISHED")]
        [System.Runtime.Serialization.EnumMember(Value = @"PUBLISHED")]
        PUBLISHED = 1,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.CaseStudyDisplayStatus
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CaseStudyDisplayStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LIVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"LIVE")]
        LIVE = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IN_DEVELOPMENT")]
        [System.Runtime.Serialization.EnumMember(Value = @"IN_DEVELOPMENT")]
        IN_DEVELOPMENT = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PLANNED")]
        [System.Runtime.Serialization.EnumMember(Value = @"PLANNED")]
        PLANNED = 2,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.CaseStudyItem
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CaseStudyItemCaseStudyItemDisplayStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("LIVE")]
        [System.Runtime.Serialization.EnumMember(Value = @"LIVE")]
        LIVE = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("IN_DEVELOPMENT")]
        [System.Runtime.Serialization.EnumMember(Value = @"IN_DEVELOPMENT")]
        IN_DEVELOPMENT = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PLANNED")]
        [System.Runtime.Serialization.EnumMember(Value = @"PLANNED")]
        PLANNED = 2,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.CaseStudyItem
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CaseStudyItemCaseStudyItemStatus
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("DRAFT")]
        [System.Runtime.Serialization.EnumMember(Value = @"DRAFT")]
        DRAFT = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("PUBLISHED")]
        [System.Runtime.Serialization.EnumMember(Value = @"PUBLISHED")]
        PUBLISHED = 1,
    }


    #pragma warning restore // Enable all warnings

}
