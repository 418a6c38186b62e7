using System.Windows.Forms;
using System.Drawing;

public sealed class LabelStyle : SmartTabsControls.TabsCtrl.ITabLabel
{
        #region @Declaration

        private string strInstruction = string.Empty;
        private Color colorInstruction = Color.White;
        private string strText = string.Empty;
        private Font fntText = new Font("Arial", 10);
        private Color colorText = Color.Black;
        private string strBindingField = string.Empty;
        private Font fntBindingField = new Font("Arial", 10);
        private Color colorBindingField = Color.Black;
        private Image fileImage = null;
        private bool boolBindTexDataField = false;
        private int intSizeGroup = 0;
        private Color colorBackIcon = Color.Transparent;
        private bool boolMiddleText = true;
        private int intXInstruction;
        private Rectangle imageDrawBounds = new Rectangle(4, 4, 40, 30);
        private bool boolShowCheckBox = false;

        #endregion

        #region @Get_Set

        public string GetCaptionText()
        {
                string returnValue = strInstruction;

                return returnValue;
        }

        public void SetCaptionText(string value)
        {
                strInstruction = value;
        }

        public Color GetBackColor()
        {
                Color returnValue = colorInstruction;

                return returnValue;
        }

        public void SetBackColor(Color value)
        {
                colorInstruction = value;
        }

        public string GetSubtitleText()
        {
                string returnValue = strText;

                return returnValue;
        }

        public void SetSubtitleText(string value)
        {
                strText = value;
        }

        public Font GetCaptionFont()
        {
                Font returnValue = fntText;

                return returnValue;
        }

        public void SetCaptionFont(Font value)
        {
                fntText = value;
        }

        public Color GetCaptionForeColor()
        {
                Color returnValue = colorText;

                return returnValue;
        }

        public void SetCaptionForeColor(Color value)
        {
                colorText = value;
        }

        public string GetFooterText()
        {
                string returnValue = strBindingField;

                return returnValue;
        }

        public void SetFooterText(string value)
        {
                strBindingField = value;
        }

        public Font GetFooterFont()
        {
                Font returnValue = fntBindingField;

                return returnValue;
        }

        public void SetFooterFont(Font value)
        {
                fntBindingField = value;
        }

        public Color GetFooterForeColor()
        {
                Color returnValue = colorBindingField;

                return returnValue;
        }

        public void SetFooterForeColor(Color value)
        {
                colorBindingField = value;
        }

        public Image GetIcon()
        {
                Image returnValue = fileImage;

                return returnValue;
        }

        public void SetIcon(Image value)
        {
                fileImage = value;
        }

        public bool GetShowIcon()
        {
                bool returnValue = boolBindTexDataField;

                return returnValue;
        }

        public void SetShowIcon(bool value)
        {
                boolBindTexDataField = value;
        }

        public int GetIconIndex()
        {
                int returnValue = intSizeGroup;

                return returnValue;
        }

        public void SetIconIndex(int value)
        {
                intSizeGroup = value;
        }

        public Color GetHighlightColor()
        {
                Color returnValue = colorBackIcon;

                return returnValue;
        }

        public void SetHighlightColor(Color value)
        {
                colorBackIcon = value;
        }

        public bool GetShowBorder()
        {
                bool returnValue = boolMiddleText;

                return returnValue;
        }

        public void SetShowBorder(bool value)
        {
                boolMiddleText = value;
        }

        public int GetIndentLevel()
        {
                int returnValue = intXInstruction;

                return returnValue;
        }

        public void SetIndentLevel(int value)
        {
                intXInstruction = value;
        }

        public Rectangle GetIconBounds()
        {
                Rectangle returnValue = imageDrawBounds;

                return returnValue;
        }

        public void SetIconBounds(Rectangle value)
        {
                imageDrawBounds = value;
        }

        public bool GetIsSelected()
        {
                bool returnValue = boolShowCheckBox;

                return returnValue;
        }

        public void SetIsSelected(bool value)
        {
                boolShowCheckBox = value;
        }
        #endregion Get_Set
}
