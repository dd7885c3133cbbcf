/*
 * Represents one song from a user's homepage listing. The constructor reads its id, artist and
 * title out of a text fragment. GetData then fetches the detail page for that id, loads the cover
 * image, and picks a video or audio URL. It records whether that URL passed Tools.CheckUri in
 * Loaded.
 */
using System;
using System.Linq;
using ToolBox;

namespace Music
{
    public class Wesing:Song
    {
        public const string api = "http://cgi.kg.qq.com/fcgi-bin/kg_ugc_get_homepage?" +
            "jsonpCallback=callback_0&inCharset=GB2312&outCharset=utf-8&g_tk=5381&g_tk_openkey=5381&type=get_uinfo&start={0}&num=8&touin=&share_uid={1}";
        public const string cgi = "http://cgi.kg.qq.com/fcgi-bin/kg_ugc_getdetail?inCharset=GB2312&outCharset=utf-8&v=4&shareid=";
        public string Info { get; set; }
        string src { get; set; }
        public Wesing(string info)
        {
            // All markers below are searched in the text as returned by Tools.SignToEnglish, not
            // in the raw fragment.
            this.Info = Tools.SignToEnglish(info);
            this.Id = Tools.GetMiddleText(Info, "shareid\": \"", "\", \"stralbumid");
            // The Artist tag is the one SongList.FromWesing appends to each fragment.
            this.Artist = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "<Artist>", "</Artist>"));
            this.Name = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "title\": \"", "\", \"ugcmask"));
            this.DisplayName = ToString();
        }
        public override bool GetData()
        {
            try
            {
                this.src = Tools.Get(cgi + Id);
                this.Pic = Tools.GetImage(Tools.GetMiddleText(src, "cover\": \"", "\", \"ctime").Replace("\\", ""));
                // Any ".mp4" anywhere in the response selects the video URL; otherwise the audio
                // URL is used.
                if (src.Contains(".mp4"))
                {
                    this.Format = "mp4";
                    this.Url = Tools.GetMiddleText(src, "playurl_video\": \"", "\", \"poi_id").Replace("\\", "");
                }
                else
                {
                    this.Format = "m4a";
                    this.Url = Tools.GetMiddleText(src, "playurl\": \"", "\", \"playurl_video").Replace("\\", "");
                }
                // The CheckUri result is both stored in Loaded and returned.
                var r = Tools.CheckUri(Url);
                Loaded = r;
                return r;
            }
            catch
            {
                // Any exception during fetching or parsing reports the song as not loaded instead
                // of throwing.
                Loaded = false;
                return false;
            }
        }
    }
}
