/*
 * Represents a track parsed from a text layout with id, pst, tns and picUrl keys, unlike the
 * search hits the Netease class reads. GetData fetches the play link and lyrics by Id and takes
 * the cover address straight from Info. It sets Loaded from the CheckUri result.
 */
using System;
using ToolBox;

namespace Music
{
    public class ListOfNetease : Song
{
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
        public ListOfNetease(string info)
        {
            Info = Tools.SignToEnglish(info);
            // Id is unquoted here and ends at the pst key.
            Id = Tools.GetMiddleText(Info, "id\":", ",\"pst");
            // Artist is the quoted name value ending at the tns key; Name, on the next line, is
            // the ame value ending at the id key, so both depend on key order in Info.
            Artist = Tools.GetMiddleText(Info, "\"name\":\"", "\",\"tns");
            Name = Tools.GetMiddleText(Info, "ame\":\"", "\",\"id\":");
            Album = Tools.GetMiddleText(info, "", "");
            DisplayName = ToString();
            Format = "mp3";
        }
        public ListOfNetease()
        {

        }
        public override bool GetData()
        {
            try
            {
                //链接
                Src = Tools.Get(string.Format("http://api-two.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={0}&source=netease", Id));
                // No separate picture request is made: the cover address comes from Info's picUrl,
                // with its escaping backslashes removed.
                Pic = Tools.GetImage(Tools.GetMiddleText(Info, "picUrl\":\"", "\",\"tns").Replace("\\",""));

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
