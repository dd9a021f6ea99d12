/*
 * Fetches a URL's response body as text with a blocking request, returning the WebNetworkError
 * text instead when any step throws.
 */
using System;
using System.Net;
using System.IO;

namespace Tellenex.Core.Web
{
    public static class WebHelper
    {
        public const string WebNetworkError = @"ERROR: Network fail";


        public static string SendBasicWebRequest(string TargetURL)
        {
            string resultInText = WebNetworkError;

            try
            {
                WebRequest wrGETURL = WebRequest.Create(TargetURL);
                WebResponse response = wrGETURL.GetResponse();

                string resultInHtml = string.Empty;
                using (StreamReader sr = new StreamReader(response.GetResponseStream())) {
                    resultInHtml = sr.ReadToEnd();
                }
                response.Close();

                // Assigned only after the whole body is read, so a failure while reading still
                // yields WebNetworkError.
                resultInText = resultInHtml;
             }
            catch (Exception)
            {
            }
            return resultInText;
        }
    }
}
