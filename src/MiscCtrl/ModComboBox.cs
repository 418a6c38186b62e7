/*
 * A ComboBox that paints its own rows when owner drawing is on. Each row gets a background
 * (highlight when selected in the list, WhiteSmoke when ReadOnly), an optional ImageList image and
 * its text. Index -1 shows the NoSelectionText placeholder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
	[ToolboxBitmap( typeof( ComboBox ) )]
	public class ModComboBox : System.Windows.Forms.ComboBox
	{	
		/// <summary>
		/// Must be set whenever an item reports an image index other than -1, or drawing that row
		/// fails.
		/// </summary>
		private ImageList imageList;
		/// <summary>
		/// Only changes the painted background; it does not block input here.
		/// </summary>
		private bool readOnly = false;
		private string noSelectionText = ResourceStrings.kzw(825079845);
		private Color noSelectionTextColor = Color.FromArgb(80, 0, 0, 0);
		
		public ModComboBox()
		{
			InitializeComponent();
		}
		
		public ImageList ImageList 
		{
		    get 
		    {
		        return imageList;
		    }
		    set 
		    {
				imageList = value;
		    }
		}
		
		public Boolean ReadOnly 
		{
		    get 
		    {
		        return readOnly;
		    }
		    set 
		    {
				readOnly = value;
		    }
		}
		
		public string NoSelectionText 
		{
		    get 
		    {
		        return noSelectionText;
		    }
		    set 
		    {
				noSelectionText = value;
		    }
		}
		
		public Color NoSelectionTextColor 
		{
		    get 
		    {
		        return noSelectionTextColor;
		    }
		    set 
		    {
				noSelectionTextColor = value;
		    }
		}
		
		private void InitializeComponent()
		{

		}

		protected override void OnDrawItem(DrawItemEventArgs e) {
			if (e.Index != -1) {
				Color l_BgColor = BackColor;
				Color l_TextColor = Color.Black;
				// Highlighting applies to rows in the open list, not to the edit portion showing
				// the current choice.
				if ((e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0) {
					l_BgColor = SystemColors.Highlight;
					l_TextColor = SystemColors.HighlightText;
				}
				if (ReadOnly) {
					l_BgColor = Color.WhiteSmoke;
				}
				e.Graphics.FillRectangle(new SolidBrush(l_BgColor), e.Bounds);
				
				Image l_Img = null;
				// Items whose runtime type name contains this resource string are cast to ListItem
				// for an image index and text.
				if (Items[e.Index].GetType().ToString().IndexOf(ResourceStrings.kzw(825088590)) != -1) {
					if (((ListItem) Items[e.Index]).oki() != -1) {
						l_Img = ImageList.Images[((ListItem) Items[e.Index]).oki()];
						
						// The image is a square as tall as the row, inset 2 pixels from the left.
						Rectangle l_ImgBound = new Rectangle( e.Bounds.Left + 2, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height);
						e.Graphics.DrawImage(l_Img, l_ImgBound);
					}
				}
				
				Rectangle l_Bound = e.Bounds;
				if (l_Img != null) {
					// Text starts after the image width plus 2 pixels but keeps the full row
					// width.
					l_Bound = new Rectangle( e.Bounds.Left + l_Img.Width + 2, e.Bounds.Top,
						e.Bounds.Width, e.Bounds.Height);
				}
				
				string l_Text = string.Empty;
				if (Items[e.Index].GetType().ToString().IndexOf(ResourceStrings.kzw(825088590)) != -1) {
					l_Text = ((ListItem) Items[e.Index]).kyr();
				} else {
					l_Text = Items[e.Index].ToString();
				}
				// An 8-point font is drawn at 8.5 points; other sizes are unchanged.
				DrawingHelper.DrawContentText(e.Graphics, l_Text, new System.Drawing.Font(e.Font.Name, e.Font.Size + ( e.Font.Size == 8f ? .5f : 0f), e.Font.Style), l_TextColor, Color.FromArgb(0, 0, 0, 0), 0, l_Bound, System.Drawing.ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);

			} else {
				 // Index -1 is the edit area with nothing selected; the placeholder uses the
				 // default translucent black unless NoSelectionTextColor is changed.
				 e.Graphics.FillRectangle(new SolidBrush(BackColor), e.Bounds);
				 DrawingHelper.DrawContentText(e.Graphics, NoSelectionText, new System.Drawing.Font(e.Font.Name, e.Font.Size + ( e.Font.Size == 8f ? .5f : 0f) , FontStyle.Regular), NoSelectionTextColor, Color.FromArgb(0, 0, 0, 0), 0, e.Bounds, System.Drawing.ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
			}
		}
	}
}
