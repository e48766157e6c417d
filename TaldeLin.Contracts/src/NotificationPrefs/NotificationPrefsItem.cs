#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable 612
#pragma warning disable 1573
namespace TaldeLin.Contracts.Generated.NotificationPrefs
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record NotificationPrefsItem
    {
        [global::System.Text.Json.Serialization.JsonConstructor()]
        public NotificationPrefsItem(bool? email, bool? inApp, bool? push)
        {
            InApp = inApp;
            Email = email;
            Push = push;
        }
        [global::System.Text.Json.Serialization.JsonPropertyName("in_app")]
        public bool? InApp { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("email")]
        public bool? Email { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("push")]
        public bool? Push { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("NotificationPrefsItem");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            builder.Append("InApp = ");
            builder.Append((object?) this.InApp);
            builder.Append(", Email = ");
            builder.Append((object?) this.Email);
            builder.Append(", Push = ");
            builder.Append((object?) this.Push);
            return true;
        }

        public override int GetHashCode()
        {
            return ((((((global::System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(this.EqualityContract)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<bool?>.Default.GetHashCode(this.InApp)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<bool?>.Default.GetHashCode(this.Email)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<bool?>.Default.GetHashCode(this.Push);
        }

        public virtual bool Equals(global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsItem? other)
        {
            return ((object)this == (object?)other) || (((((other is not null) && (this.EqualityContract == other.EqualityContract)) && global::System.Collections.Generic.EqualityComparer<bool?>.Default.Equals(this.InApp, other.InApp)) && global::System.Collections.Generic.EqualityComparer<bool?>.Default.Equals(this.Email, other.Email)) && global::System.Collections.Generic.EqualityComparer<bool?>.Default.Equals(this.Push, other.Push));
        }

        protected NotificationPrefsItem(global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsItem original)
        {
            this.InApp = original.InApp;
            this.Email = original.Email;
            this.Push = original.Push;
        }

    }
}

#pragma warning restore 612
#pragma warning restore 1573
#nullable restore
