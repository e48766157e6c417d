#nullable enable

namespace TaldeLin.Contracts.Generated
{
    #pragma warning disable // Disable all warnings
    
}

#pragma warning restore // Enable all warnings
#nullable restore
