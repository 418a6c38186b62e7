using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using ImageMode = DialogHelpers.ImagePrompt.ImageMode;

/// <summary>
/// Форма для заведения нового / редактирования изображения.
/// </summary>
public sealed partial class ScanDialog : Form
{
	/// <summary>
	/// Имя физического файла с фотографией сделанной с фотоаппарата.
	/// </summary>
	public string TempImagePath;
	/// <summary>
	/// Использовать комментарий к изображению.
	/// </summary>
	public bool RequireInput;
	/// <summary>
	/// Метка необходимости сохранения изображения.
	/// </summary>
	public bool IsModified = false;
	/// <summary>
	/// Режим работы формы.
	/// </summary>
	public ImageMode StartMode = ImageMode.None;
	private bool frm = false;

	/// <summary>
	/// Конструктор формы.
	/// </summary>
	public ScanDialog()
	{
		InitializeComponent();
		try
		{
			DS.OpenDSM();
		}
		catch { }
		TempImagePath = System.IO.Path.GetTempPath() + @"~HRZOF.tmp";
	}

	/// <summary>
	/// Событие загрузки формы.
	/// </summary>
	private void ScanDialog_Load( object sender, EventArgs e )
	{
		if ( DS.SourcesCount == 0 )
		{
			scanButton.Visible = false;
			separator.Visible = false;
		}
		else
		{
			scanButton.Visible = true;
			DS.SourceIndex = ConfigManager.Config.DigitalCameraDeviceNum;
			DS.ShowUI = ConfigManager.Config.IsDigitalCameraShowUI;
		}
		if ( !RequireInput )
		{
			panel1.Top = 10;
			this.Height = this.Height - 45;
		}

		if ( File.Exists( TempImagePath ) )
		{
			PreviewBox.Image = ImageProcessor.LoadImageSafe( TempImagePath );
		}

		PEnabled();

		switch ( StartMode )
		{
			case ImageMode.File:
				FromFile();
				break;
			case ImageMode.DS:
				FromDS();
				break;
		}
	}
	/// <summary>
	/// Событие активации формы.
	/// </summary>
	private void ScanDialog_Activated( object sender, EventArgs e )
	{
		InputBox.Focus();
	}
	/// <summary>
	/// Активизирует/блокирует элементы управления.
	/// </summary>
	private void PEnabled()
	{
		if ( PreviewBox.Image != null && ( !RequireInput || InputBox.Text != string.Empty ) )
			Button7.Enabled = true;
		else
			Button7.Enabled = false;
		if ( PreviewBox.Image == null )
		{
			Button1.Enabled = false;
			Button2.Enabled = false;
			lbInfo.Text = "Фотография отсутствует.";
		}
		else
		{
			Button1.Enabled = true;
			Button2.Enabled = true;
			lbInfo.Text = "Размер: " + PreviewBox.Image.Width.ToString() + " x " + PreviewBox.Image.Height.ToString() + " пикселей";
		}
	}
	/// <summary>
	/// Событие изменения текста комментария к изображению. 
	/// </summary>
	private void InputBox_TextChanged( object sender, EventArgs e )
	{
		PEnabled();
	}

