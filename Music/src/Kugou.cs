/*
 * Turns one search hit into a song whose play link, cover and lyrics are fetched on demand. The
 * constructor parses the hit text and keeps it in Info. GetData then makes its requests in
 * sequence and falls back to a second service when the first gives no play link. It records the
 * CheckUri outcome in Loaded.
 */
using System;
using ToolBox;

namespace Music
{
    public class Kugou : Song
    {
        public const string api = "https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=kugou&pages={0}&name={1}";

        private string info;
        /// <summary>
        /// 源信息
        /// </summary>
        public string Info { get => info; set => info = value; }

        private string src;
        /// <summary>
        /// 播放地址
        /// </summary>
        private string Src { get => src; set => src = value; }
        public Kugou(string info)
        {
            Info = Tools.SignToEnglish(info);
            Id = Tools.GetMiddleText(Info, "id\":\"", "\",\"name");
            Artist = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "artist\":[\"", "\"],\"album"));
            Name = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "name\":\"", "\",\"artist"));
            // Album comes from the raw argument rather than Info, and it ends at the url_id key.
            Album = Tools.GetMiddleText(info, "album\":\"", "\",\"url_id");
            DisplayName = ToString();
            Format = "mp3";
        }
        public override bool GetData()
        {
            try
            {
                //链接
                Src = Tools.Get(string.Format("https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={0}&source=kugou", Id));
                //图片
                string s = Tools.GetMiddleText(Info, "pic_id\":\"", "\",\"lyric");
                string pic = Tools.Get(string.Format("https://api-three.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={0}&source=kugou", s));
                Pic = Tools.GetImage(Tools.GetMiddleText(pic, "url\":\"", "\"})").Replace("\\", ""));

                //歌词
                var lrcinfo = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={0}&source=kugou", Id));

                // Lyrics arrive escaped: the slice is trimmed, each two-character \n becomes a
                // real line break and each \r is dropped before parsing.
                Lrc = Lyric.Parse(Tools.GetMiddleText(lrcinfo, "lyric\":\"", "\",\"tlyric").Trim().Replace("\\n","\n").Replace("\\r", ""));
                //音频
                Url = Tools.GetMiddleText(Src, "url\":\"", "\",\"size").Replace("\\", "");
                // An empty link triggers the fallback request, which sends Id as the hash and
                // reads play_url instead; its other query values are fixed.
                if (Url=="") {
                    Src = Tools.Get(string.Format("https://wwwapi.kugou.com/yy/index.php?r=play/getdata&callback=jQuery191038819089436869936_1569586443203&hash={0}&album_id=23509815&dfid=1sgvuv1ijflP0Z3ZGK4YrVhj&mid=739ca965744286ce43566baca8801501&platid=4&_=1569586443204", Id));
                    Url = Tools.GetMiddleText(Src, "play_url\":\"", "\",\"authors").Replace("\\", "");
                }
                bool check = Tools.CheckUri(Url);
                Loaded = check;
                return check;

            }
            catch
            {
                // Any failure in the requests or parsing ends here, so callers get false with
                // Loaded cleared instead of an exception.
                Loaded = false;
                return false;
            }
        }
    }
}
