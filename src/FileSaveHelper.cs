/*
 * Asks the user for a save location, starting in the Documents folder with objs as the suggested
 * name, and writes the text by there as UTF-8. An existing file is replaced, and cancelling writes
 * nothing.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using System.IO;

#region 自定义保存文件对话框
public sealed class FileSaveHelper
{
	 
	public static void PromptSaveText(string by, string objs)
	{
		SaveFileDialog f=new SaveFileDialog();
		f.Title=ResourceStrings.kzw(825028870);
		f.InitialDirectory=Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		f.Filter = ResourceStrings.kzw(825062384);
		f.FileName=objs;
		f.FilterIndex = 1;
		f.RestoreDirectory = true;
		if(f.ShowDialog()==DialogResult.OK)
		{
           if(f.FileName!=string.Empty)
           {
           	
           	System.IO.File.WriteAllText(f.FileName,by, System.Text.Encoding.UTF8);
		
           }
		}
	}
	
}
#endregion 自定义保存文件对话框 End
