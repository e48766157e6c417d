namespace TaldeLin.Contracts.Generated.CalendarEvent
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CalendarEventCalendarEventColor
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("brand")]
        [System.Runtime.Serialization.EnumMember(Value = @"brand")]
        Brand = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("blue")]
        [System.Runtime.Serialization.EnumMember(Value = @"blue")]
        Blue = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("green")]
        [System.Runtime.Serialization.EnumMember(Value = @"green")]
        Green = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("amber")]
        [System.Runtime.Serialization.EnumMember(Value = @"amber")]
        Amber = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("red")]
        [System.Runtime.Serialization.EnumMember(Value = @"red")]
        Red = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("purple")]
        [System.Runtime.Serialization.EnumMember(Value = @"purple")]
        Purple = 5,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.CalendarEventColor
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CalendarEventColor
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("brand")]
        [System.Runtime.Serialization.EnumMember(Value = @"brand")]
        Brand = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("blue")]
        [System.Runtime.Serialization.EnumMember(Value = @"blue")]
        Blue = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("green")]
        [System.Runtime.Serialization.EnumMember(Value = @"green")]
        Green = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("amber")]
        [System.Runtime.Serialization.EnumMember(Value = @"amber")]
        Amber = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("red")]
        [System.Runtime.Serialization.EnumMember(Value = @"red")]
        Red = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("purple")]
        [System.Runtime.Serialization.EnumMember(Value = @"purple")]
        Purple = 5,
    }


    #pragma warning restore // Enable all warnings

}

namespace TaldeLin.Contracts.Generated.CalendarEventItem
{
    #pragma warning disable // Disable all warnings


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public enum CalendarEventItemCalendarEventItemColor
    {
        [System.Text.Json.Serialization.JsonStringEnumMemberName("brand")]
        [System.Runtime.Serialization.EnumMember(Value = @"brand")]
        Brand = 0,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("blue")]
        [System.Runtime.Serialization.EnumMember(Value = @"blue")]
        Blue = 1,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("green")]
        [System.Runtime.Serialization.EnumMember(Value = @"green")]
        Green = 2,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("amber")]
        [System.Runtime.Serialization.EnumMember(Value = @"amber")]
        Amber = 3,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("red")]
        [System.Runtime.Serialization.EnumMember(Value = @"red")]
        Red = 4,
        [System.Text.Json.Serialization.JsonStringEnumMemberName("purple")]
        [System.Runtime.Serialization.EnumMember(Value = @"purple")]
        Purple = 5,
    }


    #pragma warning restore // Enable all warnings

}
