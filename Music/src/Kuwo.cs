/*
 * Builds a song from one search hit whose fields are single-quoted. In GetData it loads the lyrics
 * through Lyric.ParseKuwo and the link from a separate request, storing the CheckUri result in
 * Loaded.
 */
using System;
using System.Runtime.Remoting.Messaging;
using ToolBox;

namespace Music
{
    public class Kuwo : Song
    {
        /// <summary>
        /// Takes only the escaped name, so ReSearch formats it with one argument and splits the
        /// results on {'AA and tpay.
        /// </summary>
        public const string api = "http://search.kuwo.cn/r.s?SONGNAME={0}&ft=music&rformat=json&encoding=utf8&rn=30&callback=song&vipver=MUSIC_8.0.3.1";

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
        public Kuwo(string info)
        {
            // "&nbsp;" is replaced before conversion. Album is read from the raw info, so it skips
            // both steps.
            Info = Tools.SignToEnglish(info.Replace("&nbsp;"," "));
            // Id is the text after MUSIC_; GetData sends it both to the lyric parser and as the
            // rid parameter.
            Id = Tools.GetMiddleText(Info, "MUSIC_", "','MUTI_VER");
            Name = Tools.GetMiddleText(Info, "NAME':'", "','NEW");
            Album = Tools.GetMiddleText(info, "ALBUM':'", "','ALBUMID");
            Artist = Tools.GetMiddleText(Info, "ARTIST':'", "','ARTISTID");
            Format = "mp3";
            DisplayName = ToString();
        }
        public override bool GetData()
        {
            try
            {
                //歌词
                Lrc = Lyric.ParseKuwo(Id);
                //链接
                Url = Tools.Get("http://antiserver.kuwo.cn/anti.s?response=url&type=convert_url&br=320kmp3&format=mp3&rid=" + Id);
                // The whole response body is used as the link, with no extraction step.
                Loaded = Tools.CheckUri(Url);
                return Loaded;

            }
            catch
            {
                Loaded = false;
                return false;
            }
        }
    }
}
