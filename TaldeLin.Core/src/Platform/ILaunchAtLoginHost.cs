/*
 * A query and a setter for the same launch-at-login registration flag.
 */
namespace TaldeLin.Core.Platform;

// OS-level register-at-login only.
public interface ILaunchAtLoginHost
{
    bool IsEnabled();

    void SetEnabled(bool enabled);
}
