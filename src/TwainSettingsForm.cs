/*
 * Sets up a TWAIN session when the settings dialog is built and checks whether any scanner sources
 * exist. If there are none, it warns, closes and disposes the session and clears hasSources. On
 * load, the source product names fill the combo box and the saved scanner settings are copied into
 * the controls. Closing the form closes the source manager and disposes the session.
 */
using Saraff.Twain;
using System;
using System.Windows.Forms;
#pragma warning disable 1591
#region TwainSettingsForm:class

/// <summary>
/// Summary description for TwainSettingsForm.
/// </summary>
public sealed partial class TwainSettingsForm:Form
{
	#region members
		private Twain32 m_twain;
	#endregion
	#region public TwainSettingsForm()
		/// <summary>
		/// Set to false only when the source count is zero, and can be read after construction.
		/// </summary>
		public bool hasSources = true;
	
	public TwainSettingsForm()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		
		try{
			m_twain=new Twain32();
		}
		catch(Exception e){
			MessageBox.Show(e.Message,ResourceStrings.Get(824978192),MessageBoxButtons.OK,MessageBoxIcon.Hand);
		}
		try{
			m_twain.Country=TwCountry.FRANCE;
			m_twain.DisableAfterAcquire=true;
			m_twain.IsTwain2Enable=false;
			m_twain.Language=TwLanguage.FRENCH;
		}
		catch(Exception e){
			MessageBox.Show(e.Message,ResourceStrings.Get(824978279),MessageBoxButtons.OK,MessageBoxIcon.Hand);
		}
		try{
			// Errors opening the source manager are swallowed without a message.
			m_twain.OpenDSM();
		}
		catch(Exception){
		}
		try{
			if(m_twain.SourcesCount==0){
				MessageBox.Show(ResourceStrings.Get(824978302),ResourceStrings.Get(825020136),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				m_twain.CloseDSM();
				m_twain.Dispose();
				hasSources=false;
			}
		}
		catch(Exception e){
			MessageBox.Show(e.Message,ResourceStrings.Get(824978260),MessageBoxButtons.OK,MessageBoxIcon.Hand);
		}
	}
	#endregion
	#region private void OnLoad(object sender,EventArgs e)
	private void OnLoad(object sender,EventArgs e)
	{
		try{
			for(int i=0;i<m_twain.SourcesCount;i++){
				this.comboBox1.Items.Add(m_twain.GetSourceProductName(i));
			}
		}
		catch(Exception ee){
			MessageBox.Show(ee.Message,ResourceStrings.Get(824978091),MessageBoxButtons.OK,MessageBoxIcon.Hand);
		}
		// A saved index at or past the item count becomes -1, leaving nothing selected; for
		// example, a saved 3 with two sources gives -1.
		this.comboBox1.SelectedIndex=ConfigManager.Config.ScannerSource<this.comboBox1.Items.Count?ConfigManager.Config.ScannerSource:-1;
		this.checkBox1.Checked=ConfigManager.Config.ScannerHideUI;
		this.numericUpDown1.Value=(decimal)ConfigManager.Config.ScannerResolution;
		this.numericUpDown2.Value=(decimal)ConfigManager.Config.ScannerCompression;
	}
	#endregion
	#region private void OnClosing(object sender,FormClosingEventArgs e)
	private void OnClosing(object sender,FormClosingEventArgs e)
	{
		m_twain.CloseDSM();
		m_twain.Dispose();
	}
	#endregion
}
#endregion
