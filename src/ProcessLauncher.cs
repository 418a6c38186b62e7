using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

public sealed class ProcessLauncher
{
	public ProcessLauncher()
	{
	}

	public static void RunExecutable(string workingDirectory)
	{
		Process process = new Process();
		process.StartInfo.WorkingDirectory = workingDirectory;
		process.StartInfo.FileName = ResourceStrings.kzw(824986921);
		process.StartInfo.Arguments = ResourceStrings.kzw(824986934);
		process.Start();
		process.WaitForExit();
		process.Dispose();
	}

	public static void OpenPath(string path)
	{
		Process.Start(new ProcessStartInfo(path));
	}

	public static void OpenDocumentFromAppFolder()
	{
		if (File.Exists(PathHelper.GetAppDirectory() + ResourceStrings.kzw(824986884)))
		{
			ProcessLauncher.OpenPath(PathHelper.GetAppDirectory() + ResourceStrings.kzw(824986884));
		}
		else
		{
			MessageBox.Show(ResourceStrings.kzw(824986902), ResourceStrings.kzw(824976774), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	public static void OpenSecondaryDocument()
	{
		if (File.Exists(PathHelper.GetAppDirectory() + ResourceStrings.kzw(824986956)))
		{
			ProcessLauncher.OpenPath(PathHelper.GetAppDirectory() + ResourceStrings.kzw(824986956));
		}
		else
		{
			MessageBox.Show(ResourceStrings.kzw(824986902), ResourceStrings.kzw(824976774), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	public static void OpenWithShell(string address)
	{
		string text = address;
		Process process;
		if (text.IndexOf(ResourceStrings.kzw(824986971)) == -1)
		{
			text = ResourceStrings.kzw(824986960) + text;
		}
		process = new Process();
		try
		{
			process.StartInfo.UseShellExecute = true;
			process.StartInfo.FileName = text;
			process.Start();
		}
		catch (Exception)
		{
		}
		finally
		{
			process.Dispose();
		}
	}

	public static void OpenFile(string path)
	{
		ProcessLauncher.OpenPath(path);
	}

	public static void OpenRelativeFile(string path)
	{
		ProcessLauncher.OpenPath(ResourceStrings.kzw(824986786) + path);
	}

	public static void RunWithArguments(string text, string workingDirectory, string arguments)
	{
		ProcessStartInfo startInfo = new ProcessStartInfo(text)
		{
			UseShellExecute = true,
			RedirectStandardOutput = false,
			RedirectStandardInput = false,
			RedirectStandardError = false,
			CreateNoWindow = true,
			WorkingDirectory = workingDirectory,
			Arguments = arguments
		};
		Process.Start(startInfo);
	}
}
