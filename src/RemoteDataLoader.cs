/*
 * Downloads an XML document from the address in the News/Address setting, loads it into a DataSet
 * and shows one column of the first row in a message box. Any exception is reported in a message
 * box as well, and the method always returns an empty string.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Data;

public sealed class RemoteDataLoader
{
    // получение новостей
    public static string LoadRemoteRows()
    {
        string ret = string.Empty;

        CookieContainer cookiesw = new CookieContainer();
        HttpWebResponse webResp = null;
        StreamReader reader = null;

        try
        {
            // Lets queued window messages run before the blocking request.
            Application.DoEvents();
            var myReq = (HttpWebRequest)WebRequest.Create(ValueStore.GetStringValue(AppConfig.FirstIndex, "News", "Address", string.Empty)); // the news address is a setting, as DiagnosticReport's Report/Address
            myReq.CookieContainer = cookiesw;

            webResp = (HttpWebResponse)myReq.GetResponse();

            reader = new StreamReader(webResp.GetResponseStream(), Encoding.UTF8);
            Application.DoEvents();

            DataSet finalTable = new DataSet();
            finalTable.ReadXml(reader);
            // Tables[0] throws when the XML produced no table; the catch below then shows that
            // message.
            if (finalTable.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show(finalTable.Tables[0].Rows[0][ResourceStrings.kzw(825095584)/*"Новости"*/].ToString());
            }
            for (int i = 0; i < finalTable.Tables[0].Rows.Count; ++i)
            {
                Application.DoEvents();
            }
            finalTable.Dispose();
        }

        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
        finally
        {
            // Response and reader are closed in the finally block on both the success and the
            // error path.
            if (webResp != null) webResp.Close();
            if (reader != null) reader.Close();
        }
        return ret;
    }
}
