/*
 * Wraps one entry from a search result: the constructor pulls the share id, artist and title from
 * its text, and GetData later fetches that id's detail text, takes the cover image and a playback
 * link, and checks the link. GetData depends on the Id set by the constructor, and it stores its
 * outcome in Loaded as well as returning it.
 */
using Music;
using ToolBox;
using System;
using System.Web;

namespace obbeVio
{
    /// <summary>
    /// 全民K歌
    /// </summary>
    public class Wesing : Song
    {
        /// <summary>
        /// {0} is the start offset and {1} the share uid, with eight items per page.
        /// </summary>
        public const string api = "http://cgi.kg.qq.com/fcgi-bin/kg_ugc_get_homepage?jsonpCallback=callback_0&inCharset=GB2312&outCharset=utf-8&g_tk=5381&g_tk_openkey=5381&type=get_uinfo&start={0}&num=8&touin=&share_uid={1}";
        public const string cgi = "http://cgi.kg.qq.com/fcgi-bin/kg_ugc_getdetail?inCharset=GB2312&outCharset=utf-8&v=4&shareid=";
        /// <summary>
        /// 搜索返回的content
        /// </summary>
        public string Info { get; set; }
        /// <summary>
        /// 获取音乐链接时返回的content
        /// </summary>
        string src { get; set; }
        public Wesing(string info)
        {
            Info = Tools.SignToEnglish(info);
            Id = Tools.GetMiddleText(Info, "shareid\": \"", "\", \"stralbumid");
            Artist = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "<Artist>", "</Artist>"));
            Name = Tools.RemoveInvalidFile(Tools.GetMiddleText(Info, "title\": \"", "\", \"ugcmask"));
        }
        /// <summary>
        /// 获取信息
        /// </summary>
        public override bool GetData()
        {
            try
            {
                // The share id is appended directly to the cgi query.
                src = Tools.Get(cgi + Id);
                // Backslashes are removed so escaped slashes such as \/ become /.
                Pic = Tools.GetImage(Tools.GetMiddleText(src, "cover\": \"", "\", \"ctime").Replace("\\", ""));
                // Any ".mp4" in the detail text selects the video link; otherwise the audio
                // playurl is read.
                if (src.Contains(".mp4"))
                {
                    Format = "mp4";
                    Url = Tools.GetMiddleText(src, "playurl_video\": \"", "\", \"poi_id").Replace("\\", "");
                }
                else
                {
                    Format = "m4a";
                    Url = Tools.GetMiddleText(src, "playurl\": \"", "\", \"playurl_video").Replace("\\", "");        
                }
                bool c = Tools.CheckUri(Url);
                Loaded = c;
                return c;
            }
            catch
            {
                // Any exception during fetching or parsing marks the song as not loaded instead of
                // propagating.
                Loaded = false;
                return false;
            }
        }
    }
}
