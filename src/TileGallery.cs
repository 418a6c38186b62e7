using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using CommonLib.Forms;
using static CommonLib.WinForm;

/// <summary>   タイル表示用   </summary>
public sealed partial class TileGallery
{

    // ***** タイル表示設定の格納クラス ***** //
    public sealed partial class TileAppearance
    {
        private string labelText    = string.Empty;     //!< ラベル用文字列
        private Size   tileSize    = new Size(100, 90);//!< terminal上で使用する時のコントロールいサイズ
        private Point  labelLocation    = new Point(0, 0);  //!< terminal上で使用する時のラベルの位置
        private string pressedLabelText    = string.Empty;     //!< 押下時ラベル文字列
        private Rectangle pressedLabelBounds = new Rectangle(5, 55, 100, 24); //!< 押下時ラベルの描画範囲
        private Font   pressedLabelFont    = new Font("MS UI Gothic", 8, FontStyle.Bold);        //!< 押下時ラベルの文字フォント
        private ContentAlignment pressedLabelAlignment = ContentAlignment.MiddleLeft;                 //!< 押下時ラベルの文字配置
        private Color  pressedLabelColor    = Color.Black;     //!< 押下時ラベル文字色
        private Color  pressedButtonColor    = Color.SteelBlue; //!< 押下時ボタンの色
        private Color  pressedHighlightColor    = Color.FromArgb(40, 0, 0, 0);  //!< 押下時ハイライト部分の色指定（A:不透過、R:赤色加算、G:緑色加算、B:青色加算）
        private Int32  pressedBevel    = 1;               //!< 押下時の凸凹効果
        private string highlightLabelText    = string.Empty;    //!< ハイライト側ラベルの文字列
        private Rectangle highlightLabelBounds = new Rectangle(5, 70, 100, 24);        //!< ハイライト側ラベルの描画範囲
        private Font   highlightLabelFont    = new Font("MS UI Gothic", 8, FontStyle.Bold);        //!< ハイライト側ラベルの文字フォント
        private ContentAlignment highlightLabelAlignment = ContentAlignment.MiddleLeft; //!< ハイライト側ラベルの文字配置
        private Color  highlightLabelColor    = Color.Black;     //!< ハイライト側ラベル文字色
        private Color  highlightButtonColor    = Color.SteelBlue; //!< ハイライト側ボタンの色
        private Color  highlightShadeColor    = Color.FromArgb(40, 0, 0, 0);  //!< ハイライト側ハイライト部分の色指定（A:不透過、R:赤色加算、G:緑色加算、B:青色加算）
        private Int32  highlightBevel    = 1;               //!< ハイライト側の凸凹効果
        private Image  image    = null;            //!< terminal上で使用する時に表示するイメージ
        private Rectangle imageBounds = new Rectangle(26, 3, 48, 48);    //!< terminal上で使用する時に表示するイメージの描画領域
        private bool   pressed    = false;
        public TileAppearance()
        {
            // 全て初期化が完了しているので、いじらない方がいい...！
        }
    }

    // ***** タイルのコレクションクラス ***** //
    [DefaultMember("Item")]
    public sealed partial class TileCollection : CollectionBase
    {
        private ItemListControl owner;
        public TileCollection(ItemListControl owner)
        {
            this.owner = owner;
        }

    }

}
