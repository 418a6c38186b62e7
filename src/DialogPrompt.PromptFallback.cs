using System.Windows.Forms;

// The rest of DialogPrompt.
internal sealed partial class DialogPrompt
{
    public sealed class PromptFallback
    {
        // Asks before the outline's icons are loaded again.
        public static bool Confirm()
        {
            return DialogHelper2.ConfirmAction(ResourceStrings.Get(825002560), "Load the icons again?");
        }
    }
}
