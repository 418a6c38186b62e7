using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// 2011/11/27 Mod - Thêm một số hàm lấy các thông tin liên quan đến process
/// </summary>
public sealed class ProcessFinder
{
    #region Processing


    /// <summary>
    /// 2011/11/27 Hàm cho biết có tồn tại một thằng process Name cụ thể hay không. Trả về true nếu có
    /// </summary>
    /// <param name="processName">phần tên process quan sát</param>
    /// <returns>True</returns>
    public static bool IsProcessRunning(string processName)
    {
        bool retVal = false;
        foreach (Process p in Process.GetProcesses())
        {
            // Exact, case-sensitive match on the process name without extension; the loop stops at
            // the first hit.
            if (p.ProcessName == processName)
            {
                retVal = true;
                break;
            }
        }

        return retVal;
    }

    /// <summary>
    /// 2011/11/27 Hàm cho biết có tồn tại một thằng process Title cụ thể hay không. Trả về true nếu có
    /// </summary>
    /// <param name="titleName">phần tên process quan sát</param>
    /// <returns>True</returns>
    public static bool HasProcessWithWindowTitle(string titleName)
    {
        bool retVal = false;
        foreach (Process p in Process.GetProcesses())
        {
            // Case-sensitive substring match. An empty titleName matches every process, so the
            // result is true whenever any process exists.
            if (p.MainWindowTitle.IndexOf(titleName) !=-1)
            {
                retVal = true;
                break;
            }
        }

        return retVal;
    }

    /// <summary>
    /// 2012/01/14 lấy hwnd của cửa sổ theo tên
    /// <returns>hwnd</returns>
    public static int FindWindowHandleByTitle(string titleName)
    {
        int retVal = -1;
        foreach (Process p in Process.GetProcesses())
        {
            // There is no break, so when several titles match, the last process enumerated wins;
            // -1 means none matched.
            if (p.MainWindowTitle.IndexOf(titleName) !=-1)
            {
                retVal = p.MainWindowHandle.ToInt32();
            }
        }

        return retVal;
    }

    /// <summary>
    /// 2012/01/14 lấy handle của process theo tên
    /// <returns>handle</returns>
    public static int FindProcessHandleByName(string processName)
    {
        int retVal = -1;
        foreach (Process p in Process.GetProcesses())
        {
            // Also no break, so the handle of the last process with this name is returned.
            if (p.ProcessName == processName)
            {
                retVal = p.Handle.ToInt32();
            }
        }

        return retVal;
    }

    /// <summary>
    /// 2012/01/14 lấy tên của cửa sổ theo hwnd
    /// <returns>tên cửa sổ</returns>
    public static string GetWindowTitleByHandle(int hwnd)
    {
        string retVal = string.Empty;
        foreach (Process p in Process.GetProcesses()) 
        {
            // Processes without a main window report handle 0, so hwnd 0 matches all of them and
            // the last title is kept.
            if (p.MainWindowHandle.ToInt32() == hwnd)
            {

                Debug.WriteLine(p.MainWindowHandle.ToInt32().ToString() + "__" + hwnd);
                retVal = p.MainWindowTitle;
            }
        }

        return retVal;
    }

    /// <summary>
    /// 2012/01/14 lấy process name của cửa sổ theo hwnd
    /// <returns>processName</returns>
    public static string GetProcessNameByWindowHandle(int hwnd)
    {
        string retVal = string.Empty;
        foreach (Process p in Process.GetProcesses()) 
        {
            if (p.MainWindowHandle.ToInt32() == hwnd)
            {
                retVal = p.ProcessName;
            }
        }

        return retVal;
    }
    /// <summary>
    /// Hàm cho biết đã có một process khác cùng tên với chương trình hiện tại đang chạy hay chưa.
    /// </summary>
    /// <returns>True: nếu chương trình đã đang chạy</returns>
    public static bool IsAnotherInstanceRunning()
    {
        bool retVal = false;
        Process current = Process.GetCurrentProcess();
        foreach (Process p in Process.GetProcesses())
        {
            // Skip the current process by Id so that only other instances with the same name
            // count.
            if (current.Id != p.Id)
            {  
                if (current.ProcessName == p.ProcessName)
                {
                    retVal= true;
                    break;
                }
            }
        }

        // The warning is shown here, before true is returned, so callers need not show it.
        if (retVal == true)
        {
            MessageBox.Show("Chương Trình Đang Được Thực Hiện" + Environment.NewLine + "Vui Lòng Thao Tác Trên Chương Trình Đã Hiện Lên Hoặc Chọn Đóng Trước Khi Thực Hiện Mở Chương Trình Lại" + Environment.NewLine + "Xin Cám Ơn", "THÔNG BÁO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        return retVal;
    }

    #endregion
}
