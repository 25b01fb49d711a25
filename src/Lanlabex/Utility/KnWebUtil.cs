/*
 * HTTP helpers for fetching text and images from a URL and posting an image back, each catching
 * every exception and returning an empty or failure value instead. Text is read as UTF-8 in
 * fixed-size chunks, images are built from downloaded bytes, and uploads send a JPEG encoding of
 * an in-memory image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;

namespace Lanlabex.Utility
{
    class KnWebUtil
    {
        public static string requestHttpWeb(string _url)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(_url);
            httpWebRequest.Method = "GET";
            httpWebRequest.Timeout = 5000;

            string res = "";
            try
            {
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Stream contentStream = httpWebResponse.GetResponseStream();

                    string temp = "";
                    byte[] data = new byte[8192];
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    // Sized with GetMaxCharCount so the characters decoded from any single
                    // 8192-byte chunk always fit.
                    char[] chars = new char[Encoding.UTF8.GetMaxCharCount(data.Length)];

                    StringBuilder sb = new StringBuilder();

                    int size = 0;

                    do
                    {
                        size = contentStream.Read(data, 0, data.Length);

                        if (size != 0)
                        {
                            // The decoder keeps state between 8192-byte chunks, so a multibyte UTF-8
                            // character split across two reads is decoded whole.
                            int charCount = decoder.GetChars(data, 0, size, chars, 0);
                            temp = new string(chars, 0, charCount);
                            sb.Append(temp);
                        }
                    } while (size > 0);
                    // The final call passes no bytes with flush set to true, so any trailing
                    // incomplete byte sequence still held by the decoder is emitted instead of
                    // lost.
                    sb.Append(chars, 0, decoder.GetChars(data, 0, 0, chars, 0, true));
                    
                    res = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                // Any failure, including the 5-second timeout or an error status raised by
                // GetResponse, yields an empty string, so callers cannot tell it apart from an
                // empty body.
                res = "";
            }
            return res;
        }

        public static Image loadWebImage(string _url)
        {
            Image resultImage = null;
            WebClient wc = new WebClient();
            try
            {
                // The MemoryStream is left open, which Image.FromStream needs for as long as the
                // image is used.
                resultImage = System.Drawing.Image.FromStream(new MemoryStream(wc.DownloadData(_url)));
            }
            catch (Exception)
            {
                return null;
            }
            return resultImage;
        }

        public static Boolean saveWebImage(string _url, Image _image, string _save_file_name)
        {
            Boolean resultBool = false;

            if (_image == null)
            {
                return false;
            }
            MemoryStream ms = new MemoryStream();
            // Always encoded as JPEG, whatever the image's source format.
            _image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

            if (ms.Length == 0)
            {
                return false;
            }

            WebClient wc = new WebClient();
            try
            {
                // UploadData posts by default; success requires the response body to be exactly as
                // long as the upload, e.g. 20480 bytes sent and 20480 returned.
                if (wc.UploadData(_url, ms.ToArray()).Length == ms.Length)
                {
                    resultBool = true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return resultBool;
            
        }
    }
}
