/*
 * Names kinds of dialogue line, from None at zero to SlideOnScreen at seven.
 */
namespace BeastBreaker.Data
{
    public enum DialogueLineType
    {
        None,
        SpeakLine,
        ChangeExpression,
        JoinConversation,
        LeaveConversation,
        Pause,
        Effect,
        SlideOnScreen,
    }
}
