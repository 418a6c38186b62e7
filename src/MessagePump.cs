using System.Windows.Forms;

public sealed class MessagePump
{

    #region Processing

    /// <summary>
    /// 2009/06/01
    /// Thực hiện lệnh Application.DoEvents() 2 lần và sau đó ngủ trong thời gian truyền vào tính bằng (đơn vị mili giây). Mục đích là nhằm đảm bảo ứng dụng thực hiện lệnh
    /// ngay sau khi thời gian truyền vào được thực hiện. Thường dùng trong các vòng lặp cho ứng dụng thực hiện nhanh hơn xong vẫn đảm bảo là luôn sẵn sàng cho các lệnh thực hiện sau
    /// thường rất hiệu quả trong các giao dịch hay các giao tiếp giữa phần mềm và thiết bị như Printer, Scaner hổ trợ cho các thiết bị này trong việc cấp phát thời gian lấy kết quả so với
    /// lệnh Thread.Sleep() dặt trực tiếp trong giao diện
    /// </summary>
    /// <param name="timeout">Thời gian cần ngủ sau khi thực hiện lệnh Application.DoEvents</param>
    public static void PumpAndSleep(int timeout)
    {
        // Two passes let messages posted while the first pass was handled also run before the
        // sleep.
        System.Windows.Forms.Application.DoEvents();  //Thực hiện giải phóng cpu 2 lần và ngủ theo thời gian truyền vào 
        System.Windows.Forms.Application.DoEvents();
        // Sleep blocks the UI thread, so messages that arrive now wait for the next pump. 0 only
        // yields, Timeout.Infinite never returns and other negative values throw.
        System.Threading.Thread.Sleep(timeout);
    }

    /// <summary>
    /// 2009/06/01
    /// Thực hiện lệnh Application.DoEvents() một lần. Thường dùng trong các vòng lặp để giao diện
    /// vẫn luôn sẵn sàng cho các lệnh thực hiện sau
    /// </summary>
    /// <param name="timeout">Không sử dụng</param>
    public static void PumpMessages(int timeout)
    {
        // timeout is ignored; this pumps once and returns at once.
        System.Windows.Forms.Application.DoEvents();
    }
    #endregion
}
