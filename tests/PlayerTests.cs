/*
 * Drives the main window through its private handlers on the window's own thread, using the one
 * shared window the fixture started. State such as the current song, the playlists and the working
 * folder carries over between tests. Each test gets a fresh download folder written into txtPath.
 * The Search, Select and Play helpers fire a handler and then wait through Idle until the window's
 * workers finish. AnswerDialog and WithDialog press OK on a modal dialog from another thread while
 * a handler waits on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using DMSkin.Controls;
using LayeredSkin.Controls;
using Music;
using taltavo;
using Xunit;

/// <summary>
/// The main window, driven through its handlers against the replacement server.
/// </summary>
[Collection("player")]
public class PlayerTests
{
    private readonly PlayerFixture p;
    private readonly FrmMain form;
    private readonly MyListBox lstSong, lstGedan;
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder.
    /// </summary>
    private readonly string downloads;

    public PlayerTests(PlayerFixture fixture)
    {
        p = fixture;
        form = p.Form;
        lstSong = p.Get<MyListBox>("lstSong");
        lstGedan = p.Get<MyListBox>("lstGedan");
        downloads = Path.Combine(Path.GetTempPath(), "taltavo-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(downloads);
        // Set through Ui so the text box changes on the window's thread.
        p.Ui(() => p.Get<TextBox>("txtPath").Text = downloads);
    }

    /// <summary>
    /// Names of the songs in one result group of the song list; the tests below use groups 0 to 4.
    /// </summary>
    private string[] Names(int group) => lstSong.Items[group].SubItems.Cast<Song>().Select(s => s.Name).ToArray();

    private void Search(string word)
    {
        p.Ui(() => p.Get<TextBox>("txtWord").Text = word);
        p.Call("btnSearch_Click");
        p.Idle();
    }

    private Song Select(MyListBox list, int group, string name)
    {
        // Setting SelectSubItem stands for clicking the row; the song is returned for later
        // checks.
        Song s = list.Items[group].SubItems.Cast<Song>().First(x => x.Name == name);
        list.SelectSubItem = s;
        return s;
    }

    private void Play(MyListBox list)
    {
        // A left double-click with the list as sender, so the same handler plays from lstSong or
        // lstGedan.
        p.Call("lstSong_MouseDoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
        p.Idle();
    }

    [Fact]
    public void StartUpSetsTheStartSongAndLoadsSavedPlaylists()
    {
        Assert.Equal("30051507", ((Song)p.StartUp[0]).Id);
        // The info label holds artist, name and album on three lines.
        Assert.Equal("忍\n永遠(とわ)\nアストラエアの白き永遠 オリジナルサウンドトラック プラス", p.StartUp[1]);
        Assert.Equal("忍 - 永遠(とわ) taltavo", p.StartUp[2]);
        Assert.EndsWith("/media/netease/30051507.mp3", (string)p.StartUp[3]);
        Assert.Equal(120, ((Image)p.StartUp[4]).Width);
        // Playlists read as name:count, so list.txt's playlist loads as 林晓作品 with 2 songs.
        Assert.Equal("林晓作品:2", p.StartUp[5]);
        Assert.Equal("世界上最遥远的距离不是天涯海角,\n而是我站在你面前,却看不见你的容颜.", p.StartUp[6]);
    }

    [Fact]
    public void SearchFillsTheFiveGroupsAndHandlesEmptyWordsAndPlaylistIds()
    {
        Search("林晓");
        Assert.Equal("搜索完毕", form.Status);
        Assert.Equal(new[] { "夜空的歌", "晨光" }, Names(0));
        Assert.Equal(new[] { "夜空的歌", "晨光" }, Names(1));
        Assert.Equal(new[] { "夜空的歌" }, Names(2));
        Assert.Equal(new[] { "夜空的歌", "晨光" }, Names(3));
        Assert.Equal(new[] { "夜空的歌", "晨光" }, Names(4));

        p.Ui(() => p.Get<TextBox>("txtWord").Text = "   ");
        // A whitespace word sent with Enter only sets the status.
        p.Call("txtWord_KeyDown", null, new KeyEventArgs(Keys.Return));
        p.Idle();
        Assert.Equal("请输入关键字", form.Status);

        // A numeric word is read as a playlist id: its 3 songs fill group 0, and group 1 is left
        // empty.
        Search("2829896389");
        Assert.Equal("歌单解析完毕,共有3首歌", form.Status);
        Assert.Equal(new[] { "永遠(とわ)", "夜空的歌", "晨光" }, Names(0));
        Assert.Empty(Names(1));
    }

    [Fact]
    public void LoadMoreAppendsTheNextPage()
    {
        Search("练习曲");
        Assert.Equal(30, Names(0).Length);
        p.Call("加载更多ToolStripMenuItem_Click");
        p.Idle();
        // Page 1 gives 30 songs, and the next page appends 10 more rather than replacing them.
        Assert.Equal(40, Names(0).Length);
        Assert.Equal("练习曲 40", Names(0).Last());
    }

    [Fact]
    public void SearchArtistSearchesTheSelectedSongsArtist()
    {
        Search("远方");
        Select(lstSong, 0, "远方 Remix");
        p.Call("搜索艺术家ToolStripMenuItem_Click");
        p.Idle();
        // The selected song's artist replaces the word before the search runs.
        Assert.Equal("Sky Band", p.Get<TextBox>("txtWord").Text);
        Assert.Equal("搜索完毕", form.Status);
        Assert.Equal(new[] { "远方 Remix" }, Names(3));

        lstSong.SelectSubItem = null;
        p.Call("搜索艺术家ToolStripMenuItem_Click");
        // With nothing selected, no search starts, so there is no Idle wait.
        Assert.Equal("您未选择任何歌曲", form.Status);
    }

    [Fact]
    public void PlayMakesTheSongCurrentAndSavesItWhenAsked()
    {
        Search("夜空");
        Select(lstSong, 3, "夜空的歌");
        // Checked only around this one play, so only this song is saved.
        p.Ui(() => p.Get<CheckBox>("chkPlayDown").Checked = true);
        Play(lstSong);
        p.Ui(() => p.Get<CheckBox>("chkPlayDown").Checked = false);
        Song s = form.CurrentSong;
        Assert.IsType<QQ>(s);
        Assert.Equal("m4a", s.Format);
        Assert.Equal(s.Url, p.Get<AxWMPLib.AxWindowsMediaPlayer>("player").URL);
        Assert.Equal("林晓\n夜空的歌\n夜空", p.Get<Label>("lblInfo").Text);
        // One lyric view row per lyric line, 4 here.
        Assert.Equal(4, p.Get<SkinListBox>("lrcView").Items.Count);
        // The save runs in the background, so the test waits for the file.
        Assert.True(PlayerFixture.WaitFor(() => File.Exists(Path.Combine(downloads, "林晓 - 夜空的歌.m4a"))));

        Select(lstSong, 1, "夜空的歌");
        Play(lstSong);
        Assert.IsType<Kuwo>(form.CurrentSong);
        Assert.EndsWith("/media/kuwo/186001.mp3", p.Get<AxWMPLib.AxWindowsMediaPlayer>("player").URL);

        lstSong.SelectSubItem = null;
        Play(lstSong);
        Assert.Equal("您未选择任何歌曲", form.Status);
    }

    [Fact]
    public void LyricsFollowThePlayingPositionAndAClickSeeks()
    {
        Search("夜空");
        Select(lstSong, 0, "夜空的歌");
        Play(lstSong);
        var player = p.Get<AxWMPLib.AxWindowsMediaPlayer>("player");
        var lrcView = p.Get<SkinListBox>("lrcView");
        // 10 s less the slider's 2.5 s: the line sung at 7.5 s is the second (4 s), not the third (9.5 s).
        p.Ui(() => player.Ctlcontrols.currentPosition = 10);
        // Lyric rows follow the player on a timer, so the test waits up to 5 s.
        Assert.True(PlayerFixture.WaitFor(() => lrcView.SelectedIndex == 1, 5));
        p.Ui(() => p.Get<LayeredTrackBar>("trcOffset").Value = 0.5);
        // At 0.5 the slider's shift leaves the time between 9.5 and 15 s, which selects the third
        // line.
        Assert.True(PlayerFixture.WaitFor(() => lrcView.SelectedIndex == 2, 5));
        // Puts the slider back to 0.25 for later tests on the shared window.
        p.Ui(() => p.Get<LayeredTrackBar>("trcOffset").Value = 0.25);

        // Pausing keeps the position still while row 1, the 4 s line, is selected.
        p.Ui(() => { player.Ctlcontrols.pause(); lrcView.SelectedIndex = 1; });
        p.Call("lrcView_MouseDown", lrcView, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        // The click seeks to that line's time, compared to 1 decimal place.
        Assert.Equal(4, player.Ctlcontrols.currentPosition, 1);
    }

    [Fact]
    public void PlaybackControlsActOnThePlayer()
    {
        var player = p.Get<AxWMPLib.AxWindowsMediaPlayer>("player");
        var btnPause = p.Get<Button>("btnPause");
        p.Call("btnPause_Click");
        // The button toggles between paused and playing.
        Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, player.playState);
        p.Call("btnPause_Click");
        Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);

        var trcVol = p.Get<LayeredTrackBar>("trcVol");
        p.Ui(() => trcVol.Value = 0.3);
        p.Call("trcVol_Click", trcVol);
        // Slider value 0.3 becomes volume 30.
        Assert.Equal(30, player.settings.volume);

        var trcDur = p.Get<LayeredTrackBar>("trcDur");
        p.Ui(() => trcDur.Value = 0.5);
        p.Call("trcDur_MouseDown", trcDur, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        // Half the slider seeks to half the duration, compared to whole seconds.
        Assert.Equal(player.currentMedia.duration / 2, player.Ctlcontrols.currentPosition, 0);
        // Slider and duration label are refreshed on a timer, so both are awaited.
        Assert.True(PlayerFixture.WaitFor(() => trcDur.Value >= 0.5 && p.Get<Label>("lblDuration").Text.EndsWith("/" + player.currentMedia.durationString), 5));

        p.Call("btnPre_Click");
        // Previous returns to the start.
        Assert.True(player.Ctlcontrols.currentPosition < 1);
        p.Call("btnNext_Click");
        // Next puts the position at the end, and the player stops on a later timer tick.
        Assert.True(PlayerFixture.WaitFor(() => player.playState == WMPLib.WMPPlayState.wmppsStopped, 5));
        p.Call("btnPause_Click");
        // Playing from the end restarts from position 0.
        Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);
    }

    [Fact]
    public void DownloadSavesTheSongWithItsLyricAndCover()
    {
        Search("晨光");
        Select(lstSong, 4, "晨光");
        // A second click while the first download runs is ignored.
        Exception twice = Record.Exception(() => p.Ui(() => { p.Call("下载ToolStripMenuItem_Click"); p.Call("下载ToolStripMenuItem_Click"); }));
        p.Idle();
        Assert.Null(twice);
        string path = Path.Combine(downloads, "林晓 - 晨光");
        // 1,920,000 bytes rounded down to 4604 × 417 = 1,919,868.
        Assert.True(PlayerFixture.WaitFor(() => File.Exists(path + ".mp3") && new FileInfo(path + ".mp3").Length == 120 * 16000 / 417 * 417));
        Assert.Equal(3, Lyric.Parse(File.ReadAllText(path + ".lrc")).Words.Count);
        Assert.Equal(120, Image.FromFile(path + ".jpg").Width);
    }

    private FrmMultiDown OpenedDownloader()
    {
        FrmMultiDown frm = null;
        // The newest open downloader, waited for up to 5 s.
        Assert.True(PlayerFixture.WaitFor(() => (frm = Application.OpenForms.OfType<FrmMultiDown>().LastOrDefault()) != null, 5));
        return frm;
    }

    private void DownloadAll(FrmMultiDown frm, params string[] states)
    {
        var list = frm.Controls.OfType<ListView>().Single();
        // One expected state per row.
        Assert.Equal(states.Length, list.Items.Count);
        p.Ui(() => frm.Controls.OfType<Button>().Single(b => b.Text == "下载").PerformClick());
        // Waits until no row still reads 等待下载 or 正在下载.
        Assert.True(PlayerFixture.WaitFor(() => list.Items.Cast<ListViewItem>().All(i => i.SubItems[1].Text != "等待下载" && i.SubItems[1].Text != "正在下载")));
        Assert.Equal(states, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        p.Ui(() => frm.Close());
    }

    [Fact]
    public void BatchDownloadOpensTheDownloaderWithTheGroupsSongs()
    {
        Search("林晓");
        // The sender menu item picks which group's songs go to the downloader.
        p.Call("批量下载ToolStripMenuItem_Click", p.Get<ToolStripMenuItem>("酷我音乐ToolStripMenuItem"));
        FrmMultiDown frm = OpenedDownloader();
        Assert.Equal(new[] { "林晓 - 夜空的歌", "林晓 - 晨光" }, frm.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text));
        DownloadAll(frm, "下载完成", "下载完成");
        // The downloader saves into the working folder, which is the build folder.
        Assert.True(File.Exists("林晓 - 晨光.mp3"));

        p.Call("批量下载ToolStripMenuItem_Click", p.Get<ToolStripMenuItem>("全部ToolStripMenuItem"));
        frm = OpenedDownloader();
        // The 全部 item takes every group: 2 + 2 + 1 + 2 + 2 = 9 songs after searching 林晓.
        Assert.Equal(9, frm.Controls.OfType<ListView>().Single().Items.Count);
        p.Ui(() => frm.Close());

        p.Call("批量下载ToolStripMenuItem1_Click");
        frm = OpenedDownloader();
        // Every song of every playlist is handed over.
        Assert.Equal(lstGedan.Items.Sum(l => l.SubItems.Count), frm.Controls.OfType<ListView>().Single().Items.Count);
        p.Ui(() => frm.Close());
    }

    [Fact]
    public void PlaylistDownloaderTakesANeteasePlaylistId()
    {
        p.Call("btnMultiDownloader_Click");
        FrmMultiDown frm = OpenedDownloader();
        Assert.Empty(frm.Controls.OfType<ListView>().Single().Items);
        Panel top = frm.Controls.OfType<Panel>().Single();
        p.Ui(() => { top.Controls.OfType<TextBox>().Single().Text = "19723756"; top.Controls.OfType<Button>().Single().PerformClick(); });
        // The playlist's second song has no media, so its row shows the 404 message.
        DownloadAll(frm, "下载完成", "The remote server returned an error: (404) Not Found.");
        Assert.True(File.Exists("林晓 - 夜空的歌.mp3"));
    }

    [Fact]
    public void ImportAddsNeteaseAndKaraokeListsAndReportsFailures()
    {
        var txtId = p.Get<TextBox>("txtId");
        int before = lstGedan.Items.Count;
        p.Ui(() => txtId.Text = " ");
        p.Call("btnSearchList_Click");
        p.Idle();
        // A whitespace id adds no playlist.
        Assert.Equal(before, lstGedan.Items.Count);

        p.Ui(() => txtId.Text = "2829896389");
        p.Call("btnSearchList_Click");
        p.Idle();
        Assert.Equal("精选歌单", lstGedan.Items.Last().Text);
        Assert.Equal(3, lstGedan.Items.Last().SubItems.Count);

        p.Ui(() => { p.Get<RadioButton>("rdoWesing").Checked = true; txtId.Text = "64999a872d2a3f8c"; });
        p.Call("btnSearchList_Click");
        p.Idle();
        Assert.Equal("小鱼", lstGedan.Items.Last().Text);
        Assert.Equal(10, lstGedan.Items.Last().SubItems.Count);

        p.Ui(() => { p.Get<RadioButton>("rdoWy").Checked = true; txtId.Text = "1"; });
        // The error box blocks the handler, so the answering task starts before the click.
        var failure = AnswerDialog("歌单解析失败");
        p.Call("btnSearchList_Click");
        failure.Wait();
        p.Idle();

        Select(lstGedan, lstGedan.Items.Count - 1, "永遠");
        Play(lstGedan);
        // The song chosen from the last imported list plays as video, its format mp4.
        Assert.Equal("mp4", form.CurrentSong.Format);
    }

    [Fact]
    public void ClearEmptiesThePlaylists()
    {
        p.Ui(() => p.Get<TextBox>("txtId").Text = "19723756");
        p.Call("btnSearchList_Click");
        p.Idle();
        p.Call("清空ToolStripMenuItem_Click");
        // Every playlist goes, not only the one just imported.
        Assert.Empty(lstGedan.Items);
    }

    [Fact]
    public void RefreshKeepsTheCurrentSongPlaying()
    {
        Song s = form.CurrentSong;
        var player = p.Get<AxWMPLib.AxWindowsMediaPlayer>("player");
        p.Ui(() => player.Ctlcontrols.currentPosition = 30);
        p.Call("btnRefresh_Click");
        Assert.Same(s, form.CurrentSong);
        // Refresh keeps the same song object and does not rewind it.
        Assert.True(player.Ctlcontrols.currentPosition >= 30);
        Assert.NotNull(p.Get<PictureBox>("picAlbum").Image);

        // A window started without a network has no current song to refresh.
        p.Ui(() => { using (FrmMain offline = new FrmMain()) p.Call("btnRefresh_Click", on: offline); });
    }

    [Fact]
    public void AppearanceSlidersAndOptionsChangeTheWindow()
    {
        var trcBlur = p.Get<LayeredTrackBar>("trcBlur");
        // A 40×20 image, black on the left half and white on the right.
        p.Ui(() => { form.BackgroundImage = new Bitmap(40, 20); using (Graphics g = Graphics.FromImage(form.BackgroundImage)) { g.Clear(Color.White); g.FillRectangle(Brushes.Black, 0, 0, 20, 20); } });
        p.Ui(() => { p.Get<CheckBox>("chkBlur").Checked = true; trcBlur.Value = 0.03; });
        p.Call("trcBlur_Click", trcBlur);
        p.Ui(() => p.Get<CheckBox>("chkBlur").Checked = false);
        Color edge = ((Bitmap)form.BackgroundImage).GetPixel(20, 10);
        // Blur mixes the two halves at the boundary pixel (20, 10), so its red lies between 60 and
        // 200 instead of 0 or 255.
        Assert.InRange(edge.R, 60, 200);

        var trcOpacity = p.Get<LayeredTrackBar>("trcOpacity");
        p.Ui(() => trcOpacity.Value = 0.6);
        p.Call("trcOpacity_Click", trcOpacity);
        // Opacity follows the slider, compared to 1 decimal place.
        Assert.Equal(0.6, form.Opacity, 1);

        p.Ui(() => p.Get<CheckBox>("chkTop").Checked = true);
        Assert.True(form.TopMost);
        p.Ui(() => p.Get<CheckBox>("chkTop").Checked = false);

        p.Ui(() => p.Get<CheckBox>("chkSingerPic").Checked = true);
        Search("林晓");
        Select(lstSong, 1, "晨光");
        Play(lstSong);
        p.Ui(() => p.Get<CheckBox>("chkSingerPic").Checked = false);
        // With singer pictures on, playing a song replaces the background with a 1920×1080 image.
        Assert.Equal(new Size(1920, 1080), form.BackgroundImage.Size);
    }

    /// <summary>Presses OK on the next dialog the window opens, from another thread while it waits.</summary>
    private System.Threading.Tasks.Task AnswerDialog(string title = null)
    {
        // Forms open before the click, so the dialog is the first new visible one.
        var before = Application.OpenForms.Cast<Form>().ToList();
        return System.Threading.Tasks.Task.Run(() =>
        {
            Form dialog = null;
            Assert.True(PlayerFixture.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible)) != null, 10));
            System.Threading.Thread.Sleep(300);
            if (title != null) Assert.Equal(title, dialog.Text);
            Func<Control, Button> ok = null;
            // ok is declared first so the lambda can call itself while it searches nested controls
            // for a button labelled OK.
            ok = c => c.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK") ?? c.Controls.Cast<Control>().Select(ok).FirstOrDefault(b => b != null);
            // The click is posted to the dialog's thread, using AcceptButton when one is set.
            dialog.BeginInvoke((MethodInvoker)(() => ((Button)dialog.AcceptButton ?? ok(dialog)).PerformClick()));
        });
    }

    private void WithDialog(string handler, MouseButtons button = MouseButtons.Left)
    {
        var answer = AnswerDialog();
        p.Call(handler, null, new MouseEventArgs(button, 1, 0, 0, 0));
        // The answer task started before the handler, because the handler only returns once the
        // dialog closes.
        answer.Wait();
    }

    [Fact]
    public void CoverLoadsAnImageFileAndSavesAsJpeg()
    {
        string file = Path.Combine(downloads, "cover.png");
        new Bitmap(30, 20).Save(file, System.Drawing.Imaging.ImageFormat.Png);
        // The preset file name is what OK accepts.
        p.Get<OpenFileDialog>("open").FileName = file;
        WithDialog("picAlbum_MouseUp");
        Assert.Equal(new Size(30, 20), p.Get<PictureBox>("picAlbum").Image.Size);

        string saved = Path.Combine(downloads, "saved.jpg");
        p.Get<SaveFileDialog>("savePic").FileName = saved;
        // The right button opens the save dialog instead of the open one.
        WithDialog("picAlbum_MouseUp", MouseButtons.Right);
        Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, Image.FromFile(saved).RawFormat.Guid);
    }

    [Fact]
    public void BackgroundAndTextColourComeFromTheDialogs()
    {
        string file = Path.Combine(downloads, "back.png");
        new Bitmap(64, 48).Save(file, System.Drawing.Imaging.ImageFormat.Png);
        p.Get<OpenFileDialog>("open").FileName = file;
        WithDialog("btnSkin_Click");
        Assert.Equal("背景更换成功", form.Status);
        Assert.Equal(new Size(64, 48), form.BackgroundImage.Size);
        FrmMain next = null;
        p.Ui(() => next = new FrmMain());
        // A new window shows the same background, so the choice is kept between windows.
        Assert.Equal(new Size(64, 48), next.BackgroundImage.Size);
        p.Ui(() => next.Dispose());
        // Image.Save is not mapped by MONO_IOMAP: the file is named "res\Back.png" here, as FromFile reads it.
        System.Diagnostics.Process.Start("rm", "'res\\Back.png'").WaitForExit();

        p.Get<ColorDialog>("color").Color = Color.Red;
        WithDialog("btnColor_Click");
        Assert.Equal(Color.Red.ToArgb(), form.ForeColor.ToArgb());
        Assert.Equal(Color.Red.ToArgb(), lstSong.ForeColor.ToArgb());
        // Resets both colours for later tests.
        p.Ui(() => { form.ForeColor = lstSong.ForeColor = Color.Black; });
    }

    [Fact]
    public void WindowButtonsAndTrayRestore()
    {
        p.Call("panTop_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        // Without a window manager (plain Xvfb) the window does not stay minimised.
        p.Call("btnMini_Click");
        p.Call("notify_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        // Double-clicking the tray icon brings the window back to normal.
        Assert.Equal(FormWindowState.Normal, form.WindowState);
        p.Call("picSong_Click");
        Assert.Equal(1, p.Get<SkinTabControl>("tabMenu").SelectedIndex);
        p.Call("btnRefreshControl_Click");
    }

    [Fact]
    public void EpidemicFiguresComeFromTheService()
    {
        p.Call("btnCOVID19_Click");
        Form balloon = null;
        Assert.True(PlayerFixture.WaitFor(() => (balloon = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "BalloonWindow" && f.Text.StartsWith("确诊"))) != null, 10));
        // The balloon lists confirmed, suspected, cured and deaths, one per line.
        Assert.Equal("确诊:90314\n疑似:12\n治愈:85236\n死亡:4717", balloon.Text);
    }

    [Fact]
    public void OpenFolderRunsExplorer()
    {
        // Passes when the handler returns without an exception on the window's thread.
        p.Call("btnOpenPath_Click");
    }

    [Fact]
    public void WordRainFallsOnTheMorePage()
    {
        var rain = p.Get<SkinTabPage>("更多功能").Controls.OfType<taltavo.Controls.MetroWordRain>().Single();
        Assert.Equal(DockStyle.Fill, rain.Dock);
        // Renders the control to a bitmap on the window's thread.
        Func<Bitmap> frame = () => { var b = new Bitmap(rain.Width, rain.Height); p.Ui(() => rain.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size))); return b; };
        Bitmap first = frame();
        System.Threading.Thread.Sleep(500);
        Bitmap second = frame();
        bool moved = false;
        // Frames 500 ms apart, about six 80 ms ticks, sampled every fourth pixel until one
        // differs.
        for (int x = 0; x < first.Width && !moved; x += 4)
            for (int y = 0; y < first.Height && !moved; y += 4)
                moved = first.GetPixel(x, y) != second.GetPixel(x, y);
        Assert.True(moved);
    }
}
