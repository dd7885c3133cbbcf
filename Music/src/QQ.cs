/*
 * Wraps one search hit as a song. The constructor pulls id, name, album and artist from the hit
 * text. GetData requests the link, cover and lyrics; if the primary service returns no link, it
 * asks a second service and switches Format to m4a. Failures are caught and reported as false with
 * Loaded cleared.
 */
using System;
using ToolBox;

namespace Music
{
    public class QQ : Song
    {
        public const string api = "https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=tencent&pages={0}&name={1}";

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
        public QQ(string info)
        {
            Info = Tools.SignToEnglish(info);
            Id = Tools.GetMiddleText(Info, "id\":\"", "\",\"name");
            Name = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "name\":\"", "\",\"artist"));
            // Album comes from the raw argument rather than Info.
            Album = Tools.GetMiddleText(info, "album\":\"", "\",\"pic_id");
            Artist = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "artist\":[\"", "\"],\"album"));
            DisplayName = ToString();
            Format = "mp3";
        }
        public override bool GetData()
        {
            try
            {
                //链接
                Src = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={0}&source=tencent", Id));
                string s = Tools.GetMiddleText(Info, "pic_id\":\"", "\",\"url_id");
                // The cover is looked up by pic_id, then fetched from the address cut out of the
                // reply with its backslashes removed.
                string pic = Tools.Get(string.Format("https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={0}&source=tencent", s));
                Pic = Tools.GetImage(Tools.GetMiddleText(pic, "url\":\"", "\"})").Replace("\\", ""));

                var lrcinfo = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={0}&source=tencent", Id));

                Lrc = Lyric.Parse(Tools.GetMiddleText(lrcinfo, "lyric\":\"", "\",\"tlyric").Trim().Replace("\\n", "\n").Replace("\\r", ""));
                //音频
                Url = Tools.GetMiddleText(Src, "url\":\"", "\",\"size").Replace("\\", "");
                if (Url == "")
                {
                    // The fallback link is the first value between ":" and "}," in the reply;
                    // Format changes to m4a so Download and DownLoadAsync name the file with that
                    // extension.
                    Src = Tools.Get(string.Format("http://api-four.example/apiQ/song/urls?id={0}&_t=1587519623680", Id));
                    Url = Tools.GetMiddleText(Src, "\":\"", "\"},\"");
                    Format = "m4a";
                }
                bool check = Tools.CheckUri(Url);
                // Loaded mirrors the return value so ReSearch can test it after calling GetData.
                Loaded = check;
                return check;

            }
            catch
            {
                Loaded = false;
                return false;
            }
        }
    }
}
