/*
 * Downloads a URL with an HTTP GET into a local file in one blocking call and reports success as a
 * bool. The response body is copied to disk in 10 KB chunks. Any exception is shown in a message
 * box and written to debug output, not thrown, and a file left by a failed attempt is removed.
 */
using System.Net;
using System.IO;
using System.Windows.Forms;
using Tortara.View;
using System;

namespace Tortara.Code
{
    class FileDownloader
    {
        public static bool DownloadFile(Main mainForm, Label labelStatus, string url, string destination)
        {
            bool result = false;

            HttpWebRequest webRequest = null;
            WebResponse webResponse = null;
            Stream responseStream = null;
            FileStream fileStream = null;

            try
            {

                webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Method = "GET";
                // Timeout is in milliseconds, so GetResponse waits up to 15 seconds.
                webRequest.Timeout = 15000;
                webResponse = webRequest.GetResponse();

                responseStream = webResponse.GetResponseStream();
                // FileMode.Create truncates an existing file at destination, and FileShare.None
                // keeps others from opening it until finally closes it.
                fileStream = File.Open(destination, FileMode.Create, FileAccess.Write, FileShare.None);

                int chunkSize = 10 * 1024;
                byte[] chunk = new byte[chunkSize];
                int bytesRead = 0;
                int totalBytesRead = 0;
                // Read returns 0 only at end of stream; only bytesRead bytes are written because
                // the last read is usually shorter than the chunk.
                while ((bytesRead = responseStream.Read(chunk, 0, chunkSize)) > 0)
                {
                    totalBytesRead += bytesRead;
                    fileStream.Write(chunk, 0, bytesRead);
                }

                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                result = false;
                System.Diagnostics.Debug.WriteLine(ex);
            }
            finally
            {
                if (null != responseStream)
                    responseStream.Close();

                if (null != webResponse)
                    webResponse.Close();

                if (null != fileStream)
                    fileStream.Close();
            }

            // This runs after finally has closed the stream so the partial file can be deleted;
            // the fileStream check limits deletion to a file this call had opened.
            if (!result && null != fileStream)
            {
                if (File.Exists(destination))
                    File.Delete(destination);
            }

            return result;
        }
    }
}
