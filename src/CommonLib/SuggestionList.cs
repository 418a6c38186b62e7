using System.Drawing;
using System.Windows.Forms;

namespace CommonLib.Forms
{
    // The code list of CommonLib's search box: a caption label over a list of codes.
    public class SuggestionList : UserControl
    {
        public enum ItemDrawMode { Normal }
        public enum ItemSelectionMode { Normal }

        private readonly Label label = new Label { Dock = DockStyle.Left, AutoSize = false };
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private int codeListWidth, topMargin;
        private bool readOnly, searchOption;
        private ItemDrawMode drawMode;
        private ItemSelectionMode selectionMode;

        public SuggestionList()
        {
            Controls.Add(list);
            Controls.Add(label);
        }

        // The title shown over the codes (the code being typed).
        public void SetCodeListTitle(string value) { list.Items.Clear(); if (!string.IsNullOrEmpty(value)) list.Items.Add(value); }
        public void SetCodeListWidth(int value) { codeListWidth = value; }
        public void SetTextFont(Font value) { label.Font = value; }
        public void SetContentsFont(Font value) { list.Font = value; }
        public void SetLabelText(string value) { label.Text = value; }
        public void SetLabelWidth(int value) { label.Width = value; }
        public void SetReadOnly(bool value) { readOnly = value; list.Enabled = !value; }
        public void SetSearchOption(bool value) { searchOption = value; }
        public void SetTopMarginInLabel(int value) { topMargin = value; label.Padding = new Padding(0, value, 0, 0); }
        public void SetDrawMode(ItemDrawMode value) { drawMode = value; }
        public void SetSelectionMode(ItemSelectionMode value) { selectionMode = value; }
    }
}
