// Stands in for Saraff.Twain.Twain32 of the Saraff.Twain library (no registry serves it; the scanner is a device).
// The sources are the sub-folders of the folder named by the environment variable SARAFF_TWAIN_FOLDER
// (sorted by name; the product name is the folder's name); Acquire "scans" the picture files of the chosen
// source's folder. With no such folder there are no sources. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Saraff.Twain
{
    public enum TwCountry { USA = 1, FRANCE = 33 }

    public enum TwLanguage { FRENCH = 1 }

    public class TwainException : Exception
    {
        public TwainException(string message) : base(message) { }
    }

    public class Twain32 : Component
    {
        public const string FolderVariable = "SARAFF_TWAIN_FOLDER";

        [Flags]
        public enum TwainStateFlag { DSMOpen = 1, DSOpen = 2, DSEnabled = 4, DSReady = 8 }

        public sealed class TwainStateEventArgs : EventArgs
        {
            public TwainStateEventArgs(TwainStateFlag state) { TwainState = state; }
            public TwainStateFlag TwainState { get; private set; }
        }

        private string[] sources = new string[0];
        private readonly List<Image> images = new List<Image>();

        public Twain32() { }
        public Twain32(IContainer container) { container.Add(this); }

        public string AppProductName { get; set; }
        public TwCountry Country { get; set; }
        public TwLanguage Language { get; set; }
        public bool IsTwain2Enable { get; set; }
        public bool DisableAfterAcquire { get; set; }
        public IWin32Window Parent { get; set; }
        public bool ShowUI { get; set; }
        public int SourceIndex { get; set; }
        public int SourcesCount { get { return sources.Length; } }
        public int ImageCount { get { return images.Count; } }

        public event EventHandler AcquireCompleted;
        public event EventHandler<TwainStateEventArgs> TwainStateChanged;

        public bool OpenDSM()
        {
            string folder = Environment.GetEnvironmentVariable(FolderVariable);
            sources = string.IsNullOrEmpty(folder) || !Directory.Exists(folder)
                ? new string[0] : Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal).ToArray();
            OnState(TwainStateFlag.DSMOpen);
            return true;
        }

        public bool CloseDSM()
        {
            sources = new string[0];
            return true;
        }

        public string GetSourceProductName(int index) { return Path.GetFileName(sources[index]); }

        public void Acquire()
        {
            if (SourceIndex < 0 || SourceIndex >= sources.Length)
                throw new TwainException("No scanner source " + SourceIndex + ".");
            foreach (Image image in images) image.Dispose();
            images.Clear();
            OnState(TwainStateFlag.DSMOpen | TwainStateFlag.DSOpen | TwainStateFlag.DSEnabled);
            foreach (string file in Directory.GetFiles(sources[SourceIndex]).OrderBy(f => f, StringComparer.Ordinal))
            {
                try { using (Image image = Image.FromFile(file)) images.Add(new Bitmap(image)); }
                catch (Exception) { }
            }
            OnState(TwainStateFlag.DSMOpen | TwainStateFlag.DSOpen);
            if (AcquireCompleted != null) AcquireCompleted(this, EventArgs.Empty);
        }

        public Image GetImage(int index) { return images[index]; }

        private void OnState(TwainStateFlag state)
        {
            if (TwainStateChanged != null) TwainStateChanged(this, new TwainStateEventArgs(state));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { foreach (Image image in images) image.Dispose(); images.Clear(); }
            base.Dispose(disposing);
        }
    }
}
