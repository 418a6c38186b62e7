// Stands in for the settings objects of the FastReport report engine (no registry serves it): they hold
// what the program sets; the stand-in's preview and pages do not depend on them.
using System;
using System.ComponentModel;
using System.Drawing;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons { None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, Zoom = 32, Outline = 64, PageSetup = 128, Edit = 256, Watermark = 512, Navigator = 1024, Close = 2048, All = 4095 }

    public class DatabaseLoginEventArgs : EventArgs
    {
        public string ConnectionString { get; set; }
    }

    public delegate void DatabaseLoginEventHandler(object sender, DatabaseLoginEventArgs e);

    public class PreviewSettings
    {
        public Icon Icon { get; set; }
        public bool ShowInTaskbar { get; set; }
        public string Text { get; set; }
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; }
    }

    public class EnvironmentSettings : Component
    {
        public Design.DesignerSettings DesignerSettings { get; set; }
        public Export.Email.EmailSettings EmailSettings { get; set; }
        public PreviewSettings PreviewSettings { get; set; }
        public ReportSettings ReportSettings { get; set; }
        public Utils.UIStyle UIStyle { get; set; }
        public bool UseRibbonUI { get; set; }
        public event DatabaseLoginEventHandler DatabaseLogin;
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2003, Office2007Blue, Office2010Silver, VisualStudio2005, MetroOrange }
}

namespace FastReport.Design
{
    public class DesignerRestrictions { }

    public class DesignerSettings
    {
        public object ApplicationConnection { get; set; }
        public Font DefaultFont { get; set; }
        public Icon Icon { get; set; }
        public DesignerRestrictions Restrictions { get; set; }
        public string Text { get; set; }
    }
}

namespace FastReport.Export.Email
{
    public class EmailSettings
    {
        public string Address { get; set; }
        public string Host { get; set; }
        public string MessageTemplate { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
    }
}
