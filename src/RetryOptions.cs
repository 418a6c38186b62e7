// ConfigManager's settings: the retry options and the scanner options of ScanDialog and TwainSettingsForm.
public sealed class RetryOptions
{
    public int RetryCount = 0;
    public bool IsEnabled = false;
    public int TimeoutMs = 5000;
    public int IntervalMs = 100;
    public int ScannerSource = 0;
    public bool ScannerHideUI = false;
    public int ScannerResolution = 500;
    public int ScannerCompression = 75;
    // ScanDialog reads under these names what TwainSettingsForm writes.
    public int DigitalCameraDeviceNum { get { return ScannerSource; } set { ScannerSource = value; } }
    public bool IsDigitalCameraShowUI { get { return !ScannerHideUI; } set { ScannerHideUI = !value; } }
    public int ImageSize = 1024;
    public int JPGCompresion { get { return ScannerCompression; } set { ScannerCompression = value; } }
}
