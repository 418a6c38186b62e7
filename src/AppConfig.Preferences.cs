public sealed partial class AppConfig
{
    public sealed partial class Preferences
    {
        // Keeps whether an activation is still to be done (ActivationForm clears it).
        public static void SetActivationPending(bool pending)
        {
            ValueStore.SetBoolValue(AppConfig.FirstIndex, "Activation", "Pending", pending);
        }
    }
}
