/*
 * Represents one search hit from this source. The constructor parses id, name, artist and album
 * from the hit text and keeps that text in Info. GetData then requests the link, cover and lyrics.
 * It stores the CheckUri result for Url in Loaded, or false if any step throws.
 */
using System;
using ToolBox;

namespace Music
{
    public  class Xiami : Song
{
        /// <summary>
        /// Search template: {0} is the page number and {1} the escaped name.
        /// </summary>
        public const string api = "https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=xiami&pages={0}&name={1}";
        /// <summary>
        /// 源信息
        /// </summary>
        public string Info { get => info; set => info = value; }

        private string src;
        /// <summary>
        /// 播放地址
        /// </summary>
        private string Src { get => src; set => src = value; }
        private string info;
        public override bool GetData()
        {
            try
            {
                //链接
                Src = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={0}&source=xiami", Id));
                // pic_id is unquoted in this source, unlike the quoted pic_id markers the other
                // sources use.
                string s = Tools.GetMiddleText(Info, "pic_id\":", ",\"url_id");
                string pic = Tools.Get(string.Format("https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={0}&source=xiami",s));
                Pic = Tools.GetImage(Tools.GetMiddleText(pic, "url\":\"", "\"})").Replace("\\",""));

                var lrcinfo = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={0}&source=xiami", Id));


                // The escaped lyric slice is trimmed, each two-character \n becomes a line break
                // and each \r is removed before Lyric.Parse.
                Lrc = Lyric.Parse(Tools.GetMiddleText(lrcinfo, "lyric\":\"", "\",\"tlyric").Trim().Replace("\\n", "\n").Replace("\\r", ""));
                //音频
                Url = Tools.GetMiddleText(Src, "url\":\"", "\",\"size").Replace("\\", "");
                bool check = Tools.CheckUri(Url);
                Loaded = check;
                return check;

            }
            catch
            {
                Loaded = false;
                return false;
            }
        }
        public Xiami(string info)
        {
            Info = Tools.SignToEnglish(info);
            // Id is unquoted here too, so the start marker ends at the colon.
            Id = Tools.GetMiddleText(Info, "id\":", ",\"name");
            Name = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "name\":\"", "\",\"artist"));
            Artist = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "artist\":[\"", "\"],\"album"));
            // Album is read from the raw argument, not from Info.
            Album = Tools.GetMiddleText(info, "album\":\"", "\",\"pic_id");
            DisplayName = ToString();
            Format = "mp3";
        }
    }
}
