using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>   手書き入力用のキャンバスです。</summary>
public sealed class PaintCanvas : UserControl
{
// ***** デリゲート宣言部 ***** //
    public delegate void EraseModeChangedHandler( object sender, EventArgs e );

// ***** 宣言部 ***** //
    private Control clearButton;                     //!< クリアボタン
    private Control eraseButton;                     //!< 消しゴム切替ボタン
    private event EraseModeChangedHandler eraseModeChanged;
    private Point  lastPoint = new Point(-1, -1);    //!< 直前のマウス位置
    private bool   drawing = false;                  //!< 描画中フラグ
    private Bitmap canvas = new Bitmap(500, 500);    //!< 描画先イメージ
    private Color  penColor = Color.Black;           //!< ペンの色
    private int    penWidth = 2;                     //!< ペンの太さ
    private bool   eraseMode = false;                //!< 消しゴムモード

    /// <summary>   コンストラクタ   </summary>
    public PaintCanvas()
    {
        InitializeComponent();
    }

    /// <summary>   コントロールの初期設定</summary>
    private void InitializeComponent()
    {
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        this.SetStyle(ControlStyles.ResizeRedraw, true);
        this.SetStyle(ControlStyles.Selectable, false);
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        SuspendLayout();
        BackColor = Color.White;
        Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Name = "PaintCanvas";
        Size = new Size(100, 100);
        Cursor = Cursors.Cross;
        ResumeLayout(false);
    }

    /// <summary>   描画先イメージを取得する</summary>
    public Bitmap GetCanvas()
    {
        return canvas;
    }

    /// <summary>   描画先イメージを設定する</summary>
    public void SetCanvas( Bitmap value )
    {
        canvas = value;
        this.Refresh();
    }

    /// <summary>   ペンの色を取得する</summary>
    public Color GetPenColor()
    {
        return penColor;
    }

    /// <summary>   ペンの色を設定する</summary>
    public void SetPenColor( Color value )
    {
        penColor = value;
    }

    /// <summary>   ペンの太さを取得する</summary>
    public int GetPenWidth()
    {
        return penWidth;
    }

    /// <summary>   ペンの太さを設定する</summary>
    public void SetPenWidth( int value )
    {
        penWidth = value;
    }

    /// <summary>   消しゴムモードを取得する</summary>
    public bool GetEraseMode()
    {
        return eraseMode;
    }

    /// <summary>   消しゴムモードを設定して変更を通知する</summary>
    public void SetEraseMode( bool value )
    {
        eraseMode = value;
        RaiseEraseModeChanged(new EventArgs());
    }

    /// <summary>   クリアボタンを取得する</summary>
    public Control GetClearButton()
    {
        return clearButton;
    }

    /// <summary>   クリアボタンを設定する</summary>
    public void SetClearButton( Control value )
    {
        clearButton = value;
        if( value != null )
        {
            GetClearButton().Click += new EventHandler( ClearButton_Click );
        }
    }

    /// <summary>   消しゴム切替ボタンを取得する</summary>
    public Control GetEraseButton()
    {
        return eraseButton;
    }

    /// <summary>   消しゴム切替ボタンを設定する</summary>
    public void SetEraseButton( Control value )
    {
        eraseButton = value;
        if( value != null )
        {
            GetEraseButton().Click += new EventHandler( EraseButton_Click );
        }
    }

    /// <summary>   描画処理</summary>
    protected override void OnPaint( PaintEventArgs e )
    {
        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

        if( GetCanvas() == null )
        {
            // イメージが無い場合は白紙を作成
            SetCanvas(new Bitmap(500, 500));
            Graphics g = Graphics.FromImage(GetCanvas());
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.None;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, this.Width, this.Height));
            g.Flush();
        }
        e.Graphics.DrawImage(GetCanvas(), 0, 0, this.Width, this.Height);
    }

    /// <summary>   描画開始</summary>
    protected override void OnMouseDown( MouseEventArgs e )
    {
        lastPoint = new Point(e.X, e.Y);
        drawing = true;
    }

    /// <summary>   描画終了</summary>
    protected override void OnMouseUp( MouseEventArgs e )
    {
        drawing = false;
    }

    /// <summary>   マウス移動に合わせて線を描く、または消す</summary>
    protected override void OnMouseMove( MouseEventArgs e )
    {
        if( drawing )
        {
            Graphics g = Graphics.FromImage(GetCanvas());
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color color = GetPenColor();
            if( GetEraseMode() )
            {
                color = Color.White;
                g.FillEllipse(new SolidBrush(color), e.X, e.Y, 5, 5);
            }
            else if( lastPoint != new Point(-1, -1) )
            {
                g.DrawLine(new Pen(color, GetPenWidth()), lastPoint, new Point(e.X, e.Y));
            }
            this.Invalidate();
            lastPoint = new Point(e.X, e.Y);
        }
    }

    /// <summary>   確認後に描画内容を消去する</summary>
    private void ClearButton_Click( object sender, EventArgs e )
    {
        if( MessageBox.Show("描画内容をクリアしますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes )
        {
            Graphics g = Graphics.FromImage(GetCanvas());
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.None;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, this.Width, this.Height));
            g.Flush();
            this.Invalidate();
        }
    }

    /// <summary>   消しゴムモードを切り替える</summary>
    private void EraseButton_Click( object sender, EventArgs e )
    {
        SetEraseMode(!GetEraseMode());
    }

    /// <summary>   消しゴムモード変更デリゲートを追加</summary>
    public void AddEraseModeChanged( EraseModeChangedHandler handler )
    {
        eraseModeChanged += handler;
    }

    /// <summary>   消しゴムモード変更デリゲートを削除</summary>
    public void RemoveEraseModeChanged( EraseModeChangedHandler handler )
    {
        eraseModeChanged -= handler;
    }

    /// <summary>   デリゲートのラッパメソッド</summary>
    protected void RaiseEraseModeChanged( EventArgs e )
    {
        eraseModeChanged?.Invoke( this, e );
    }
}
