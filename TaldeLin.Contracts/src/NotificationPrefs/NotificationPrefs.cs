#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable 612
#pragma warning disable 1573
namespace TaldeLin.Contracts.Generated.NotificationPrefs
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record NotificationPrefs
    {
        [global::System.Text.Json.Serialization.JsonConstructor()]
        public NotificationPrefs(global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsMaster master, System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsItem> sections)
        {
            Master = master;
            Sections = sections;
        }
        [global::System.Text.Json.Serialization.JsonPropertyName("master")]
        public required global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsMaster Master { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sections")]
        public required System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsItem> Sections { get; init; }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("NotificationPrefs");
            builder.Append(" { ");
            if (PrintMembers(builder))
                builder.Append(' ');
            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            builder.Append("Master = ");
            builder.Append((object?) this.Master);
            builder.Append(", Sections = ");
            builder.Append((object?) this.Sections);
            return true;
        }

        public override int GetHashCode()
        {
            return ((((global::System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(this.EqualityContract)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsMaster>.Default.GetHashCode(this.Master)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsItem>>.Default.GetHashCode(this.Sections);
        }

        public virtual bool Equals(global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefs? other)
        {
            return ((object)this == (object?)other) || ((((other is not null) && (this.EqualityContract == other.EqualityContract)) && global::System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsMaster>.Default.Equals(this.Master, other.Master)) && global::System.Collections.Generic.EqualityComparer<System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefsItem>>.Default.Equals(this.Sections, other.Sections));
        }

        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected NotificationPrefs(global::TaldeLin.Contracts.Generated.NotificationPrefs.NotificationPrefs original)
        {
            this.Master = original.Master;
            this.Sections = original.Sections;
        }

    }
}

#pragma warning restore 612
#pragma warning restore 1573
#nullable restore
