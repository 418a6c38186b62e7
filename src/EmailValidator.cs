using System.Net.Mail;

public static class EmailValidator
{
    // True when every address of the list ("," or ";" between them) is a valid e-mail address; an empty list is valid.
    public static bool parseMailAddress(string addresses)
    {
        foreach (string address in (addresses ?? string.Empty).Split(',', ';'))
        {
            if (address.Trim().Length == 0)
                continue;
            try { new MailAddress(address.Trim()); }
            catch (System.FormatException) { return false; }
        }
        return true;
    }

    // The options of a new message: nothing in the program sets them, so these are the defaults.
    public static class MailOptions
    {
        public static MailPriority GetPriority() { return MailPriority.Normal; }
        public static bool IsReceiptRequested() { return false; }
        public static bool IsEncryptEnabled() { return false; }
        public static bool IsSignEnabled() { return false; }
        public static bool IsReceiptEnabled() { return false; }
    }
}
