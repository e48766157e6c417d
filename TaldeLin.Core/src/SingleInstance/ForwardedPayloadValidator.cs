namespace TaldeLin.Core.SingleInstance;

/// <summary>
/// 2nd-instance → 1st-instance 로 전달되는 command line payload 검증기.
///
/// 본 검증기는 다음을 보장합니다:
/// 1. 길이 0 / 비정상 포맷(공백문자, 디렉토리 traversal) 즉시 거부.
/// 2. 등록된 `taldelin://` URI scheme 만 허용.
/// 3. 등장 경로 화이트리스트: `karrottrack`, `launcher`, `project/<id>` (id == 영숫자/-/_ 만).
/// 4. 그 외 경로는 거부한다.
/// </summary>
public static class ForwardedPayloadValidator
{
    private const string Scheme = "taldelin://";
    private const int MaxProjectIdLength = 100;

    private static readonly string[] AllowedStaticHosts = ["karrottrack", "launcher"];

    /// <summary>
    /// 주어진 raw 문자열이 TaldeLin 단일 인스턴스 채널로 수용 가능한 `taldelin://`
    /// URI 인지 검증합니다.
    /// </summary>
    /// <param name="payload">재전송받은 args[0]. 보통 `taldelin://karrottrack` 또는 `taldelin://project/&lt;id&gt;`.</param>
    /// <returns>URI 가 화이트리스트에 들어맞으면 true. 비어있거나 비정상 포맷이면 false.</returns>
    public static bool IsAcceptable(string? payload)
    {
        if (string.IsNullOrWhiteSpace(payload)) return false;
        var trimmed = payload.Trim();
        if (!trimmed.StartsWith(Scheme, StringComparison.OrdinalIgnoreCase)) return false;
        var rest = trimmed[Scheme.Length..];
        if (rest.Length == 0) return false;
        // Any ".." in the remainder is rejected, even inside an otherwise valid project id.
        if (rest.Contains("..", StringComparison.Ordinal)) return false;
        // Whitespace is checked after Trim, so only inner whitespace reaches this test.
        if (rest.Any(char.IsWhiteSpace)) return false;

        // Static hosts must match exactly, so "launcher/" or "launcher?x" falls through and is
        // rejected.
        if (AllowedStaticHosts.Contains(rest, StringComparer.OrdinalIgnoreCase))
        {
            return true;
        }

        if (rest.StartsWith("project/", StringComparison.OrdinalIgnoreCase))
        {
            var projectId = rest["project/".Length..];
            // The id must be 1 to 100 ASCII letters, digits, '-' or '_'. For example "project/ab-1_C"
            // passes and "project/" fails.
            return projectId.Length > 0
                && projectId.Length <= MaxProjectIdLength
                && projectId.All(c => char.IsAsciiLetterOrDigit(c) || c is '-' or '_');
        }

        return false;
    }
}
