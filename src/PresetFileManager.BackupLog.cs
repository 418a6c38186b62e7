using System;
using System.IO;

public sealed partial class PresetFileManager
{
    public sealed partial class TelemetryHost
    {
        public sealed partial class EventLogger
        {
            // One line per backup or restore in the data folder's backup log.
            public static void Log(DateTime time, OperationKind kind, string file)
            {
                File.AppendAllText(PathHelper.GetDataDirectory() + "Backup.log", time.ToString("yyyy-MM-dd HH:mm:ss") + " " + kind + " " + file + Environment.NewLine);
            }
        }
    }
}
