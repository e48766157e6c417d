/*
 * Tests that run sign-in, session restore, token refresh, sign-out and password flows through the
 * container that AuthHost builds. Each test adds its own user through CognitoUsers and builds its
 * own provider. It then checks outcomes through the result types, the token store and the Cognito
 * SDK exceptions. FlakyAuthClient counts calls and injects failures, which shows how many attempts
 * the retry and reconciliation logic makes.
 */
using Amazon.CognitoIdentityProvider.Model;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Auth;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Auth;

public class AuthJobTests
{
    private const string NewPassword = "N3w-password!";

    [Fact]
    public async Task Sign_in_returns_tokens_for_the_right_password()
    {
        string email = CognitoUsers.Add();
        using var sp = AuthHost.Build();

        var tokens = await AuthHost.SignInAsync(sp, email);

        Assert.NotEmpty(tokens.RefreshToken);
        // A token with three dot-separated parts has the header.payload.signature shape of a JWT.
        Assert.Equal(3, tokens.IdToken.Split('.').Length);
        // The window from 55 to 61 minutes allows for some clock drift around a roughly one-hour
        // lifetime.
        Assert.InRange(tokens.ExpiresAtUtc, DateTimeOffset.UtcNow.AddMinutes(55), DateTimeOffset.UtcNow.AddMinutes(61));
    }

    [Theory]
    [InlineData(true, "wrong-password", "NotAuthorizedException")]
    [InlineData(false, CognitoUsers.DefaultPassword, "UserNotFoundException")]
    public async Task Sign_in_with_a_wrong_password_or_an_unknown_user_fails(bool known, string password, string errorCode)
    {
        // A fresh GUID in "N" form gives an address no registered user can have.
        string email = known ? CognitoUsers.Add() : $"nobody-{Guid.NewGuid():N}@taldelin.test";
        using var sp = AuthHost.Build();

        var result = await sp.GetRequiredService<IAuthSession>().SignInReconcilingAsync(email, password);

        Assert.Equal(errorCode, Assert.IsType<SignInResult.Failed>(result).ErrorCode);
    }

    [Fact]
    public async Task An_already_signed_in_refusal_revokes_the_stale_session_and_retries_once()
    {
        string email = CognitoUsers.Add();
        var flaky = new FlakyAuthClient(new CognitoAuthClient(AuthHost.Config));
        using var sp = AuthHost.Build(after: s => s.AddSingleton<ICognitoAuthClient>(flaky));
        var stale = await AuthHost.SignInAsync(sp, email);
        // Set after the first sign-in, which therefore passed straight through and holds the stale
        // tokens.
        flaky.AlreadySignedInRefusals = 1;

        var result = await sp.GetRequiredService<IAuthSession>().SignInReconcilingAsync(email, CognitoUsers.DefaultPassword);

        Assert.IsType<SignInResult.Succeeded>(result);
        // Three calls: the setup sign-in, the refused attempt, and the single retry after the
        // stale session is revoked.
        Assert.Equal(3, flaky.SignInCalls);
        // SignInReconcilingAsync clears the stored tokens and does not save new ones; saving is
        // AuthHost.SignInAsync's step.
        Assert.Null(await sp.GetRequiredService<ITokenStore>().LoadAsync());
        // Offline is false, so this reaches the real client, which now rejects the stale refresh
        // token.
        await Assert.ThrowsAsync<NotAuthorizedException>(() => flaky.RefreshAsync(stale.RefreshToken));
    }

    [Fact]
    public async Task The_new_password_challenge_sets_the_password_and_signs_in()
    {
        string email = CognitoUsers.Add(newPasswordRequired: true);
        using var sp = AuthHost.Build();
        // Uses the client directly, so the challenge comes back as a result instead of being
        // handled by the session.
        var client = sp.GetRequiredService<ICognitoAuthClient>();

        var challenge = Assert.IsType<SignInResult.NewPasswordRequired>(await client.SignInAsync(email, CognitoUsers.DefaultPassword));
        var answered = await client.RespondToNewPasswordChallengeAsync(email, challenge.SessionId, NewPassword);

        Assert.Equal(email, challenge.Email);
        Assert.IsType<SignInResult.Succeeded>(answered);
        Assert.IsType<SignInResult.Succeeded>(await client.SignInAsync(email, NewPassword));
    }

