/*
 * A plain property holder for a tab label. Each Get/Set pair reads or writes one private field,
 * with no validation, no change notification and no redraw. Several fields carry names that differ
 * from their accessors, so match them by the accessor that uses them.
 */
using System.Windows.Forms;
using System.Drawing;

public sealed class LabelStyle : SmartTabsControls.TabsCtrl.ITabLabel
{
        #region @Declaration

        /// <summary>
        /// Holds the caption text for GetCaptionText and SetCaptionText; colorInstruction below
        /// holds the back color.
        /// </summary>
        private string strInstruction = string.Empty;
        private Color colorInstruction = Color.White;
        private string strText = string.Empty;
        /// <summary>
        /// Every instance creates its own default fonts rather than sharing one.
        /// </summary>
        private Font fntText = new Font("Arial", 10);
        private Color colorText = Color.Black;
        private string strBindingField = string.Empty;
        private Font fntBindingField = new Font("Arial", 10);
        private Color colorBindingField = Color.Black;
        private Image fileImage = null;
        /// <summary>
        /// Holds the value for GetShowIcon and SetShowIcon; it defaults to false, so the icon is
        /// off.
        /// </summary>
        private bool boolBindTexDataField = false;
        /// <summary>
        /// Holds the icon index and defaults to 0.
        /// </summary>
        private int intSizeGroup = 0;
        private Color colorBackIcon = Color.Transparent;
        /// <summary>
        /// Holds the show-border flag and defaults to true.
        /// </summary>
        private bool boolMiddleText = true;
        /// <summary>
        /// Holds the indent level; with no initializer it is 0.
        /// </summary>
        private int intXInstruction;
        /// <summary>
        /// The default icon area is 40 by 30, placed 4 pixels in from the left and top.
        /// </summary>
        private Rectangle imageDrawBounds = new Rectangle(4, 4, 40, 30);
        /// <summary>
        /// Holds the selected state returned by GetIsSelected.
        /// </summary>
        private bool boolShowCheckBox = false;

        #endregion

        #region @Get_Set

        public string GetCaptionText()
        {
                return strInstruction;
        }

        public void SetCaptionText(string value)
        {
                strInstruction = value;
        }

        public Color GetBackColor()
        {
                return colorInstruction;
        }

        public void SetBackColor(Color value)
        {
                colorInstruction = value;
        }

        public string GetSubtitleText()
        {
                return strText;
        }

        public void SetSubtitleText(string value)
        {
                strText = value;
        }

        public Font GetCaptionFont()
        {
                return fntText;
        }

        public void SetCaptionFont(Font value)
        {
                fntText = value;
        }

        public Color GetCaptionForeColor()
        {
                return colorText;
        }

        public void SetCaptionForeColor(Color value)
        {
                colorText = value;
        }

        public string GetFooterText()
        {
                return strBindingField;
        }

        public void SetFooterText(string value)
        {
                strBindingField = value;
        }

        public Font GetFooterFont()
        {
                return fntBindingField;
        }

        public void SetFooterFont(Font value)
        {
                fntBindingField = value;
        }

        public Color GetFooterForeColor()
        {
                return colorBindingField;
        }

        public void SetFooterForeColor(Color value)
        {
                colorBindingField = value;
        }

        public Image GetIcon()
        {
                return fileImage;
        }

        /// <summary>
        /// The reference is stored as given, so GetIcon returns the caller's own Image object.
        /// </summary>
        public void SetIcon(Image value)
        {
                fileImage = value;
        }

        public bool GetShowIcon()
        {
                return boolBindTexDataField;
        }

        public void SetShowIcon(bool value)
        {
                boolBindTexDataField = value;
        }

        public int GetIconIndex()
        {
                return intSizeGroup;
        }

        public void SetIconIndex(int value)
        {
                intSizeGroup = value;
        }

        public Color GetHighlightColor()
        {
                return colorBackIcon;
        }

        public void SetHighlightColor(Color value)
        {
                colorBackIcon = value;
        }

        public bool GetShowBorder()
        {
                return boolMiddleText;
        }

        public void SetShowBorder(bool value)
        {
                boolMiddleText = value;
        }

        public int GetIndentLevel()
        {
                return intXInstruction;
        }

        public void SetIndentLevel(int value)
        {
                intXInstruction = value;
        }

        public Rectangle GetIconBounds()
        {
                return imageDrawBounds;
        }

        /// <summary>
        /// Rectangle is a struct, so the value is copied, and later changes to the caller's
        /// variable do not reach this label.
        /// </summary>
        public void SetIconBounds(Rectangle value)
        {
                imageDrawBounds = value;
        }

        public bool GetIsSelected()
        {
                return boolShowCheckBox;
        }

        public void SetIsSelected(bool value)
        {
                boolShowCheckBox = value;
        }
        #endregion Get_Set
}
