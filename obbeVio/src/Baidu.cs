/*
 * Builds a song entry for the baidu source from one search-result text. The constructor pulls the
 * id, artist, album and name out of that text. GetData then sends further requests keyed by that
 * id to fill in the picture, lyrics and play address, so it depends on the constructor having set
 * Info and Id first.
 */
using Music;
using ToolBox;
using System;

namespace obbeVio
{
    public class Baidu : Song
    {
        private string info;
        private string src;

        public string Info
        {
            get => info;
            set => info = value;
        }

        string Src
        {
            get => src;
            set => src = value;
        }

        /// <summary>
        /// Search address template with the page number at {0} and the search name at {1}.
        /// </summary>
        public const string api = "https://music-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=baidu&pages={0}&name={1}";

        /// <summary>
        /// Picture and lyrics are set before the play address is checked, and the return value is
        /// whatever Tools.CheckUri reports for Url.
        /// </summary>
        public override bool GetData()
        {
            Src = Tools.Get($"https://music-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=url&id={Id}&source=baidu");
            string PicId = Tools.GetMiddleText(Info, "pic_id\":\"", "\",\"url_id");
            string t = Tools.Get($"https://music-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=pic&id={PicId}&source=baidu");

            Pic = Tools.GetImage(Tools.GetMiddleText(t, "url\":\"", "\"})").Replace("\\", ""));

            string v = Tools.Get($"http://lyric-api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=lyric&id={Id}&source=baidu");
            // Literal backslash-n sequences become real line breaks and backslash-r sequences are
            // dropped before Lyric.Parse sees the text.
            Lrc = Lyric.Parse(Tools.GetMiddleText(v, "lyric\":\"", "\",\"tlyric").Trim().Replace("\\n", "\n").Replace("\\r", ""));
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
            Format = "mp3";
        }
    }
}