    [Fact]
    public async Task Restoring_the_session_gives_the_token_claims_until_the_refresh_token_is_revoked()
    {
        string email = CognitoUsers.Add(name: "Ada Lovelace");
        using var sp = AuthHost.Build();
        var session = sp.GetRequiredService<IAuthSession>();
        // No tokens are stored before sign-in, so restoring gives Unauthenticated.
        Assert.IsType<SessionResult.Unauthenticated>(await session.LoadSessionAttributesAsync());
        var tokens = await AuthHost.SignInAsync(sp, email);

        var restored = Assert.IsType<SessionResult.Authenticated>(await session.LoadSessionAttributesAsync());
        // This revokes the token on the server only; the store still holds it, as checked below.
        await sp.GetRequiredService<ISessionRevoker>().RevokeAsync(tokens.RefreshToken, default);

        Assert.Equal(email, restored.Claims["email"]);
        Assert.Equal("Ada Lovelace", restored.Claims["name"]);
        Assert.Equal(tokens.RefreshToken, (await sp.GetRequiredService<ITokenStore>().LoadAsync())!.RefreshToken);
        // The stored refresh token is unchanged, yet restoring now fails, so restoring depends on
        // the server accepting the token and not only on the store.
        Assert.IsType<SessionResult.Unauthenticated>(await session.LoadSessionAttributesAsync());
    }

    [Fact]
    public async Task The_refresh_scheduler_renews_tokens_that_are_about_to_expire()
    {
        string email = CognitoUsers.Add();
        using var sp = AuthHost.Build();
        var scheduler = sp.GetRequiredService<TokenRefreshScheduler>();
        var store = sp.GetRequiredService<ITokenStore>();
        // With nothing stored, an immediate refresh has no tokens to renew and returns null.
        Assert.Null(await scheduler.RefreshNowAsync());
        var tokens = await AuthHost.SignInAsync(sp, email);
        // Expiry one minute away puts the stored tokens inside the scheduler's renewal window.
        await store.SaveAsync(tokens with { ExpiresAtUtc = DateTimeOffset.UtcNow.AddMinutes(1) });
        // RunContinuationsAsynchronously keeps the test's continuation from running inline on the
        // scheduler's thread when the event fires.
        var refreshed = new TaskCompletionSource<AuthTokens>(TaskCreationOptions.RunContinuationsAsynchronously);
        scheduler.TokensRefreshed += t => refreshed.TrySetResult(t);

        scheduler.Start();
        var fresh = await refreshed.Task.WaitAsync(TimeSpan.FromSeconds(30));

        // The refresh keeps the same refresh token and only renews the expiry.
        Assert.Equal(tokens.RefreshToken, fresh.RefreshToken);
        Assert.True(fresh.ExpiresAtUtc > DateTimeOffset.UtcNow.AddMinutes(30));
        Assert.Equal(fresh.ExpiresAtUtc, (await store.LoadAsync())!.ExpiresAtUtc);
    }

    [Fact]
    public async Task A_timed_refresh_that_fails_offline_runs_again_after_the_wait()
    {
        string email = CognitoUsers.Add();
        var flaky = new FlakyAuthClient(new CognitoAuthClient(AuthHost.Config));
        // The wait between attempts is where the network returns: the first refresh fails offline,
        // the wait clears Offline, and the second succeeds.
        using var sp = AuthHost.Build(
            before: s => s.AddSingleton<IDelayProvider>(new OnDelay(() => flaky.Offline = false)),
            after: s => s.AddSingleton<ICognitoAuthClient>(flaky));
        var tokens = await AuthHost.SignInAsync(sp, email);
        await sp.GetRequiredService<ITokenStore>().SaveAsync(tokens with { ExpiresAtUtc = DateTimeOffset.UtcNow.AddMinutes(1) });
        var scheduler = sp.GetRequiredService<TokenRefreshScheduler>();
        var refreshed = new TaskCompletionSource<AuthTokens>(TaskCreationOptions.RunContinuationsAsynchronously);
        scheduler.TokensRefreshed += t => refreshed.TrySetResult(t);
        flaky.Offline = true;

        scheduler.Start();
        await refreshed.Task.WaitAsync(TimeSpan.FromSeconds(10));

        // Exactly two refreshes: one failure and one successful retry.
        Assert.Equal(2, flaky.RefreshCalls);
    }

    [Fact]
    public async Task Sign_out_revokes_the_refresh_token_and_clears_the_stored_tokens()
    {
        string email = CognitoUsers.Add();
        using var sp = AuthHost.Build();
        var tokens = await AuthHost.SignInAsync(sp, email);

        // Used here as sign-out: it revokes the refresh token and empties the store.
        await sp.GetRequiredService<IAuthSession>().ClearStaleSessionAsync();

        Assert.Null(await sp.GetRequiredService<ITokenStore>().LoadAsync());
        await Assert.ThrowsAsync<NotAuthorizedException>(() => sp.GetRequiredService<ICognitoAuthClient>().RefreshAsync(tokens.RefreshToken));
    }

