/*
 * Serves as the base for songs from every source, built on a list item. Subclasses fill Id, Name,
 * Artist and Album from a search hit and implement GetData to load Url, Pic and Lrc. ReSearch
 * looks a song up again by name across six sources in a fixed order and returns the first match
 * that loads. Equality and similarity compare the Artist - Name text built by ToString, and
 * ToString also rewrites fields.
 */
using DMSkin.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using ToolBox;

namespace Music
{
    /// <summary>
    /// 歌曲主类
    /// </summary>
    public abstract class Song : MyListBoxSubItem
    {
        /// <summary>
        /// 更新地址
        /// </summary>
        public const string updateUrl = "http://update.example/soft/Music.dll";

        public static DateTime updatetime = new DateTime(2020,7, 28);

        #region 变量

        private string id;

        /// <summary>
        /// 歌曲Id
        /// </summary>
        public string Id { get => id; set => id = value; }

        private string name;

        /// <summary>
        /// 歌曲名
        /// </summary>
        public string Name { get => name; set => name = value; }

        private string artist;

        /// <summary>
        /// 歌手
        /// </summary>
        public string Artist { get => artist; set => artist = value; }

        /// <summary>
        /// 专辑
        /// </summary>
        public string Album { get => NicName; set => NicName = value; }

        private string url;

        /// <summary>
        /// 歌曲链接
        /// </summary>
        public string Url { get => url; set => url = value; }

        private string format;

        /// <summary>
        /// 歌曲格式
        /// </summary>
        public string Format { get => format; set => format = value; }

        private Lyric lrc;

        /// <summary>
        /// 歌词
        /// </summary>
        public Lyric Lrc { get => lrc; set => lrc = value; }

        /// <summary>
        /// 歌曲封面
        /// </summary>
        public Image Pic { get => HeadImage; set => HeadImage = value; }

        /// <summary>
        /// ReSearch returns a candidate only when this is true after its GetData call.
        /// </summary>
        private bool loaded;

        /// <summary>
        /// 可用状态
        /// </summary>
        public bool Loaded { get => loaded; set => loaded = value; }

        /// <summary>
        /// When true, ToString adds a ▶ prefix, which Equals and Similar then compare as well, so a
        /// playing song and an idle copy of it are not equal.
        /// </summary>
        private bool isPlaying;

