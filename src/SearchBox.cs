using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using CommonLib.Forms;
using static CommonLib.WinForm;
using System.Windows.Forms.VisualStyles;

/// <summary>   区分ＭＤＩ用のtextBoxです。</summary>
public sealed class SearchBox : UserControl
{
// ***** デリゲート宣言部 ***** //
    public delegate void TextEditedHandler( object sender, EventArgs e );

// ***** 宣言部 ***** //
    private event TextEditedHandler textEdited;
    private TextBox codeTextBox;              //!< 入力用テキストボックス
    private SuggestionList suggestionList;    //!< 候補一覧

// ***** プロパティ宣言部 ***** //

    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    private string textValue = string.Empty;  //!< テキストに値を入れるテキストボックスコントロール
    private IContainer components = null;      //!< designer格納用インスタンス

    /// <summary>   コンストラクタ   </summary>
    public SearchBox()
    {
        // デザイナを作成するメソッド
        InitializeComponent();
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
    }

    /// <summary>   表示する文字列   </summary>
    public override string Text
    {
        get
        {
            textValue = codeTextBox.Text;
            return textValue;
        }
        set
        {
            textValue = value;
            codeTextBox.Text = textValue;
        }
    }

    /// <summary>   Loadイベントを設定する</summary>
    private void lcd_message_Load( object sender, EventArgs e )
    {
        lcd_message_Load();
    }

    /// <summary>   Loadにつなげる命令</summary>
    private void lcd_message_Load( )
    {
    }

    /// <summary>   テキスト変更時の処理</summary>
    private void codeTextBox_TextChanged( object sender, EventArgs e )
    {
        // 入力された文字列を候補一覧にセット
        suggestionList.SetCodeListTitle(codeTextBox.Text);

        lcd_message_Load();

        // 変更を通知
        RaiseTextEdited(e);
    }

    /// <summary>   テキスト変更デリゲートを追加</summary>
    public void AddTextEdited( TextEditedHandler handler )
    {
        textEdited += handler;
    }

    /// <summary>   テキスト変更デリゲートを削除</summary>
    public void RemoveTextEdited( TextEditedHandler handler )
    {
        textEdited -= handler;
    }

    /// <summary>   デリゲートのラッパメソッド</summary>
    /// <param name="e">System.EventArgs クラスのイベント データを格納しているオブジェクト。</param>
    protected void RaiseTextEdited( EventArgs e )
    {
        textEdited?.Invoke( this, e );
    }

    /// <summary>   リソースを開放する</summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing && components != null )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region コンポーネント デザイナで生成されたコード
    private void InitializeComponent()
    {
        codeTextBox = new TextBox();
        suggestionList = new SuggestionList();
        SuspendLayout();
        // 
        // textBox_cdText
        // 
        codeTextBox.BorderStyle = BorderStyle.None;
        codeTextBox.Dock = DockStyle.Top;
        codeTextBox.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        codeTextBox.Location = new Point(0, 52);
        codeTextBox.Margin = new Padding(0);
        codeTextBox.Name = "textBox_cdText";
        codeTextBox.Size = new Size(367, 13);
        codeTextBox.TabIndex = 89;
        codeTextBox.TextAlign = HorizontalAlignment.Center;
        codeTextBox.TextChanged += new EventHandler( codeTextBox_TextChanged );
        // 
        // definitionSearch1
        // 
        suggestionList.BackColor = Color.White;
        suggestionList.SetCodeListTitle("削除理由");
        suggestionList.SetCodeListWidth(40);
        suggestionList.Dock = DockStyle.Top;
        suggestionList.SetTextFont(new Font("ＭＳ ゴシック", 8F));
        suggestionList.ForeColor = Color.Black;
        suggestionList.SetContentsFont(new Font("ＭＳ ゴシック", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
        suggestionList.SetLabelText(string.Empty);
        suggestionList.SetLabelWidth(10);
        suggestionList.Location = new Point(0, 0);
        suggestionList.Name = "definitionSearch1";
        suggestionList.SetReadOnly(false);
        suggestionList.SetSearchOption(false);
        suggestionList.Size = new Size(367, 52);
        suggestionList.TabIndex = 230;
        suggestionList.SetTopMarginInLabel(5);
        suggestionList.SetDrawMode(SuggestionList.ItemDrawMode.Normal);
        suggestionList.SetSelectionMode(SuggestionList.ItemSelectionMode.Normal);
        // 
        // SearchBox
        // 
        AutoScaleDimensions = new SizeF( 6F, 13F );
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Transparent;
        Controls.Add( codeTextBox );
        Controls.Add( suggestionList );
        Name = "SearchBox";
        Size = new Size( 367, 115 );
        Load += new EventHandler( lcd_message_Load );
        ResumeLayout( false );
        PerformLayout();

    }
    #endregion
}
