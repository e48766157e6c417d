namespace TaldeLin.Contracts.Generated.UpdateNotificationPrefs
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateNotificationPrefs : System.IEquatable<UpdateNotificationPrefs>
    {
        private readonly UpdateNotificationPrefsMaster _master;
        
        private readonly System.Collections.Generic.IDictionary<string, UpdateNotificationPrefsItem> _sections;
        
        private readonly System.Nullable<bool> _resetSections;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateNotificationPrefs(UpdateNotificationPrefsMaster master, System.Nullable<bool> resetSections, System.Collections.Generic.IDictionary<string, UpdateNotificationPrefsItem> sections)
        {
            Master = master;
            Sections = sections;
            ResetSections = resetSections;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("master")]
        public UpdateNotificationPrefsMaster Master
        {
            get
            {
                return _master;
            }
            init
            {
                _master = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("sections")]
        public System.Collections.Generic.IDictionary<string, UpdateNotificationPrefsItem> Sections
        {
            get
            {
                return _sections;
            }
            init
            {
                _sections = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("reset_sections")]
        public System.Nullable<bool> ResetSections
        {
            get
            {
                return _resetSections;
            }
            init
            {
                _resetSections = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateNotificationPrefsMaster : System.IEquatable<UpdateNotificationPrefsMaster>
    {
        private readonly System.Nullable<bool> _inApp;
        
        private readonly System.Nullable<bool> _email;
        
        private readonly System.Nullable<bool> _push;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateNotificationPrefsMaster(System.Nullable<bool> email, System.Nullable<bool> inApp, System.Nullable<bool> push)
        {
            InApp = inApp;
            Email = email;
            Push = push;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("in_app")]
        public System.Nullable<bool> InApp
        {
            get
            {
                return _inApp;
            }
            init
            {
                _inApp = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("email")]
        public System.Nullable<bool> Email
        {
            get
            {
                return _email;
            }
            init
            {
                _email = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("push")]
        public System.Nullable<bool> Push
        {
            get
            {
                return _push;
            }
            init
            {
                _push = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "11.6.1.0 (Newtonsoft.Json v13.0.0.0)")]
    public record UpdateNotificationPrefsItem : System.IEquatable<UpdateNotificationPrefsItem>
    {
        private readonly System.Nullable<bool> _inApp;
        
        private readonly System.Nullable<bool> _email;
        
        private readonly System.Nullable<bool> _push;
        
        [System.Text.Json.Serialization.JsonConstructor]
        public UpdateNotificationPrefsItem(System.Nullable<bool> email, System.Nullable<bool> inApp, System.Nullable<bool> push)
        {
            InApp = inApp;
            Email = email;
            Push = push;
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("in_app")]
        public System.Nullable<bool> InApp
        {
            get
            {
                return _inApp;
            }
            init
            {
                _inApp = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("email")]
        public System.Nullable<bool> Email
        {
            get
            {
                return _email;
            }
            init
            {
                _email = value;
            }
        }
        
        [System.Text.Json.Serialization.JsonPropertyName("push")]
        public System.Nullable<bool> Push
        {
            get
            {
                return _push;
            }
            init
            {
                _push = value;
            }
        }
    }
}
