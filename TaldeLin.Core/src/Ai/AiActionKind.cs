using TaldeLin.Contracts.Generated.AiCompleteRequest;

namespace TaldeLin.Core.Ai;

/// <summary>
/// Domain-facing AI action. Distinct from the generated wire enum
/// (<see cref="AiCompleteRequestAiCompleteRequestAction"/>) to decouple domain code
/// from the wire format. Members must stay value-compatible with the wire enum.
/// </summary>
public enum AiActionKind
{
    /// <summary>
    /// The ToWireAction switch lists every member, so a new member needs a wire mapping there or it
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    Summarize,
    Elaborate,
    ImprovePrompt,
    Rephrase,
    TranslateToEnglish,
    /// <summary>
    /// CustomPrompt is not among the selection actions but still maps to the wire enum, so it can
    /// only be sent through a direct BuildRequest call.
    /// </summary>
    CustomPrompt
}

/// <summary>Conversion between the domain <see cref="AiActionKind"/> and the generated wire enum.</summary>
public static class AiActionKindExtensions
{
    /// <summary>Maps the domain action to the wire enum.</summary>
    public static AiCompleteRequestAiCompleteRequestAction ToWireAction(this AiActionKind kind) => kind switch
    {
        AiActionKind.Summarize => AiCompleteRequestAiCompleteRequestAction.Summarize,
        AiActionKind.Elaborate => AiCompleteRequestAiCompleteRequestAction.Elaborate,
        AiActionKind.ImprovePrompt => AiCompleteRequestAiCompleteRequestAction.Improve_prompt,
        AiActionKind.Rephrase => AiCompleteRequestAiCompleteRequestAction.Rephrase,
        AiActionKind.TranslateToEnglish => AiCompleteRequestAiCompleteRequestAction.Translate_to_english,
        AiActionKind.CustomPrompt => AiCompleteRequestAiCompleteRequestAction.Custom_prompt,
        _ => throw new ArgumentOutOfRangeException(nameof(kind))
    };
}
