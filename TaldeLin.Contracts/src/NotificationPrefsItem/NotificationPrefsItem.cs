#pragma warning disable // Disable all warnings

#nullable enable
#pragma warning disable 612
#pragma warning disable 1573
namespace TaldeLin.Contracts.Generated.NotificationPrefsItem
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record NotificationPrefsItem
    {
        [global::System.Text.Json.Serialization.JsonConstructor()]
        public NotificationPrefsItem(string pK, string sK, global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemMaster master, System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemItem> sections, string updatedAt)
        {
            PK = pK;
            SK = sK;
            Master = master;
            Sections = sections;
            UpdatedAt = updatedAt;
        }
        [global::System.Text.Json.Serialization.JsonPropertyName("PK")]
        public required string PK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("SK")]
        public required string SK { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("master")]
        public required global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemMaster Master { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("sections")]
        public required System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemItem> Sections { get; init; }

        [global::System.Text.Json.Serialization.JsonPropertyName("updated_at")]
        public required string UpdatedAt { get; init; }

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
            
            builder.Append("PK = ");
            builder.Append((object?) this.PK);
            builder.Append(", SK = ");
            builder.Append((object?) this.SK);
            builder.Append(", Master = ");
            builder.Append((object?) this.Master);
            builder.Append(", Sections = ");
            builder.Append((object?) this.Sections);
            builder.Append(", UpdatedAt = ");
            builder.Append((object?) this.UpdatedAt);
            return true;
        }

        public override int GetHashCode()
        {
            return ((((((((((global::System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(this.EqualityContract)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.PK)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.SK)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemMaster>.Default.GetHashCode(this.Master)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemItem>>.Default.GetHashCode(this.Sections)) * -1521134295) + global::System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this.UpdatedAt);
        }

        public virtual bool Equals(global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItem? other)
        {
            return ((object)this == (object?)other) || (((((((other is not null) && (this.EqualityContract == other.EqualityContract)) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.PK, other.PK)) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.SK, other.SK)) && global::System.Collections.Generic.EqualityComparer<global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemMaster>.Default.Equals(this.Master, other.Master)) && global::System.Collections.Generic.EqualityComparer<System.Collections.Generic.IDictionary<string, global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItemItem>>.Default.Equals(this.Sections, other.Sections)) && global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(this.UpdatedAt, other.UpdatedAt));
        }

        [global::System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
        protected NotificationPrefsItem(global::TaldeLin.Contracts.Generated.NotificationPrefsItem.NotificationPrefsItem original)
        {
            this.PK = original.PK;
            this.SK = original.SK;
            this.Master = original.Master;
            this.Sections = original.Sections;
            this.UpdatedAt = original.UpdatedAt;
        }

    }
}

#pragma warning restore 612
#pragma warning restore 1573
#nullable restore
