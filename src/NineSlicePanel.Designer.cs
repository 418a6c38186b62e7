public sealed class NineSlicePanel : System.Windows.Forms.UserControl {
	private int frameIndex=0;
	private System.Drawing.Bitmap topFillImage=null;
	private System.Drawing.Bitmap topStartImage=null;
	private System.Drawing.Bitmap topEndImage=null;
	private int topFrameIndex=0;
	private System.Drawing.Bitmap bottomFillImage=null;
	private System.Drawing.Bitmap bottomStartImage=null;
	private System.Drawing.Bitmap bottomEndImage=null;
	private int leftFrameIndex=0;
	private System.Drawing.Bitmap leftFillImage=null;
	private System.Drawing.Bitmap leftStartImage=null;
	private System.Drawing.Bitmap leftEndImage=null;
	private int rightFrameIndex=0;
	private System.Drawing.Bitmap rightFillImage=null;
	private System.Drawing.Bitmap rightStartImage=null;
	private System.Drawing.Bitmap rightEndImage=null;
	private System.Drawing.Drawing2D.CompositingQuality compositingQuality=System.Drawing.Drawing2D.CompositingQuality.HighQuality;
	private System.Drawing.Drawing2D.SmoothingMode smoothingMode=System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
	public NineSlicePanel() {
		InitializeComponent();
	}
	private void InitializeComponent() {
		this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint,true);
		this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer,true);
		this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer,true);
		this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw,true);
		this.SetStyle(System.Windows.Forms.ControlStyles.Selectable,true) ;
		this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor,true);
		this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint,true) ;
		this.SuspendLayout() ;
		this.BackColor=System.Drawing.Color.Silver;
		this.Font=new System.Drawing.Font(ResourceStrings.kzw(825007787),8.25f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0))) ;
		this.Name=ResourceStrings.kzw(825086269);
		this.Size=new System.Drawing.Size(90,22) ;
		this.ResumeLayout(false) ;
		this.TabStop=false;
	}
	public int GetFrameIndex() {
		return frameIndex;
	}
	public void SetFrameIndex(int value) {
		frameIndex=value;
		this.Refresh();
	}
	public System.Drawing.Bitmap GetTopFillImage() {
		return topFillImage;
	}
	public void SetTopFillImage(System.Drawing.Bitmap value) {
		topFillImage=value;
	}
	public System.Drawing.Bitmap GetTopStartImage() {
		return topStartImage;
	}
	public void SetTopStartImage(System.Drawing.Bitmap value) {
		topStartImage=value;
	}
	public System.Drawing.Bitmap GetTopEndImage() {
		return topEndImage;
	}
	public void SetTopEndImage(System.Drawing.Bitmap value) {
		topEndImage=value;
	}
	public int GetTopFrameIndex() {
		return topFrameIndex;
	}
	public void SetTopFrameIndex(int value) {
		topFrameIndex=value;
		this.Refresh();
	}
	public System.Drawing.Bitmap GetBottomFillImage() {
		return bottomFillImage;
	}
	public void SetBottomFillImage(System.Drawing.Bitmap value) {
		bottomFillImage=value;
	}
	public System.Drawing.Bitmap GetBottomStartImage() {
		return bottomStartImage;
	}
	public void SetBottomStartImage(System.Drawing.Bitmap value) {
		bottomStartImage=value;
	}
	public System.Drawing.Bitmap GetBottomEndImage() {
		return bottomEndImage;
	}
	public void SetBottomEndImage(System.Drawing.Bitmap value) {
		bottomEndImage=value;
	}
	public int GetLeftFrameIndex() {
		return leftFrameIndex;
	}
	public void SetLeftFrameIndex(int value) {
		leftFrameIndex=value;
		this.Refresh();
	}
	public System.Drawing.Bitmap GetLeftFillImage() {
		return leftFillImage;
	}
	public void SetLeftFillImage(System.Drawing.Bitmap value) {
		leftFillImage=value;
	}
	public System.Drawing.Bitmap GetLeftStartImage() {
		return leftStartImage;
	}
	public void SetLeftStartImage(System.Drawing.Bitmap value) {
		leftStartImage=value;
	}
	public System.Drawing.Bitmap GetLeftEndImage() {
		return leftEndImage;
	}
	public void SetLeftEndImage(System.Drawing.Bitmap value) {
		leftEndImage=value;
	}
	public int GetRightFrameIndex() {
		return rightFrameIndex;
	}
	public void SetRightFrameIndex(int value) {
		rightFrameIndex=value;
		this.Refresh();
	}
	public System.Drawing.Bitmap GetRightFillImage() {
		return rightFillImage;
	}
	public void SetRightFillImage(System.Drawing.Bitmap value) {
		rightFillImage=value;
	}
	public System.Drawing.Bitmap GetRightStartImage() {
		return rightStartImage;
	}
	public void SetRightStartImage(System.Drawing.Bitmap value) {
		rightStartImage=value;
	}
	public System.Drawing.Bitmap GetRightEndImage() {
		return rightEndImage;
	}
	public void SetRightEndImage(System.Drawing.Bitmap value) {
		rightEndImage=value;
	}
	public System.Drawing.Drawing2D.CompositingQuality GetCompositingQuality() {
		return compositingQuality;
	}
	public void SetCompositingQuality(System.Drawing.Drawing2D.CompositingQuality value) {
		compositingQuality=value;
		this.Refresh();
	}
	public System.Drawing.Drawing2D.SmoothingMode GetSmoothingMode() {
		return smoothingMode;
	}
	public void SetSmoothingMode(System.Drawing.Drawing2D.SmoothingMode value) {
		smoothingMode=value;
		this.Refresh();
	}
	protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
		this.SuspendLayout();
		e.Graphics.CompositingQuality=GetCompositingQuality();
		e.Graphics.SmoothingMode=GetSmoothingMode();
		e.Graphics.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
		int left=this.Padding.Left;
		int right=this.Width-this.Padding.Right;
		System.Drawing.Rectangle r;
		if((GetTopStartImage()!=null)) {
			r=new System.Drawing.Rectangle(left,0,GetTopStartImage().Width,GetTopStartImage().Height);
			if((GetFrameIndex()!=0)) {
				using(System.Drawing.Image shifted=ImageProcessor.OffsetRgbChannels(GetTopStartImage(),GetFrameIndex())) e.Graphics.DrawImage(shifted,r);
			} else {
				e.Graphics.DrawImage(GetTopStartImage(),r);
			} left+=GetTopStartImage().Width;
		}
		if((GetTopEndImage()!=null)) {
			r=new System.Drawing.Rectangle(this.Width-GetTopEndImage().Width-this.Padding.Right,0,GetTopEndImage().Width,GetTopEndImage().Height);
			if((GetFrameIndex()!=0)) {
				using(System.Drawing.Image shifted=ImageProcessor.OffsetRgbChannels(GetTopEndImage(),GetFrameIndex())) e.Graphics.DrawImage(shifted,r);
			} else {
				e.Graphics.DrawImage(GetTopEndImage(),r);
			} right-=GetTopEndImage().Width+1;
		}
		if((GetTopFillImage()!=null)) {
			for(int i=left;i<=right;i++) {
				r=new System.Drawing.Rectangle(i,0,GetTopFillImage().Width,GetTopFillImage().Height);
				if((GetFrameIndex()!=0)) {
					using(System.Drawing.Image shifted=ImageProcessor.OffsetRgbChannels(GetTopFillImage(),GetFrameIndex())) e.Graphics.DrawImage(shifted,r);
				} else {
					e.Graphics.DrawImage(GetTopFillImage(),r);
				}
			}
		}
		left=this.Padding.Left;
		right=this.Width-this.Padding.Right;
		if((GetBottomStartImage()!=null)) {
			e.Graphics.DrawImage(GetBottomStartImage(),new System.Drawing.Rectangle(left,this.Height-GetBottomStartImage().Height,GetBottomStartImage().Width,GetBottomStartImage().Height));
			left+=GetBottomStartImage().Width;
		}
		if((GetBottomEndImage()!=null)) {
			e.Graphics.DrawImage(GetBottomEndImage(),new System.Drawing.Rectangle(right-GetBottomEndImage().Width,this.Height-GetBottomEndImage().Height,GetBottomEndImage().Width,GetBottomEndImage().Height));
			right-=GetBottomEndImage().Width+1;
		}
		if((GetBottomFillImage()!=null)) {
			for(int i=left;i<=right;i++) {
				e.Graphics.DrawImage(GetBottomFillImage(),new System.Drawing.Rectangle(i,this.Height-GetBottomFillImage().Height,GetBottomFillImage().Width,GetBottomFillImage().Height));
			}
		}
		int top=this.Padding.Top;
		int bottom=this.Height-this.Padding.Top-this.Padding.Bottom;
		if((GetLeftStartImage()!=null)) {
			e.Graphics.DrawImage(GetLeftStartImage(),new System.Drawing.Rectangle(this.Padding.Left,this.Padding.Top,GetLeftStartImage().Width,GetLeftStartImage().Height));
			top+=GetLeftStartImage().Height;
		}
		if((GetLeftEndImage()!=null)) {
			e.Graphics.DrawImage(GetLeftEndImage(),new System.Drawing.Rectangle(this.Padding.Left,this.Height-GetLeftEndImage().Height-this.Padding.Top-this.Padding.Bottom,GetLeftEndImage().Width,GetLeftEndImage().Height));
			bottom-=GetLeftEndImage().Height+1;
		}
		if((GetLeftFillImage()!=null)) {
			for(int i=top;i<=bottom;i++) {
				e.Graphics.DrawImage(GetLeftFillImage(),new System.Drawing.Rectangle(this.Padding.Left,i,GetLeftFillImage().Width,GetLeftFillImage().Height));
			}
		}
		top=this.Padding.Top;
		bottom=this.Height-this.Padding.Top-this.Padding.Bottom;
		if((GetRightStartImage()!=null)) {
			e.Graphics.DrawImage(GetRightStartImage(),new System.Drawing.Rectangle(this.Width-GetRightStartImage().Width-this.Padding.Right,this.Padding.Top,GetRightStartImage().Width,GetRightStartImage().Height));
			top+=GetRightStartImage().Height;
		}
		if((GetRightEndImage()!=null)) {
			e.Graphics.DrawImage(GetRightEndImage(),new System.Drawing.Rectangle(this.Width-GetRightEndImage().Width-this.Padding.Right,this.Height-GetRightEndImage().Height-this.Padding.Top-this.Padding.Bottom,GetRightEndImage().Width,GetRightEndImage().Height));
			bottom-=GetRightEndImage().Height+1;
		}
		if((GetRightFillImage()!=null)) {
			for(int i=top;i<=bottom;i++) {
				e.Graphics.DrawImage(GetRightFillImage(),new System.Drawing.Rectangle(this.Width-GetRightFillImage().Width-this.Padding.Right,i,GetRightFillImage().Width,GetRightFillImage().Height));
			}
		}
		this.ResumeLayout(true);
	}
}
