using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Text;

namespace MovieThumb
{
    public static class Common
    {
        /// <summary>
        /// Returns the text of the page, or the error's message when it can't be had.
        /// </summary>
        public static string GetPage(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(url);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Asks the image search service (Settings.SearchUrl) for one page of results of a size.
        /// </summary>
        public static string GetPage(string query, string start, string size, bool safeOff)
        {
            string url = String.Format(Properties.Settings.Default.SearchUrl, query, start, size);
            return GetPage(url + (safeOff ? "&safe=off" : "&safe=active"));
        }

        /// <summary>
        /// Returns a width x height picture of the background colour with the image scaled to
        /// fit inside it, its proportions kept, and centred.
        /// </summary>
        public static Image ResizeBitmap(Image image, int width, int height, Color background)
        {
            float scale = Math.Min((float)width / image.Width, (float)height / image.Height);
            int newWidth = (int)Math.Round(image.Width * scale);
            int newHeight = (int)Math.Round(image.Height * scale);

            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(background);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, (width - newWidth) / 2, (height - newHeight) / 2, newWidth, newHeight);
            }
            return result;
        }
    }
}
