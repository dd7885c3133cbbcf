/*
 * Builds named song lists that appear as list box items, either from songs passed in or from
 * playlist and homepage text fetched over HTTP. The constructors store the songs in Lst, while the
 * static factories cut the fetched response into text fragments between fixed markers and wrap
 * each one as a ListOfNetease or Wesing entry in SubItems. Each path copies the list's name into
 * Text, which is what the list box shows. Join merges the Lst songs of several lists into one new
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DMSkin.Controls;
using ToolBox;

namespace Music
{
    public class SongList: MyListBoxItem
    {
        public string Title { get; set; }
        public List<Song> Lst { get; set; }
        /// <summary>
        /// Lists made by the parameterless constructor or by the factories leave Lst null, so Count
        /// is 0 for them even when SubItems holds entries.
        /// </summary>
        public int Count
        {
            get
            {
                if (Lst == null) return 0;
                return Lst.Count;
            }
        }
        public SongList(string title, List<Song> lst)
        {
            this.Title = title;
            this.Lst = lst;
            Text = Title;
        }
        /// <summary>
        /// With no songs passed, Lst becomes an empty list rather than null.
        /// </summary>
        public SongList(string title, params Song[] lst)
        {
            this.Title = title;
            this.Lst = lst.ToList();
            Text = Title;
        }
        public SongList(){}
        /// <summary>
        /// 从网易获取歌单
        /// </summary>
        public static SongList FromNetease(string listId,string title)
        {
            var res = new SongList();
            // The playlist id replaces the {0} placeholder via string.Format.
            string cgi = "https://music-api.example/api.php?callback=jQuery11130915479096928357_1587695091669&" +
                "types=playlist&id={0}&_=1587695091671";
            string src = Tools.Get(string.Format(cgi, listId));
            // Each fragment runs from just after {"n up to "vd" and is parsed by the ListOfNetease
            // constructor.
            string[] tmp = Tools.GetMiddleTextMultiple(src, "{\"n", "\"vd\"");
            foreach (var item in tmp)
            {
                res.SubItems.Add(new ListOfNetease(item));
            }
            res.Title=title;
            res.Text=res.Title;
            return res;
        }
        public static SongList FromNetease(string listId)
        {
            var res = new SongList();
            string cgi = "https://music-api.example/api.php?callback=jQuery11130915479096928357_1587695091669&" +
                "types=playlist&id={0}&_=1587695091671";
            string src=Tools.Get(string.Format(cgi,listId));
            string[] tmp = Tools.GetMiddleTextMultiple(src, "{\"n", "\"vd\"");
            foreach (string item in tmp)
            {
                res.SubItems.Add(new ListOfNetease(item));
            }
            // Unlike the overload above, the title is read from the response: the text after
            // "status", between name":" and ","id.
            string get = Tools.GetRightText(src, "status");
            res.Title = Tools.GetMiddleText(get, "name\":\"", "\",\"id");
            res.Text = res.Title;
            return res;
        }
        /// <summary>
        /// 从全民K歌获取歌单
        /// </summary>
        public static SongList FromWesing(string uid, string name)
        {
            string[] cgi = new string[] { "http://cgi.kg.qq.com/fcgi-bin/kg_ugc_get_homepage?jsonpCallback=callback_0&" +
                    "inCharset=GB2312&outCharset=utf-8&g_tk=5381&g_tk_openkey=5381&type=get_uinfo&start=",
                "&num=8&touin=&share_uid="};

            // This first page is kept only so the nickname can be read from it.
            string tmp = Tools.Get(string.Format("{0}{1}{2}{3}", cgi[0], 1, cgi[1], uid));
            string all = null;
            // Pages are requested from start=1 upward until a response lacks "shareid". Each page
            // appends its text from "ugclist" on, so the first page is fetched twice.
            for (int i = 1; ; i++)
            {
                string items = Tools.Get(string.Format("{0}{1}{2}{3}", cgi[0], i, cgi[1], uid));
                if (!items.Contains("shareid")) break;
                all += items.Substring(items.IndexOf("ugclist"));
            }
            var res = new SongList();
            //歌手
            string artist = Tools.GetMiddleText(tmp, "\"nickname\": \"", "\", \"sCityId");
            //shareid
            string[] items2 = Tools.GetMiddleTextMultiple(all, "{ \"albumid", " }");
            foreach(string item in items2)
            {
                // The nickname is appended as an Artist tag so the Wesing constructor can read it
                // back from the same fragment.
                res.SubItems.Add(new Wesing(item+string.Format("<Artist>{0}</Artist>", artist)));
            }
            // A null name falls back to the nickname. Only Text is set here; Title stays unset.
            if (name == null) name = Tools.GetMiddleText(tmp, "\"nickname\": \"", "\", \"sCityId");
            res.Text = name;
            return res;
        }
        public static SongList Join(string title,params SongList[] lists)
        {
            SongList items = new SongList();
            items.Title = title;
            items.Text = title;
            foreach(SongList item in lists)
            {
                // Lists with a null Lst, such as those built by the factories, add nothing. Songs
                // keep their input order, and duplicates are kept.
                if (item.Lst == null) continue;
                foreach(Song song in item.Lst)
                {
                    items.SubItems.Add(song);
                }
            }
            return items;
        }
    }
}
