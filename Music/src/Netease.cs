/*
 * Models a search hit and, in GetData, the requests that complete it: the play link by Id, the
 * cover by the pic_id in Info, and the lyrics by Id. Any exception during those steps leaves
 * Loaded false and returns false. Otherwise Loaded holds the CheckUri result for Url. ReSearch
 * builds these first when it looks a song up again.
 */
using System;
using ToolBox;
/// <summary>
/// 网易音源
/// </summary>
namespace Music
{
    public class Netease : Song
    {
        /// <summary>
        /// Six capture groups, in order: id, name, artist, album, pic_id and lyric_id; url_id is
        /// matched but not captured.
        /// </summary>
        public const string regex = "\"id\":(.*?),\"name\":\"(.*?)\",\"artist\":\\[\"(.*?)\"\\],\"album\":\"(.*?)\",\"pic_id\":\"(.*?)\",\"url_id\":.*?,\"lyric_id\":(.*?),\"source";
        public const string api = "https://api-one.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=netease&pages={0}&name={1}";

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
        public Netease(string info)
        {
            Info = Tools.SignToEnglish(info);
            // Id is unquoted in this layout, so the start marker stops at the colon.
            Id = Tools.GetMiddleText(Info, "id\":", ",\"name");
            Artist = Tools.GetMiddleText(Info, "artist\":[\"", "\"],\"album");
            Name = Tools.GetMiddleText(Info, "name\":\"", "\",\"artist");
            // Album is read from the raw argument, not from Info.
            Album = Tools.GetMiddleText(info, "album\":\"", "\",\"pic_id");
            DisplayName = ToString();
            Format = "mp3";
        }
        /// <summary>
        /// Leaves all fields unset.
        /// </summary>
        public  Netease()
        {
            
        }
        public override bool GetData()
        {
            try
            {
                //链接
                Src = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={0}&source=netease", Id));
                // pic_id, not Id, keys the cover request, and the address is cut from the reply up
                // to the closing "}) of the callback wrapper.
                string s = Tools.GetMiddleText(Info, "pic_id\":\"", "\",\"url_id");
                string pic = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={0}&source=netease", s));
                Pic = Tools.GetImage(Tools.GetMiddleText(pic, "url\":\"", "\"})").Replace("\\", ""));

                var lrcinfo = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={0}&source=netease",  Id));

               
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
    }
}