	/// <summary>
	/// Событие закрытия формы.
	/// </summary>
	private void ScanDialog_FormClosing( object sender, FormClosingEventArgs e )
	{
		DS.CloseDSM();
	}
	/// <summary>
	/// Событие нажатия на кнопку Отмена.
	/// </summary>
	private void Button4_Click( object sender, EventArgs e )
	{
		DialogResult = DialogResult.Cancel;
	}
	/// <summary>
	/// Событие нажатия на кнопку OК.
	/// </summary>
	private void Button7_Click( object sender, EventArgs e )
	{
		if ( IsModified )
		{
			ImageProcessor.SaveAsJpeg( PreviewBox.Image, TempImagePath );
		}
		DialogResult = DialogResult.OK;
	}
	/// <summary>
	/// Событие нажатия на кнопку Загрузить из файла.
	/// </summary>
	private void openButton_Click( object sender, EventArgs e )
	{
		FromFile();
	}
	/// <summary>
	/// Событие нажатия на кнопку Получить изображение.
	/// </summary>
	private void scanButton_Click( object sender, EventArgs e )
	{
		FromDS();
	}
	/// <summary>
	/// Событие нажатия на кнопку Повернуть изображение на 90.
	/// </summary>
	private void Button1_Click_1( object sender, EventArgs e )
	{
		PreviewBox.Image.RotateFlip( RotateFlipType.Rotate270FlipNone );
		PreviewBox.Refresh();
		IsModified = true;
	}
	/// <summary>
	/// Событие нажатия на кнопку Повернуть изображение на -90.
	/// </summary>
	private void Button2_Click_1( object sender, EventArgs e )
	{
		PreviewBox.Image.RotateFlip( RotateFlipType.Rotate90FlipNone );
		PreviewBox.Refresh();
		IsModified = true;
	}
	/// <summary>
	/// Получить изображение из файла.
	/// </summary>
	private void FromFile()
	{
		string S = DialogHelper2.ShowOpenFileDialog( "Выбор файла", "Jpeg изображение|*.jpg;*.jpeg;*.jpe;*.jfif", "");
		if ( S != string.Empty )
		{
			if ( SuffixChecker.EndsWithCode( S ) )
			{
				FileOps.LoadImageFromFile( S, TempImagePath);
			}
			else
			{
				if(File.Exists(TempImagePath))
					File.Delete( TempImagePath );
				File.Copy( S, TempImagePath );
			}

			Bitmap B = new Bitmap( TempImagePath );

			MemoryStream MS = new MemoryStream();

			B.Save(MS,System.Drawing.Imaging.ImageFormat.Jpeg);

			B.Dispose();

			PreviewBox.Image = new Bitmap( Image.FromStream( MS ) ); // a 32 bpp copy, free of MS: libgdiplus (Mono) crashes rotating a drawn 24 bpp picture
			
			MS.Dispose();

			PreviewBox.Image.RotateFlip( RotateFlipType.RotateNoneFlipX );
			PreviewBox.Image.RotateFlip( RotateFlipType.RotateNoneFlipX );

			this.IsModified = true;
		}
		PEnabled();
	}
	/// <summary>
	/// Получить изображение из источника.
	/// </summary>
	private void FromDS()
	{
		try
		{
			DS.Acquire();
		}
		catch (Saraff.Twain.TwainException ex)
		{
			MessageBox.Show(ex.Message, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		PEnabled();
	}

	/// <summary>
	/// Событие окончания получения изображения из источника.
	/// </summary>
	private void DS_AcquireCompleted( object sender, EventArgs e )
	{
		if ( PreviewBox.Image != null )
		{
			PreviewBox.Image.Dispose();
			PreviewBox.Image = null;
		}
		if ( DS.ImageCount > 0 )
		{
			if(File.Exists(TempImagePath))
				File.Delete( TempImagePath );
			DS.GetImage( 0 ).Save( TempImagePath, System.Drawing.Imaging.ImageFormat.Jpeg );
			Bitmap b = new Bitmap( TempImagePath );
			int w = b.Width;
			int h = b.Height;
			int sz = ConfigManager.Config.ImageSize;
			if ( ( w > sz ) || ( h > sz ) )
			{
				if ( w > h )
				{
					h = Convert.ToInt32( (float)( sz ) * (float)( h ) / w );
					w = sz;
				}
				else
					if ( h > w )
					{
						w = Convert.ToInt32( (float)( sz ) * (float)( w ) / h );
						h = sz;
					}
					else
					{
						w = sz;
						h = sz;
					}
			}
			Bitmap b1 = new Bitmap( b, new Size( w, h ) );

			ImageCodecInfo CI = null;

			foreach ( ImageCodecInfo C in ImageCodecInfo.GetImageEncoders() )
				if ( C.MimeType == "image/jpeg" )
				{
					CI = C;
					break;
				}

			if ( CI == null )
				throw new InvalidOperationException( "Формат JPG не поддерживается." );

			EncoderParameters EprParms = new EncoderParameters( 1 );
			long[] QualityArray = new long[1];

			QualityArray[0] = ConfigManager.Config.JPGCompresion;

			EprParms.Param[0] = new EncoderParameter( System.Drawing.Imaging.Encoder.Quality , QualityArray );

			MemoryStream MS = new MemoryStream();

			b1.Save( MS, CI, EprParms );

			b.Dispose();
			b1.Dispose();

			PreviewBox.Image = new Bitmap( Image.FromStream( MS ) ); // a 32 bpp copy, free of MS: libgdiplus (Mono) crashes rotating a drawn 24 bpp picture
			
			MS.Dispose();

			PreviewBox.Image.RotateFlip( RotateFlipType.RotateNoneFlipX );
			PreviewBox.Image.RotateFlip( RotateFlipType.RotateNoneFlipX );

			this.IsModified = true;

			PEnabled();
		}
	}

	/// <summary>
	/// Событие смены состояния источника TWAIN.
	/// </summary>
	private void DS_TwainStateChanged( object sender, Saraff.Twain.Twain32.TwainStateEventArgs e )
	{
		if ( ( e.TwainState & Saraff.Twain.Twain32.TwainStateFlag.DSEnabled ) == 0 && frm )
			frm = false;
		else
			frm = ( e.TwainState & Saraff.Twain.Twain32.TwainStateFlag.DSEnabled ) != 0;
	}

	private void Timer1_Tick(object sender, EventArgs e)
	{
		Timer1.Enabled = false;
		switch (StartMode)
		{
			case ImageMode.File:
				FromFile();
				break;
			case ImageMode.DS:
				FromDS();
				break;
		}
	}

}
