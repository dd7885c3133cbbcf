/*
 * Wraps one search hit from this source as a playable song. The constructor cuts id, artist, album
 * and name out of the raw hit text and keeps that text in Info. GetData later uses Id and the
 * stored text to request the play link, cover and lyrics, then returns what Tools.CheckUri reports
 * for the final Url.
 */
using System;
using ToolBox;

namespace Music
{
    public class Baidu : Song
    {
        /// <summary>
        /// Search request template: {0} takes the page number and {1} the escaped song name, which
        /// is how ReSearch fills it.
        /// </summary>
        public const string api = "https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=baidu&pages={0}&name={1}";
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
            Src = Tools.Get(string.Format("https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={0}&source=baidu", Id));
            // The cover request is keyed by pic_id from the stored search text rather than by Id,
            // so Info must still hold that text when GetData runs.
            string s = Tools.GetMiddleText(Info, "pic_id\":\"", "\",\"url_id");
            string pic = Tools.Get(string.Format("https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={0}&source=baidu",s));
            Pic = Tools.GetImage(Tools.GetMiddleText(pic, "url\":\"", "\"})").Replace("\\",""));

            var lrcinfo = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={0}&source=baidu", Id));

            Lrc = Lyric.Parse(Tools.GetMiddleText(lrcinfo, "lyric\":\"", "\",\"tlyric").Trim().Replace("\\n", "\n").Replace("\\r", ""));
            // Stripping every backslash turns escaped slashes such as a\/b.mp3 back into a/b.mp3.
            Url = Tools.GetMiddleText(Src, "url\":\"", "\",\"size").Replace("\\", "");

            return Tools.CheckUri(Url);
        }
        public Baidu(string info)
        {
            Info = Tools.SignToEnglish(info);
            Id = Tools.GetMiddleText(Info, "id\":\"", "\",\"name");
                Artist = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "artist\":[\"", "\"],\"album"));
            Album = Tools.GetMiddleText(info, "album\":\"", "\",\"pic_id");
            Name = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "name\":\"", "\",\"artist"));
            DisplayName = ToString();
            Format = "mp3";
        }
    }
}
