// ConfigManager's settings: the retry options and the scanner options of ScanDialog and TwainSettingsForm.
public sealed class RetryOptions
{
    public int RetryCount = 0;
    public bool IsEnabled = false;
    public int TimeoutMs = 5000;
    public int IntervalMs = 100;
    public int ScannerSource = 0;
    public bool ScannerHideUI = false;
    public int ScannerResolution = 150;
    public int ScannerCompression = 75;
    public int DigitalCameraDeviceNum = 0;
    public bool IsDigitalCameraShowUI = false;
    public int ImageSize = 1024;
    public int JPGCompresion = 75;
}
