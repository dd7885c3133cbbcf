using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ToolBox;

namespace Music
{
    /// <summary>
    /// 一句歌词
    /// </summary>
    public class LrcWord
    {
        /// <summary>
        /// 时间(秒)
        /// </summary>
        public double Time { get; set; }
        /// <summary>
        /// 歌词文本
        /// </summary>
        public string Text { get; set; }
        public LrcWord(double time, string text)
        {
            Time = time;
            Text = text;
        }
        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// 歌词
    /// </summary>
    public class Lyric
    {
        /// <summary>
        /// 酷我歌词接口,{0}为歌曲Id
        /// </summary>
        public const string kuwoApi = "http://m.kuwo.cn/newh5/singles/songinfoandlrc?musicId={0}";

        private static readonly Regex timeTag = new Regex(@"\[(\d+):(\d+(?:\.\d+)?)\]");
        private static readonly Regex offsetTag = new Regex(@"\[offset:\s*([+-]?\d+)\]", RegexOptions.IgnoreCase);

        /// <summary>
        /// 偏移(秒)
        /// </summary>
        public double Offset { get; set; }
        /// <summary>
        /// 歌词行,按时间排序
        /// </summary>
        public List<LrcWord> Words { get; set; } = new List<LrcWord>();

        /// <summary>
        /// 解析LRC文本
        /// </summary>
        public static Lyric Parse(string lrc)
        {
            Lyric res = new Lyric();
            List<LrcWord> words = new List<LrcWord>();
            foreach (string line in (lrc ?? "").Split('\n'))
            {
                Match offset = offsetTag.Match(line);
                if (offset.Success)
                {
                    res.Offset = int.Parse(offset.Groups[1].Value) / 1000.0;
                    continue;
                }
                MatchCollection tags = timeTag.Matches(line);
                if (tags.Count == 0) continue;
                Match last = tags[tags.Count - 1];
                string text = line.Substring(last.Index + last.Length).Trim();
                foreach (Match tag in tags)
                {
                    double time = int.Parse(tag.Groups[1].Value) * 60 + double.Parse(tag.Groups[2].Value, CultureInfo.InvariantCulture);
                    words.Add(new LrcWord(time, text));
                }
            }
            res.Words = words.OrderBy(w => w.Time).ToList();
            return res;
        }

        /// <summary>
        /// 获取酷我歌词:每行为文本与时间(秒)
        /// </summary>
        public static Lyric ParseKuwo(string id)
        {
            string src = Tools.Get(string.Format(kuwoApi, id));
            Lyric res = new Lyric();
            foreach (string item in Tools.GetMiddleTextMultiple(src, "{\"lineLyric\":\"", "\"}"))
            {
                string text = Tools.GetMiddleText(item, "", "\",\"time\":\"");
                string time = Tools.GetRightText(item, "\",\"time\":\"");
                res.Words.Add(new LrcWord(double.Parse(time, CultureInfo.InvariantCulture), text));
            }
            res.Words = res.Words.OrderBy(w => w.Time).ToList();
            return res;
        }

        /// <summary>
        /// 保存为LRC文件
        /// </summary>
        public void Save(string path, Encoding encoding)
        {
            StringBuilder sb = new StringBuilder();
            if (Offset != 0) sb.AppendFormat("[offset:{0}]\n", (int)Math.Round(Offset * 1000));
            foreach (LrcWord word in Words)
            {
                int min = (int)(word.Time / 60);
                sb.AppendFormat(CultureInfo.InvariantCulture, "[{0:00}:{1:00.00}]{2}\n", min, word.Time - min * 60, word.Text);
            }
            File.WriteAllText(path, sb.ToString(), encoding);
        }
    }
}
