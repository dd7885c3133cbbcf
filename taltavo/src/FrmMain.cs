/*
 * Runs the main window of a music player that searches several online sources, plays songs through
 * an embedded Windows Media Player control, shows timed lyrics and downloads tracks. User actions
 * start BackgroundWorker jobs for search, play, download and playlist parsing, and these jobs
 * write results straight into list and label controls. The CurrentSong setter is the one place
 * where a resolved song updates the labels, pictures, player URL and lyrics. Two endless workers
 * started at load poll the player: one every 500 ms for the progress bar and time label, one every
 * 100 ms to highlight the current lyric line. The static CurrentLrc set by LoadLrc is shared
 * between the lyric list and that lyric worker, and lstSong's five top-level items must stay in
 * source order because search and bulk download index them 0 to 4.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Net;
using System.Drawing;
using System.ComponentModel;
using Music;
using ToolBox;
using System.Text;
using System.Diagnostics;
using DMSkin.Controls;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using Image = System.Drawing.Image;
using Encoding = System.Text.Encoding;
using Timer = System.Windows.Forms.Timer;
using CCWin.SkinControl;
namespace taltavo
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
            // The tray icon reuses the form's icon, which InitializeComponent has already loaded
            // from resources, so this must come after it.
            notify.Icon = Icon;
            // The background workers below set status.Text, add list items and move track bars
            // from their own threads; turning this check off lets those writes run without the
            // cross-thread exception.
            CheckForIllegalCrossThreadCalls = false;
            // Every later Tools.Get call to an https endpoint goes through ServicePointManager, so
            // TLS 1.2 is chosen here before any request is made.
            ServicePointManager.SecurityProtocol =  SecurityProtocolType.Tls12;
            // SetDesign switches to the second tab and loads the saved background, overriding the
            // designer's SelectedIndex of 4.
            SetDesign();
            // The control is docked to fill the 更多功能 page; it is added last, so it sits behind the
            // buttons already on that page.
            Controls.MetroWordRain c = new Controls.MetroWordRain();
            c.BackColor = Color.Transparent;
            更多功能.Controls.Add(c);
            c.Dock = DockStyle.Fill;
        }
        #region 变量
        /// <summary>
        /// Owns the ListBox whose items PlayList exposes; the CurrentSong setter walks those items
        /// to move the IsPlaying flag.
        /// </summary>
        public FrmList frmList = new FrmList();
        /// <summary>
        /// Search page number: reset to 1 for a new search or artist search and raised by 加载更多,
        /// whose search runs with cls false so page 2 results are appended to page 1.
        /// </summary>
        public int pn = 1;
        /// <summary>
        /// Write-only: puts the same text in the window caption and the tray tooltip.
        /// </summary>
        public string Title { set { Text = value; notify.Text = value; } }
        /// <summary>
        /// Write-only theme colour copied to the form and to every list, tab strip and text box
        /// that draws its own text, including all three tab text states of both tab controls.
        /// </summary>
        private Color MainColor
        {
            set
            {
                ForeColor = value;
                txtId.ForeColor = value;
                lstGedan.ForeColor = value;
                lstSong.ForeColor = value;
                tabGedan.ForeColor = value;
                tabGedan.PageDownTxtColor = value;
                tabGedan.PageHoverTxtColor = value;
                tabGedan.PageNormlTxtColor = value;
                tabMenu.ForeColor = value;
                tabMenu.PageDownTxtColor = value;
                tabMenu.PageHoverTxtColor = value;
                tabMenu.PageNormlTxtColor = value;
                txtPath.ForeColor = value;
                lrcView.ForeColor = value;
            }
        }
        /// <summary>
        /// Wraps the status label in the player bar; workers use both this and status.Text
        /// directly.
        /// </summary>
        public string Status
        {
            get { return status.Text; }
            set { status.Text = value; }
        }
        /// <summary>
        /// Converts the blur slider's 0 to 1 value to the whole-number radius passed to
        /// Tools.GaussianBlur; the designer default 0.1 gives 10.
        /// </summary>
        public int Blur { get { return (int)(trcBlur.Value * 100); } }
        /// <summary>
        /// The song is stored in the form's Tag, so the getter returns null until a song is set.
        /// Missing art falls back to res\logo.jpg. Player URL, singer picture and lyrics change
        /// only when the URL differs from the one already loaded, so assigning the same song again
        /// (as btnRefresh_Click does) refreshes labels and art without reloading. The loop then
        /// clears IsPlaying on every playlist entry before setting it on this song, and IsBusy =
        /// false hides the loading indicator.
        /// </summary>
        public Song CurrentSong { get { return (Song)Tag; } set { Tag = value; Song s = value;Status = s.DisplayName; lblInfo.Text = $"{s.Artist}\n{s.Name}\n{s.Album}"; Title = $"{s.Artist} - {s.Name} taltavo";if (s.Pic != null){this.picAlbum.Image = s.Pic;picSong.Image = s.Pic;}else{picSong.Image =Image.FromFile("res\\logo.jpg");picAlbum.Image = Image.FromFile("res\\logo.jpg");}if (player.URL != s.Url){player.URL = s.Url;if (chkSingerPic.Checked){Image pic =Tools.SearchImage(s.Artist , 1920, 1080);if (pic != null){BackgroundImage = pic;}else{BackgroundImage = Image.FromFile("res\\back.png");}}if (s.Lrc!= null) { LoadLrc(s.Lrc); }}foreach (Song item in PlayList){item.IsPlaying = false;}s.IsPlaying = true;IsBusy = false;} }
        /// <summary>
        /// Sets the pause button's image and releases the one it replaces.
        /// </summary>
        private Image PauseImage { set { Image old = btnPause.Image; btnPause.Image = value; old?.Dispose(); } }
        /// <summary>
        /// Live view of frmList.playList.Items, not a copy; changes show in that list at once.
        /// </summary>
        public ListBox.ObjectCollection PlayList { get { return frmList.playList.Items; } }
        /// <summary>
        /// Static and written only by LoadLrc; bgwLrc_DoWork reads it every 100 ms to pick the
        /// lyric line to highlight.
        /// </summary>
        public static Lyric CurrentLrc { get; set; }
        /// <summary>
        /// The getter is true only while the search, play or download worker runs; the playlist,
        /// load and COVID19 workers are not counted. The setter does not change that result and
        /// only shows or hides the loading animation.
        /// </summary>
        public bool IsBusy { get { return bgwSearch.IsBusy || bgwPlay.IsBusy || bgwDown.IsBusy; } set { picLoading.Visible = value; } }
        /// <summary>
        /// Playback position as a fraction of the track length, used by the progress bar whose
        /// Value runs from 0 to 1.
        /// </summary>
        private double Duration
        {
            get
            {
                // Example: 90 s into a 180 s track gives 0.5; a position reported past the end is
                // capped to 1 below.
                double d = player.Ctlcontrols.currentPosition / player.currentMedia.duration;
                if (d < 1) return d;else return 1;
            }
            set
            {
                // Inverse of the getter: 0.25 on a 200 s track seeks to 50 s. Any exception, such
                // as when no media is loaded, is ignored and the position stays.
                try { player.Ctlcontrols.currentPosition = value * player.currentMedia.duration; } catch { }
            }
        }
        #endregion

        #region 事件
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The download folder is the process's working directory; txtPath is disabled in the
            // designer, so this is the only place it is set.
            txtPath.Text = Directory.GetCurrentDirectory();
            // Without a connection nothing is started: no pollers, no start-up song and no saved
            // playlists, only a message box.
            if (Tools.IsConnectedToInternet)
            {
                // Builds a Netease song from a fixed fragment of the search API's JSON, in the
                // same form Netease is fed from search results.
                Song s = new Netease("id\":30051507,\"name\":\"永遠(とわ)\",\"artist\":[\"忍\"],\"album\":\"アストラエアの白き永遠 オリジナルサウンドトラック プラス\",\"pic_id\":\"6635552675144791\",\"url_id\":30051507,\"lyric_id\":30051507,\"source\":\"netease\"");
                // GetData resolves the URL and other details; the lyric is cleared so the
                // CurrentSong setter below loads none.
                s.GetData();s.Lrc = null;
                Thread.Sleep(100);
                // Both polling workers loop until cancelled and are started once here; neither is
                // started when offline.
                bgwLrc.RunWorkerAsync();
                bgwPlayer.RunWorkerAsync();
                // Sets the player URL, art and labels through the CurrentSong setter.
                CurrentSong=s;
                // Loads the saved playlists from list.txt in the background after the start-up
                // song is in place.
                bgwLoad.RunWorkerAsync();
                notify.ShowBalloonTip(10000,"病毒无情人有情,露一下脸行不行?","世界上最遥远的距离不是天涯海角,\n而是我站在你面前,却看不见你的容颜.", ToolTipIcon.Info);
            }
            else
            {
                MessageBox.Show("世界上最遥远的距离就是没有网络,请检查网络连接","提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void FrmMain_Activated(object sender, EventArgs e)
        {
        }
        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Each line of list.txt is one Netease playlist id, read in the system's default
                // code page.
                string[] s = File.ReadAllLines("list.txt",Encoding.Default);
                for (int i = 0; i < s.Length; i++)
                {
                    status.Text = $"正在加载歌单 {i+1}/{s.Length}";
                    // A failure on any line jumps to the empty catch, so later lines are skipped
                    // with no message; the finally block still reports completion.
                    lstGedan.Items.Add(SongList.FromNetease(s[i]));
                }
            }
            catch
            {
            }
            finally
            {
                Status = "加载完毕,祝您听歌愉快";
            }
            // Hides the loading animation; it has no effect on the IsBusy getter.
            IsBusy = false;
        }
        private void txtWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the search box runs the same path as the search button.
                btnSearch_Click(sender, e);
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // IsBusy covers the search, play and download workers, so a search cannot start while
            // a song is being resolved or downloaded.
            if (!IsBusy)
            {
                pn = 1;
                // cls true clears all five result groups before the new results come in; the
                // search tab is shown at once while the worker fills it.
                bgwSearch.RunWorkerAsync(new SearchArgs(txtWord.Text.Trim(), pn, true));
                tabMenu.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show(this, "当前有任务正在进行中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void bgwSearch_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            // SearchArgs bundles the keyword, page and clear flag because RunWorkerAsync passes a
            // single argument.
            SearchArgs c = (SearchArgs)e.Argument;string word = c.Word;int page = c.Page;bool cls = c.Cls;
            try
            {
                #region 准备
                status.Text = "正在搜索";
                // An empty keyword returns early; the finally block still clears the loading
                // indicator.
                if (word == "") { status.Text = "请输入关键字";return; }
                if (cls){foreach (MyListBoxItem item in lstSong.Items){item.SubItems.Clear();}}
                // A keyword of five or more digits is treated as a Netease playlist id, not a song
                // name: "12345" is parsed as a playlist and its songs go under the first group,
                // while "1234" is searched as text.
                if (word.Length >= 5 && long.TryParse(word, out long id))//歌单解析
                {
                    var sl = SongList.FromNetease(word);
                    foreach (Song item in sl.SubItems){lstSong.Items[0].SubItems.Add(item);}
                    status.Text = $"歌单解析完毕,共有{sl.SubItems.Count}首歌";return;
                }
                #endregion

                #region 网易
                // Groups are filled in a fixed order and the status advances in steps of 20 per
                // source; items 0 to 4 of lstSong must match the five sources named in the
                // designer.
                Status = "正在搜索 0%";
                string t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=netease&pages={page}&name={word}");
                // Each result object is taken as the text between an opening {" and the next },
                // and that fragment is what the Netease constructor parses.
                string[] m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
                foreach (string item in m)
                {
                    lstSong.Items[0].SubItems.Add(new Netease(item));
                }
                #endregion

                #region 酷我
                Status = "正在搜索 20%";
                t = Tools.Get($"http://search.kuwo.cn/r.s?SONGNAME={word}&ft=music&rformat=json&encoding=utf8&rn=30&callback=song&vipver=MUSIC_8.0.3.1");
                // The Kuwo reply uses a different shape, so records are cut between {'AA and tpay
                // instead.
                m = Tools.GetMiddleTextMultiple(t, "{'AA", "tpay");
                foreach (string item in m)
                {
                    lstSong.Items[1].SubItems.Add(new Kuwo(item));
                }
                #endregion

                #region 酷狗
                Status = "正在搜索 40%";
                t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=kugou&pages={page}&name={word}");
                m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
                foreach (string item in m)
                {
                    lstSong.Items[2].SubItems.Add(new Kugou(item));
                }
                #endregion

                #region QQ
                Status = "正在搜索 60%";
                t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=tencent&pages={page}&name={word}");
                m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
                foreach (string item in m)
                {
                    lstSong.Items[3].SubItems.Add(new QQ(item));
                }
                #endregion

                #region 虾米
                Status = "正在搜索 80%";
                t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=xiami&pages={page}&name={word}");
                m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
                foreach (string item in m)
                {
                    lstSong.Items[4].SubItems.Add(new Xiami(item));
                }
                #endregion

                Status = "搜索完毕";
            }
            catch(Exception ew)
            {
                // An exception from any source stops the sources after it; results already added
                // stay in the list and the message replaces the status.
                status.Text = ew.Message;
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Looks for a playable copy of a song that failed to load. Sources are tried in the order
        /// Netease, Xiami, Baidu, Kuwo, QQ, Kugou, each searched by the song's name only, page 1,
        /// 30 results. The first result that Equals the original and gives a non-empty Url after
        /// GetData is returned. If no source yields one, it throws, and the calling worker shows
        /// that message as the status.
        /// </summary>
        public Song ReSearch(Song s)
        {
            status.Text = "正在重新查询歌曲";
            // The name is escaped here, whereas bgwSearch_DoWork puts the raw keyword into its
            // query strings.
            string word = Uri.EscapeDataString(s.Name);
            List<Song> tempSong = new List<Song>();
            #region 网易
            status.Text = "正在查询网易音乐";
            var t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=netease&pages={1}&name={word}");
            var m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
            foreach (string item in m)
            {
                tempSong.Add(new Netease(item));
            }
            foreach (Song item in tempSong)
            {
                if (item.Equals(s))
                {
                    item.GetData();
                    // A match whose Url stays empty is passed over and the scan goes on, first
                    // within this source, then to the next.
                    if (item.Url != "") return item;
                }
            }
            #endregion
            #region 虾米
            tempSong.Clear();
            status.Text = "正在查询虾米音乐";
            t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=xiami&pages={1}&name={word}");
            m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
            foreach (string item in m)
            {
                tempSong.Add(new Xiami(item));
            }
            foreach (Song item in tempSong)
            {
                if (item.Equals(s))
                {
                    item.GetData();
                    if (item.Url != "") return item;
                }
            }
            #endregion
            #region 百度
            tempSong.Clear();
            status.Text = "正在查询百度音乐";
            t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=baidu&pages={1}&name={word}");
            m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
            foreach (string item in m)
            {
                tempSong.Add(new Baidu(item));
            }
            foreach (Song item in tempSong)
            {
                if (item.Equals(s))
                {
                    item.GetData();
                    if (item.Url != "") return item;
                }
            }
            #endregion
            #region 酷我
            tempSong.Clear();
            status.Text = "正在查询酷我音乐";
            t = Tools.Get($"http://search.kuwo.cn/r.s?SONGNAME={word}&ft=music&rformat=json&encoding=utf8&rn=30&callback=song&vipver=MUSIC_8.0.3.1");
            m = Tools.GetMiddleTextMultiple(t, "{'AA", "tpay");
            foreach (string item in m)
            {
                tempSong.Add(new Kuwo(item));
            }
            foreach (Song item in tempSong)
            {
                if (item.Equals(s))
                {
                    item.GetData();
                    if (item.Url != "") return item;
                }
            }
            #endregion
            #region QQ
            tempSong.Clear();
            status.Text = "正在查询QQ音乐";
            t = Tools.Get($"https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=tencent&pages={1}&name={word}");
            m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
            foreach (string item in m)
            {
                tempSong.Add(new QQ(item));
            }
            foreach (Song item in tempSong)
            {
                if (item.Equals(s))
                {
                    item.GetData();
                    if (item.Url != "") return item;
                }
            }
            #endregion
            #region 酷狗
            tempSong.Clear();
            status.Text = "正在查询酷狗音乐";
            // Same query as the other kugou searches, built with string.Format: page 1 and the
            // escaped name.
            t = Tools.Get(string.Format("https://music.api.example/api.php?callback=jQuery11130182920795747622_1585018563804&types=search&count=30&source=kugou&pages={0}&name={1}", 1, word));
            m = Tools.GetMiddleTextMultiple(t, "{\"", "},");
            foreach (string item in m)
            {
                tempSong.Add(new Kugou(item));
            }
            foreach (Song item in tempSong)
            {
                if (item.Equals(s))
                {
                    item.GetData();
                    if (item.Url != "") return item;
                }
            }
            #endregion
            tempSong.Clear();
            throw new Exception("对不起,未能找到你想要的歌曲资源");
        }
        private void bgwSearchList_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            try
            {
                // The radio buttons choose the parser: a Netease playlist id, or a 全民K歌 user id
                // for the other option.
                if (rdoWy.Checked)
                {
                    lstGedan.Items.Add(SongList.FromNetease(txtId.Text.Trim()));
                }
                else
                {
                    lstGedan.Items.Add(SongList.FromWesing(txtId.Text.Trim(), null));
                }
            }
            catch (Exception exc)
            {
                // The failure is reported in a dialog, not the status bar, and the playlist list
                // is left as it was.
                MessageBox.Show(this, exc.Message, "歌单解析失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            IsBusy = false;
        }
        private void bgwPlay_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            try
            {
                // The list control that started the job is passed as the argument, so the same
                // worker serves both the search results and the playlist list.
                MyListBox lst = (MyListBox)e.Argument;
                status.Text = "正在获取音乐地址";
                Song s = (Song)lst.SelectSubItem;
                if (s == null) { status.Text = "您未选择任何歌曲";return; }
                // Songs are loaded lazily; GetData is tried first, and if that still leaves the
                // song unloaded the other sources are searched, which throws when none has it.
                if (!s.Loaded) s.GetData();
                if (!s.Loaded) s = ReSearch(s);
                // The setter does the visible switch: labels, art, player URL and lyrics.
                CurrentSong = s;
                if (chkPlayDown.Checked)
                {
                    // With 边听边存 checked, the song also starts downloading to the download folder
                    // as it plays.
                    s.DownLoadAsync(txtPath.Text);
                }
            }
            catch (Exception ex)
            {
                Status = ex.Message;
            }
            finally
            {
                IsBusy = false;
            }
        }
        private void bgwDown_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            try
            {
                // Shares its selection and lazy-loading steps with bgwPlay_DoWork, but saves the
                // song without playing it.
                MyListBox lst = (MyListBox)e.Argument;
                Song s = (Song)lst.SelectSubItem;
                if (s == null) { status.Text = "您未选择任何歌曲";return; }
                if (!s.Loaded) s.GetData();
                if (!s.Loaded) s = ReSearch(s);
                s.DownLoadAsync(txtPath.Text);
                if (chkLrc.Checked && s.Lrc != null)
                {
                    // Lyric and cover are written beside the audio under a name from FileNameOf,
                    // so a song saved twice overwrites the same .lrc and .jpg.
                    s.Lrc.Save($"{txtPath.Text}\\{FileNameOf(s)}.lrc",Encoding.Default);
                }
                if (chkPic.Checked && s.Pic != null)
                {
                    using (Stream f = File.Create($"{txtPath.Text}\\{FileNameOf(s)}.jpg")) s.Pic.Save(f, ImageFormat.Jpeg);
                }
            }
            catch (Exception ex)
            {
                Status = ex.Message;
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Builds "Artist - Name" and replaces each character the file system rejects with an
        /// underscore: "AC/DC - Why?" becomes "AC_DC - Why_".
        /// </summary>
        private static string FileNameOf(Song s)
        {
            string name = $"{s.Artist} - {s.Name}";
            foreach (char ch in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(ch, '_');
            }
            return name;
        }
        /// <summary>
        /// Publishes the lyric to bgwLrc_DoWork through CurrentLrc and refills the list. Item i of
        /// lrcView is Words[i], the index the lyric worker selects and the item lrcView_MouseDown
        /// reads back.
        /// </summary>
        private void LoadLrc(Lyric lrc)
        {
            CurrentLrc = lrc;
            lrcView.Items.Clear();
            // A null lyric leaves the list empty, so the lyric worker has nothing to select.
            if (lrc == null)
            {
                lrcView.Tag = null;
            }
            else
            {
                foreach (LrcWord word in lrc.Words)
                {
                    lrcView.Items.Add(word);
                }
            }
        }
        private void player_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Playing reads the player's state; its setter stores nothing, so only the icon swap
            // has an effect.
            if (Playing)
            {
                Playing = true;
                // PauseImage disposes the image it replaces, so each state change loads a new file
                // without leaving the old image undisposed.
                PauseImage = Image.FromFile("res\\pause.png");
            }
            else
            {
                Playing = false;
                PauseImage = Image.FromFile("res\\play.png");
            }
        }
        private void trcVol_Click(object sender, EventArgs e)
        {
            // Maps the 0 to 1 slider to the player's 0 to 100 volume; the designer default 0.5
            // gives 50. Volume changes only on click.
            player.settings.volume = (int)(trcVol.Value * 100);
        }
        private bool Playing
        {
            // True only in the playing state; paused, stopped and buffering all count as not
            // playing.
            get { return player.playState == WMPLib.WMPPlayState.wmppsPlaying; }
            set
            {
            }
        }
        private void trcDur_MouseDown(object sender, MouseEventArgs e)
        {
            #region
            lock (sender)
            {
                // Seeks to the fraction shown on the bar through the Duration setter, which
                // ignores any failure.
                Duration = trcDur.Value;
            }
            #endregion
        }
        private void player_MediaChange(object sender, AxWMPLib._WMPOCXEvents_MediaChangeEvent e)
        {
            // The bar is reset before being read back from the new media so it does not keep the
            // previous track's position.
            trcDur.Value = 0;
            trcDur.Value = Duration;
            PauseImage = Image.FromFile("res\\pause.png");
            // Shows elapsed and total time using the player's own formatted strings.
            lblDuration.Text = string.Format("{0}/{1}", player.Ctlcontrols.currentPositionString, player.currentMedia.durationString);
                if (player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    PauseImage = Image.FromFile("res\\pause.png");
                }
                else
                {
                    PauseImage = Image.FromFile("res\\play.png");
                }
        }
        private void btnPause_Click(object sender, EventArgs e)
        {
            // With no song assigned through CurrentSong there is nothing to pause or resume.
            if (CurrentSong == null) return;
            try
            {
                // Toggles on the current state and swaps the icon to show the other action; player
                // errors are ignored and the icon stays.
                if (player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                {
                    player.Ctlcontrols.pause();
                    PauseImage = Image.FromFile("res\\play.png");
                }
                else
                {
                    player.Ctlcontrols.play();
                    PauseImage = Image.FromFile("res\\pause.png");
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs for the life of the form and refreshes the progress bar and time label about twice
        /// a second while playing; it stops only when cancellation is requested.
        /// </summary>
        private void bgwPlayer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                #region
                try
                {
                    if (player.playState != WMPLib.WMPPlayState.wmppsPlaying) continue;
                    // Any error, such as no current media, is swallowed so the loop keeps running.
                    trcDur.Value = Duration;
                    lblDuration.Text = string.Format("{0}/{1}", player.Ctlcontrols.currentPositionString, player.currentMedia.durationString);
                }
                catch (Exception)
                {
                }
                #endregion
                // Cancellation is checked only after the pause, so a stop request takes effect
                // within about half a second.
                Thread.Sleep(500);if (bgwPlayer.CancellationPending) { return; }
            }
        }
        /// <summary>
        /// Lyric highlighter: polls ten times a second, about five times as often as the progress
        /// poller, so the highlighted line keeps close to the audio.
        /// </summary>
        private void bgwLrc_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                #region
                try
                {
                    if (player.playState != WMPLib.WMPPlayState.wmppsPlaying) continue;
                    // Position in seconds, read once per pass so every line is compared with the
                    // same moment.
                    double d = player.Ctlcontrols.currentPosition;

                    if (CurrentLrc != null)
                    {
                        Lyric l = CurrentLrc;
                        // Target time in seconds: the position, plus the slider shift, plus the
                        // lyric's own Offset. The slider maps (Value*100 - 50)/10, so 0.25 gives
                        // -2.5 s and 0.5 gives 0. The loop selects the last line whose Time is at
                        // or before that target.
                        double time = d + (trcOffset.Value * 100 - 50) / 10 + l.Offset;
                        for (int i = l.Words.Count - 1; i >= 0; i--)
                        {
                            if (l.Words[i].Time <= time)
                            {
                                // Scanning from the end finds the latest line already reached, and
                                // the break keeps earlier lines from overriding it; before the
                                // first line's time nothing is selected.
                                lrcView.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                #endregion
                // Same cancellation pattern as bgwPlayer_DoWork, checked every 100 ms.
                Thread.Sleep(100);if (bgwLrc.CancellationPending) { return; }
            }
        }
        private void lrcView_MouseDown(object sender, MouseEventArgs e)
        {
            // A left click seeks the player to the time of the clicked lyric line; other buttons
            // do nothing.
            if (e.Button == MouseButtons.Left)
            {
                lock (this)
                {
                    LrcWord w = lrcView.SelectedItem as LrcWord;
                    // Items that are not LrcWord, such as the designer's sample items, give null
                    // and cause no seek.
                    if (w != null) player.Ctlcontrols.currentPosition = w.Time;
                }
            }
            else
            {
            }
        }
        private void FrmMain_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (chkBlur.Checked)
            {
                // The blurred image must not raise this handler again.
                BackgroundImageChanged -= FrmMain_BackgroundImageChanged;
                BackgroundImage = Tools.GaussianBlur(BackgroundImage,Blur);
                BackgroundImageChanged += FrmMain_BackgroundImageChanged;
            }
        }
        /// <summary>
        /// Applies the blur again to the image already shown, so each click blurs further; it has
        /// no effect while the blur box is unchecked.
        /// </summary>
        private void trcBlur_Click(object sender, EventArgs e)
        {
            if (chkBlur.Checked)
            {
                BackgroundImage = Tools.GaussianBlur(BackgroundImage, Blur);
            }
        }
        private void btnOpenPath_Click(object sender, EventArgs e)
        {
            // The folder is quoted so a path with spaces reaches explorer as one argument; both
            // 打开下载目录 menu items also use this handler.
            Process.Start("explorer.exe", "\"" + txtPath.Text + "\"");
        }
        private void lstGedan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Opens the playlist menu at the cursor position within the list.
                menuGedan.Show(lstGedan, e.Location);
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the current song's data, then assigns it to itself so the setter redraws
            // labels and art and reloads the URL only if it changed.
            if (CurrentSong == null) return;
            CurrentSong.GetData();
            CurrentSong = CurrentSong;
        }
        #endregion
        #region 文件块
        private void 下载ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // A click while a download is running is dropped without a message.
            if (!bgwDown.IsBusy)
                bgwDown.RunWorkerAsync(lstGedan);
        }
        private void 批量下载ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Collects every song of every parsed playlist, in list order, for the batch download
            // window.
            List<Song> songs = new List<Song>();
            foreach (MyListBoxItem lst in lstGedan.Items)
            {
                foreach (Song item in lst.SubItems)
                {
                    songs.Add(item);
                }
            }
            FrmMultiDown frm = new FrmMultiDown(songs);
            frm.Show();
        }
        private void btnSearchList_Click(object sender, EventArgs e)
        {
            // Ignores the click while a parse is running or when the id box is blank.
            if (bgwSearchList.IsBusy || txtId.Text.Trim() == "") return;
            bgwSearchList.RunWorkerAsync();
        }
        private void picAlbum_MouseUp(object sender, MouseEventArgs e)
        {
            // Left click replaces the shown album picture from a file; any other button saves the
            // current picture as JPEG.
            if (e.Button == MouseButtons.Left)
            {
                if (open.ShowDialog() == DialogResult.OK)
                {
                    picAlbum.Image = Image.FromFile(open.FileName);
                }
            }
            else
            {
                if (picAlbum.Image == null) return;
                if (savePic.ShowDialog() == DialogResult.OK)
                {
                    picAlbum.Image.Save(savePic.FileName,ImageFormat.Jpeg);
                }
            }
        }
        private void lstSong_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Opens the search result menu at the cursor position within the list.
                menuSong.Show(lstSong,e.Location);
            }
        }
        private void lstSong_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!IsBusy)
            {
                pn = 1;
                // The list that was double-clicked is passed on, so this handler serves both
                // lstSong and lstGedan.
                bgwPlay.RunWorkerAsync(sender);
            }
            else
            {
                MessageBox.Show(this, "当前有任务正在进行中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void 下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Downloads the song selected in the search results; a second request while one runs
            // is ignored.
            if (!bgwDown.IsBusy)
                bgwDown.RunWorkerAsync(lstSong);
        }
        /// <summary>
        /// Shared by all six source items of the 批量下载 submenu; the clicked item's text picks which
        /// group is collected.
        /// </summary>
        private void 批量下载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int ls = 0;
            List<Song> songs = new List<Song>();
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The text must match the designer captions exactly; an unknown caption leaves ls at 0
            // and so collects the first group.
            switch (item.Text)
            {
                case "网易云音乐":
                    ls = 0;
                    break;
                case "酷我音乐":
                    ls = 1;
                    break;
                case "酷狗音乐":
                    ls = 2;
                    break;
                case "QQ音乐":
                    ls = 3;
                    break;
                case "虾米音乐":
                    ls = 4;
                    break;
                // 全部 gathers every group; the if below adds a single group for every other
                // caption.
                case "全部":
                    foreach (MyListBoxItem lst in lstSong.Items)
                    {
                        foreach (Song s in lst.SubItems)
                        {
                            songs.Add(s);
                        }
                    }
                    break;
            }
            if (item.Text != "全部")
            {
                foreach (Song item1 in lstSong.Items[ls].SubItems)
                {
                    songs.Add(item1);
                }
            }
            FrmMultiDown frm = new FrmMultiDown(songs);
            frm.Show();
        }
        private void btnMultiDownloader_Click(object sender, EventArgs e)
        {
            // Opens the batch downloader with no songs given.
            new FrmMultiDown().Show();
        }
        private void 搜索艺术家ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Song s = (Song)lstSong.SelectSubItem;
            if (s == null) { status.Text = "您未选择任何歌曲"; return; }
            // The artist is copied into the search box so that 加载更多 later pages through the same
            // artist.
            txtWord.Text = s.Artist;
            if (!IsBusy)
            {
                pn = 1;
                bgwSearch.RunWorkerAsync(new SearchArgs(s.Artist, pn, true));
                tabMenu.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show(this, "当前有任务正在进行中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void 加载更多ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IsBusy)
            {
                // The page rises before the search; cls false keeps the results already shown and
                // adds the new page to them.
                pn++;
                bgwSearch.RunWorkerAsync(new SearchArgs(txtWord.Text.Trim(), pn, false));
            }
            else
            {
                MessageBox.Show(this, "当前有任务正在进行中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region 界面
        private void SetDesign()
        {
            try
            {
                // Opens on the 正在播放 tab.
                tabMenu.SelectedIndex = 1;
                // Alpha 10 of 255 gives the player bar a faint white tint over the background
                // image.
                this.panPlayer.BackColor = Color.FromArgb(10, Color.White);
                this.lstSong.SubItemMouseOnColor = Color.FromArgb(70, Color.Black);
                this.lstSong.ItemMouseOnColor = Color.FromArgb(70, Color.Black);
                this.lstSong.SubItemSelectColor = Color.FromArgb(70, Color.Green);
                this.lstGedan.SubItemMouseOnColor = Color.FromArgb(70, Color.Black);
                this.lstGedan.ItemMouseOnColor = Color.FromArgb(70, Color.Black);
                this.lstGedan.SubItemSelectColor = Color.FromArgb(70, Color.Green);
                // Copying into a new Bitmap and disposing the loaded image releases res\Back.png,
                // which btnSkin_Click later overwrites. A missing file is ignored and the
                // designer's plain background stays.
                using (Image back = Image.FromFile("res\\Back.png")) this.BackgroundImage = new Bitmap(back);
            }
            catch (Exception)
            {
            }
        }
        private void panTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the mouse and sending WM_SYSCOMMAND (0x112) with the move-by-caption
            // command (0xF012) lets the title bar, info label and player bar drag this borderless
            // window.
            Tools.ReleaseCapture();
            Tools.SendMessage(this.Handle, 0x112, 0xF012, 0);
        }
        private void btnMini_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void trcOpacity_Click(object sender, EventArgs e)
        {
            // Slider value maps straight to window opacity, 0 to 1; the designer default 0.9
            // matches the form's initial Opacity.
            Opacity = trcOpacity.Value;
        }
        private void notify_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the window from the tray icon; the 显示主界面 menu item below does the same.
            WindowState = FormWindowState.Normal;
        }
        private void 显示主界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }
        private void Msg(string title, string msg)
        {
            // Balloon shows for 3 seconds, as requested by the call.
            notify.ShowBalloonTip(3000, title, msg, ToolTipIcon.Info);
        }
        /// <summary>
        /// 疫情数据接口
        /// </summary>
        public const string covidApi = "http://epidemic.example/api/summary";
        /// <summary>
        /// 获取疫情数据并以气泡显示
        /// </summary>
        private void LoadMessage()
        {
            try
            {
                // Each figure is cut out of the reply text between its JSON key and the next
                // comma; the update time ends at the next quote.
                string t = Tools.Get(covidApi);
                // The balloon is shown from the window's thread.
                Invoke((MethodInvoker)(() => Msg("疫情动态 " + Tools.GetMiddleText(t, "updateTime\":\"", "\""), $"确诊:{Tools.GetMiddleText(t, "confirmed\":", ",")}\n疑似:{Tools.GetMiddleText(t, "suspected\":", ",")}\n治愈:{Tools.GetMiddleText(t, "cured\":", ",")}\n死亡:{Tools.GetMiddleText(t, "dead\":", ",")}")));
            }
            catch (Exception ex)
            {
                // Errors go to the status bar; no balloon is shown.
                Status = ex.Message;
            }
        }
        private void btnSkin_Click(object sender, EventArgs e)
        {
            try
            {
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // The picture is saved as res\Back.png, the file SetDesign loads, so the
                    // chosen background is restored on the next start.
                    BackgroundImage = Image.FromFile(open.FileName);
                    BackgroundImage.Save("res\\Back.png", ImageFormat.Png);
                    status.Text = "背景更换成功";
                }
            }
            catch (Exception ex)
            {
                status.Text = ex.Message;
            }
        }
        private void chkTop_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = chkTop.Checked;
        }
        private void bgwCOVID19_DoWork(object sender, DoWorkEventArgs e)
        {
            IsBusy = true;
            // LoadMessage calls Invoke to show the balloon, so this worker waits for the window's
            // thread before hiding the loading indicator.
            LoadMessage();
            IsBusy = false;
        }
        private void btnColor_Click(object sender, EventArgs e)
        {
            if (color.ShowDialog(this) == DialogResult.OK)
            {
                // Only a confirmed pick changes the colour; cancelling keeps the current one.
                MainColor = color.Color;
            }
        }
        private void picSong_Click(object sender, EventArgs e)
        {
            // Clicking the small cover in the player bar opens the 正在播放 tab.
            tabMenu.SelectedIndex = 1;
        }
        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {
        }
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole application from the tray menu; the close button closes this form
            // instead.
            Application.Exit();
        }
        private void btnCOVID19_Click(object sender, EventArgs e)
        {
            // A click while the update is running is ignored.
            if (!bgwCOVID19.IsBusy)
                bgwCOVID19.RunWorkerAsync();
        }
        private void btnRefreshControl_Click(object sender, EventArgs e)
        {
            // Forces the lyric list to repaint right away.
            lrcView.Refresh();
            lrcView.Update();
            lrcView.Invalidate();
        }
        private void btnPre_Click(object sender, EventArgs e)
        {
            // Previous and next act on the player's own playlist, not on the song lists in this
            // window.
            player.Ctlcontrols.previous();
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            player.Ctlcontrols.next();
        }
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes every parsed playlist from the list; list.txt is not changed, so they load
            // again at the next start.
            lstGedan.Items.Clear();
        }
        #endregion
    }
}
