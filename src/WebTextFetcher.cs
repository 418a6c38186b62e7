/*
 * Fetches a URL's body as UTF-8 text, trying GET first and then POST if that yields nothing. Any
 * failure returns an empty string, so callers cannot tell an error from an empty body.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

public sealed class WebTextFetcher
{
    // ----------------Запрос данных GET и POST----------------------
    public static string FetchText(string pURL)
    {
        string strResult;
        strResult = FetchTextWithMethod(pURL, ResourceStrings.kzw(825095601)/*"GET"*/);

        // An empty result covers both an empty body and any exception, so a failed GET is retried
        // as POST.
        if (strResult == string.Empty)
        {
            strResult = FetchTextWithMethod(pURL, ResourceStrings.kzw(825095559)/*"POST"*/);
        }

        return strResult;
    }

    public static string FetchTextWithMethod(string pURL, string pMethod)
    {
        string resultData = string.Empty;
        string strResult = ResourceStrings.kzw(825005859)/*""*/;
        try
        {
            var myReq = (HttpWebRequest)WebRequest.Create(pURL);
            myReq.Method = pMethod;
            // Allows 5 seconds for the response and 5 seconds for each stream read; KeepAlive
            // false closes the connection after the request.
            myReq.Timeout = 5000;
            myReq.ReadWriteTimeout = 5000;
            myReq.KeepAlive = false;
            strResult = myReq.Method;
            StreamReader readStream = new StreamReader(myReq.GetResponse().GetResponseStream(), Encoding.UTF8);
            resultData = readStream.ReadToEnd();

            // Так вроде надежнее по памяти
            if (readStream != null)
                readStream.Close();

            readStream.Dispose();
        }

        catch (Exception )
        {
        }
        finally
        { 
        
        }

        return resultData;
    }
}
