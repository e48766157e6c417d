using TaldeLin.Contracts.Generated.AiCompleteRequest;

namespace TaldeLin.Core.Ai;

/// <summary>UI-facing selection action.</summary>
public sealed record AiSelectionAction(AiActionKind Kind, string Label);

/// <summary>
/// The single source of truth for AI action selection.
/// </summary>
public static class AiActions
{
    /// <summary>Curated selection actions in display order (UX-only labels;
    /// the wire carries the kind).</summary>
    public static readonly IReadOnlyList<AiSelectionAction> SelectionActions =
    [
        new(AiActionKind.Summarize, "Summarize"),
        new(AiActionKind.Elaborate, "Elaborate"),
        new(AiActionKind.ImprovePrompt, "Improve"),
        new(AiActionKind.Rephrase, "Rephrase"),
        new(AiActionKind.TranslateToEnglish, "Translate to English"),
    ];

    /// <summary>Build the wire request for a surface.</summary>
    public static AiCompleteRequest BuildRequest(
        AiCompleteRequestAiCompleteRequestModule module,
        AiCompleteRequestAiCompleteRequestAction action,
        string input,
        string? projectId,
        string? instruction = null)
    {
        // Only the project id is filled; the other three context slots stay null, and projectId
        // may itself be null.
        var context = new AiCompleteRequestContext(null, projectId, null, null) { ProjectId = projectId };
        // Each value is passed to the constructor and set again in the initializer, so the request
        // is the same whichever path the generated type reads.
        return new AiCompleteRequest(action, context, input, instruction, module)
        {
            Action = action,
            Context = context,
            Input = input,
            Instruction = instruction,
            Module = module
        };
    }
}
