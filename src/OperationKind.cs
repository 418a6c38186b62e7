// What PresetFileManager logs: a backup (export) or a restore (import).
public enum OperationKind
{
    Export,
    Import
}
