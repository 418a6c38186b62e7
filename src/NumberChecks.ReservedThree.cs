// The rest of NumberChecks: the trial check of TimelineControl's licence gate.
public sealed partial class NumberChecks
{
    public sealed partial class ReservedThree
    {
        // True when the trial is used up: the same rule as the report preview's gate (more than 5 trial uses,
        // TrialManager.MarkTrialExpired sets 7), unless the data migration is being skipped.
        public static bool gfr()
        {
            return !FileMigrator.SkipMigration && TrialManager.ReadCounter() > 5;
        }
    }
}