        /// <summary>
        /// 是否正在播放
        /// </summary>
        public bool IsPlaying { get => isPlaying; set => isPlaying = value; }
        #endregion
        /// <summary>
        /// 重载等于方法，用于判断是否为同一首歌曲
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null argument returns false; a non-Song argument fails the cast below and also
            // returns false through the catch.
            if (this != null && obj != null)
            {
                try
                {
                    Song s = (Song)obj;
                    // Two songs are equal when their Artist - Name text matches ignoring case, so
                    // the same title from two sources counts as one; both ToString calls also
                    // rewrite their fields.
                    return (this.ToString().ToLower() == s.ToString().ToLower());
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else return false;
        }
        /// <summary>
        /// 判断两首曲目的相似度
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public double Similar(Song s)
        {
            // Scores the same lowercased Artist - Name text with Tools.GetSimilarityWith; s must
            // not be null.
            return Tools.GetSimilarityWith(this.ToString().ToLower(), s.ToString().ToLower());
        }
        /// <summary>
        /// 重新搜索
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static Song ReSearch(Song s)
        {
            // Candidates are rebuilt per source into ss and cleared before the next source; only
            // page 1 of each search is used.
            List<Song> ss = new List<Song>();
            // Only the name is searched for; the artist is checked afterwards through Equals, so
            // the same title by another artist is skipped.
            string word = Uri.EscapeDataString(s.Name);
            //网易
            string src = Tools.Get(string.Format(Netease.api, 1, word));
            // Each hit is the text between {" and }, and a source constructor then parses it.
            string[] infos = Tools.GetMiddleTextMultiple(src, "{\"", "},");
            foreach (string info in infos)
            {
                ss.Add(new Netease(info));
            }
            foreach (var song in ss)
            {
                if (song.Equals(s))
                {
                    // GetData runs only for matching candidates, and the loop moves on when Loaded
                    // stays false, so a later match or source can still succeed.
                    song.GetData();
                    if (song.Loaded)
                    {
                        return song;
                    }
                }
            }
            ss.Clear();
            //虾米
            src = Tools.Get(string.Format(Xiami.api, 1, word));
            infos = Tools.GetMiddleTextMultiple(src, "{\"", "},");
            foreach (string info in infos)
            {
                ss.Add(new Xiami(info));
            }
            foreach (var song in ss)
            {
                if (song.Equals(s))
                {

                    song.GetData();
                    if (song.Loaded)
                    {
                        return song;
                    }

                }
            }
            ss.Clear();
            //百度
            src = Tools.Get(string.Format(Baidu.api, 1, word));
            infos = Tools.GetMiddleTextMultiple(src, "{\"", "},");
            foreach (string info in infos)
            {
                ss.Add(new Baidu(info));
            }
            foreach (var song in ss)
            {
                if (song.Equals(s))
                {
                    song.GetData();
                    if (song.Loaded)
                    {
                        return song;
                    }
                }
            }
            ss.Clear();
            //酷我
            src = Tools.Get(string.Format(Kuwo.api, word));
            // Hits from this source use different delimiters and a search template without a page
            // number.
            infos = Tools.GetMiddleTextMultiple(src, "{'AA", "tpay");
            foreach (string info in infos)
            {
                ss.Add(new Kuwo(info));
            }
            foreach (var song in ss)
            {
                if (song.Equals(s))
                {
                    song.GetData();
                    if (song.Loaded)
                    {
                        return song;
                    }
                }
            }
            ss.Clear();
            //QQ音乐
            src = Tools.Get(string.Format(QQ.api, 1, word));
            infos = Tools.GetMiddleTextMultiple(src, "{\"", "},");
            foreach (string info in infos)
            {
                ss.Add(new QQ(info));
            }
            foreach (var song in ss)
            {
                if (song.Equals(s))
                {
                    song.GetData();
                    if (song.Loaded)
                    {
                        return song;
                    }
                }
            }
            ss.Clear();
            //酷狗音乐
            src = Tools.Get(string.Format(Kugou.api, 1, word));
            infos = Tools.GetMiddleTextMultiple(src, "{\"", "},");
            foreach (string info in infos)
            {
                ss.Add(new Kugou(info));
            }
            foreach (var song in ss)
            {
                if (song.Equals(s))
                {
                    song.GetData();
                    if (song.Loaded)
                    {
                        return song;
                    }
                }
            }
            ss.Clear();
            // Reached when no source yields a matching song that loads.
            throw new Exception("对不起,未能找到你想要的歌曲资源");
        }
        /// <summary>
        /// 异步下载
        /// </summary>
        /// <param name="path"></param>
        public virtual void DownLoadAsync(string path)
        {
            string program = "Download.exe";
            string argument = "{0} {1} {2}";
            // For path C:\Music, Artist A, Name B and Format mp3 this gives C:\Music\A - B.mp3.
            string newpath = string.Format("{0}\\{1} - {2}.{3}", path, Artist, Name, Format);
            string filename = string.Format("{0} - {1}.{2}", Artist, Name, Format);
            // Starts Download.exe with the full target path, the link and the bare file name as
            // three quoted arguments, and returns without waiting for the process.
            Process.Start(program, string.Format(argument, QuoteArgument(newpath), QuoteArgument(Url), QuoteArgument(filename)));
        }
        /// <summary>
        /// 按命令行规则为参数加引号
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private static string QuoteArgument(string arg)
        {
            // Wraps arg in double quotes following the usual Windows argument rules. Backslashes
            // are counted and written only once the next character is known, because a following
            // quote changes their meaning: input a\"b becomes "a\\\"b", while other backslashes
            // stay single.
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so they do not escape the closing quote: C:\dir\
            // becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
        /// <summary>
        /// 同步下载
        /// </summary>
        /// <param name="path"></param>
        public virtual void Download(string path)
        {
            string newpath = string.Format("{0}\\{1} - {2}.{3}", path, Artist, Name, Format);
            // Uses the same path rule as DownLoadAsync; Tools.Down performs the transfer.
            Tools.Down(newpath, Url);
        }
        /// <summary>
        /// 获取数据的虚方法
        /// </summary>
        /// <returns></returns>
        public abstract bool GetData();
        /// <summary>
        /// 显示方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Has side effects on every call: it clears the inherited PersonalMsg, passes Artist,
            // Name and Album through Tools.RemoveInvalidFile, and sets DisplayName without the ▶
            // prefix.
            PersonalMsg = null;
            Artist = Tools.RemoveInvalidFile(Artist);
            Name = Tools.RemoveInvalidFile(Name);
            Album = Tools.RemoveInvalidFile(Album);
            DisplayName = string.Format("{0} - {1}", Artist, Name);
            if (isPlaying)
            {
                return string.Format("▶{0} - {1}", Artist, Name);
            }
            else return string.Format("{0} - {1}", Artist, Name);
        }
    }
}
