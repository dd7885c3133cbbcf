using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;

namespace ToolBox
{
    /// <summary>
    /// 工具箱:网络请求、文本截取、图片处理
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// 图片搜索接口,{0}关键字 {1}宽 {2}高
        /// </summary>
        public const string imageApi = "http://image-search.example/search?word={0}&width={1}&height={2}";

        /// <summary>
        /// 全角标点与半角标点对照
        /// </summary>
        private const string chineseSigns = "，。：；！？（）【】“”‘’、《》～";
        private const string englishSigns = ",.:;!?()[]\"\"'',<>~";

        /// <summary>
        /// GET请求,以UTF-8读取;失败时抛出异常
        /// </summary>
        public static string Get(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// 取出文本中间:第一个left与其后第一个right之间
        /// </summary>
        public static string GetMiddleText(string text, string left, string right)
        {
            int pos = 0;
            return Cut(text, left, right, ref pos) ?? "";
        }

        /// <summary>
        /// 取出所有中间文本,每次从上一个right之后继续
        /// </summary>
        public static string[] GetMiddleTextMultiple(string text, string left, string right)
        {
            List<string> res = new List<string>();
            int pos = 0;
            for (string item = Cut(text, left, right, ref pos); item != null; item = Cut(text, left, right, ref pos))
            {
                res.Add(item);
            }
            return res.ToArray();
        }

        /// <summary>
        /// 从pos起找left与其后的right,返回其间文本并把pos移到right之后;找不到返回null
        /// </summary>
        private static string Cut(string text, string left, string right, ref int pos)
        {
            if (text == null) return null;
            int start = text.IndexOf(left, pos, StringComparison.Ordinal);
            if (start < 0) return null;
            start += left.Length;
            int end = text.IndexOf(right, start, StringComparison.Ordinal);
            if (end < 0) return null;
            pos = end + right.Length;
            return text.Substring(start, end - start);
        }

        /// <summary>
        /// 取出第一个left之后的文本
        /// </summary>
        public static string GetRightText(string text, string left)
        {
            if (text == null) return "";
            int start = text.IndexOf(left, StringComparison.Ordinal);
            if (start < 0) return "";
            return text.Substring(start + left.Length);
        }

        /// <summary>
        /// 全角中文标点转为半角英文标点
        /// </summary>
        public static string SignToEnglish(string text)
        {
            if (text == null) return null;
            StringBuilder sb = new StringBuilder(text);
            for (int i = 0; i < chineseSigns.Length; i++)
            {
                sb.Replace(chineseSigns[i], englishSigns[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 去掉文件名中不能出现的字符
        /// </summary>
        public static string RemoveInvalidFile(string text)
        {
            if (text == null) return null;
            foreach (char c in "\\/:*?\"<>|")
            {
                text = text.Replace(c.ToString(), "");
            }
            return text;
        }

        /// <summary>
        /// 获取网络图片,失败返回null
        /// </summary>
        public static Image GetImage(string url)
        {
            if (string.IsNullOrEmpty(url)) return null;
            try
            {
                using (WebClient client = new WebClient())
                {
                    return Image.FromStream(new MemoryStream(client.DownloadData(url)));
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 链接是否可用
        /// </summary>
        public static bool CheckUri(string url)
        {
            if (string.IsNullOrEmpty(url)) return false;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "HEAD";
                request.Timeout = 10000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return (int)response.StatusCode < 400;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public static void Down(string path, string url)
        {
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, path);
            }
        }

        /// <summary>
        /// 字符串相似度(0~1),按编辑距离计算
        /// </summary>
        public static double GetSimilarityWith(string a, string b)
        {
            a = a ?? ""; b = b ?? "";
            int max = Math.Max(a.Length, b.Length);
            if (max == 0) return 1;
            int[] d = new int[b.Length + 1];
            for (int j = 0; j <= b.Length; j++) d[j] = j;
            for (int i = 1; i <= a.Length; i++)
            {
                int prev = d[0];
                d[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int t = d[j];
                    d[j] = Math.Min(Math.Min(d[j] + 1, d[j - 1] + 1), prev + (a[i - 1] == b[j - 1] ? 0 : 1));
                    prev = t;
                }
            }
            return 1 - (double)d[b.Length] / max;
        }

        /// <summary>
        /// 搜索关键字(歌手)的图片,缩放到指定大小;找不到返回null
        /// </summary>
        public static Image SearchImage(string keyword, int width, int height)
        {
            Image pic = GetImage(string.Format(imageApi, Uri.EscapeDataString(keyword ?? ""), width, height));
            if (pic == null) return null;
            return new Bitmap(pic, width, height);
        }

        /// <summary>
        /// 高斯模糊,横竖两次一维卷积;半径为0时原样返回
        /// </summary>
        public static Image GaussianBlur(Image image, int radius)
        {
            if (image == null || radius <= 0) return image;
            double sigma = Math.Max(radius / 2.0, 0.5);
            double[] kernel = new double[radius * 2 + 1];
            double sum = 0;
            for (int i = -radius; i <= radius; i++)
            {
                kernel[i + radius] = Math.Exp(-i * i / (2 * sigma * sigma));
                sum += kernel[i + radius];
            }
            for (int i = 0; i < kernel.Length; i++) kernel[i] /= sum;

            Bitmap bmp = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp)) g.DrawImage(image, 0, 0, image.Width, image.Height);
            Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int w = bmp.Width, h = bmp.Height, stride = data.Stride;
            byte[] src = new byte[stride * h];
            byte[] tmp = new byte[stride * h];
            Marshal.Copy(data.Scan0, src, 0, src.Length);
            Pass(src, tmp, w, h, stride, kernel, radius, true);
            Pass(tmp, src, w, h, stride, kernel, radius, false);
            Marshal.Copy(src, 0, data.Scan0, src.Length);
            bmp.UnlockBits(data);
            return bmp;
        }

        /// <summary>
        /// 一维卷积,horizontal为true时按行,否则按列;边缘取最近像素
        /// </summary>
        private static void Pass(byte[] src, byte[] dst, int w, int h, int stride, double[] kernel, int radius, bool horizontal)
        {
            int len = horizontal ? w : h;
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    double b = 0, g = 0, r = 0, a = 0;
                    int p = horizontal ? x : y;
                    for (int k = -radius; k <= radius; k++)
                    {
                        int q = Math.Min(Math.Max(p + k, 0), len - 1);
                        int i = horizontal ? y * stride + q * 4 : q * stride + x * 4;
                        double f = kernel[k + radius];
                        b += src[i] * f; g += src[i + 1] * f; r += src[i + 2] * f; a += src[i + 3] * f;
                    }
                    int o = y * stride + x * 4;
                    dst[o] = (byte)(b + 0.5); dst[o + 1] = (byte)(g + 0.5); dst[o + 2] = (byte)(r + 0.5); dst[o + 3] = (byte)(a + 0.5);
                }
            }
        }

        /// <summary>
        /// 是否连接网络
        /// </summary>
        public static bool IsConnectedToInternet { get { return NetworkInterface.GetIsNetworkAvailable(); } }

        /// <summary>
        /// 释放鼠标捕获
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// 发送窗口消息
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