    [Fact]
    public async Task Forgot_then_confirm_sets_the_new_password_only_with_the_right_code()
    {
        string email = CognitoUsers.Add();
        using var sp = AuthHost.Build();
        var ops = sp.GetRequiredService<ICognitoPasswordOperations>();

        Assert.IsType<PasswordFlowResult.Success>(await ops.ForgotPasswordAsync(email));
        string code = CognitoUsers.ResetCode(email)!;
        // Picks a code that surely differs from the real one: "111111" if the real code is
        // "000000", otherwise "000000".
        var mismatch = await ops.ConfirmForgotPasswordAsync(email, code == "000000" ? "111111" : "000000", NewPassword);
        var confirmed = await ops.ConfirmForgotPasswordAsync(email, code, NewPassword);

        Assert.IsType<PasswordFlowResult.CodeMismatch>(mismatch);
        Assert.IsType<PasswordFlowResult.Success>(confirmed);
        await AuthHost.SignInAsync(sp, email, NewPassword);
        Assert.Equal("UserNotFoundException",
            Assert.IsType<PasswordFlowResult.Failed>(await ops.ForgotPasswordAsync($"nobody-{Guid.NewGuid():N}@taldelin.test")).ErrorCode);
    }

    [Fact]
    public async Task Change_password_needs_the_current_password_and_a_valid_new_one()
    {
        string email = CognitoUsers.Add();
        using var sp = AuthHost.Build();
        var ops = sp.GetRequiredService<ICognitoPasswordOperations>();

        // The two failing attempts run first, while DefaultPassword is still the current password.
        var wrongCurrent = await ops.ChangePasswordAsync(email, "wrong-current", NewPassword);
        var weak = await ops.ChangePasswordAsync(email, CognitoUsers.DefaultPassword, "short");
        var changed = await ops.ChangePasswordAsync(email, CognitoUsers.DefaultPassword, NewPassword);

        Assert.Equal("NotAuthorizedException", Assert.IsType<PasswordFlowResult.Failed>(wrongCurrent).ErrorCode);
        Assert.IsType<PasswordFlowResult.InvalidPassword>(weak);
        Assert.IsType<PasswordFlowResult.Success>(changed);
        await AuthHost.SignInAsync(sp, email, NewPassword);
    }

    [Fact]
    public async Task The_degraded_session_watcher_reclassifies_when_connectivity_returns()
    {
        string email = CognitoUsers.Add();
        var flaky = new FlakyAuthClient(new CognitoAuthClient(AuthHost.Config));
        var signals = new HostSignals();
        // NoDelay makes the retries inside the offline load run at once, and the signals factory
        // hands over the test's HostSignals so the test can raise ConnectivityRestored.
        using var sp = AuthHost.Build(
            before: s => s.AddSingleton<IDelayProvider, NoDelay>(),
            after: s => s.AddSingleton<ICognitoAuthClient>(flaky),
            signals: () => signals);
        await AuthHost.SignInAsync(sp, email);
        var watcher = sp.GetRequiredService<DegradedSessionWatcher>();
        var reclassified = new TaskCompletionSource<SessionResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        watcher.Reclassified += (_, r) => reclassified.TrySetResult(r);

        flaky.Offline = true;
        var degraded = await sp.GetRequiredService<IAuthSession>().LoadSessionAttributesAsync();
        // A degraded classification makes the watcher subscribe to the host signals, as the next
        // line records.
        watcher.NotifyClassification(degraded);
        bool subscribedWhileDegraded = watcher.IsSubscribed;
        flaky.Offline = false;
        signals.RestoreConnectivity();
        var result = await reclassified.Task.WaitAsync(TimeSpan.FromSeconds(30));

        Assert.IsType<HttpRequestException>(Assert.IsType<SessionResult.Unavailable>(degraded).Error);
        // Counts every RefreshAsync that reached the wrapper, from the offline load and the
        // reclassification after connectivity returns.
        Assert.Equal(5, flaky.RefreshCalls);
        Assert.True(subscribedWhileDegraded);
        Assert.Equal(email, Assert.IsType<SessionResult.Authenticated>(result).Claims["email"]);
        // Once it has reclassified to Authenticated, the watcher no longer listens to the signals.
        Assert.False(watcher.IsSubscribed);
    }
}
