/*
 * Tests the Music library against the services' replies. It covers parsing and loading data for
 * each source, songs whose links are dead, the order in which ReSearch tries other sources,
 * downloads in process and through DownLoadAsync, and song lists from Netease and the karaoke
 * service. It also covers lyric parsing and saving, and song equality, similarity and file names.
 * Search fetches one reply and cuts it into records between two markers. Folder gives each test
 * its own empty directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Music;
using ToolBox;
using Xunit;

/// <summary>
/// The song library: each source on its service's reply, re-search, downloads, song lists, lyrics.
/// </summary>
public class MusicTests
{
    private static T[] Search<T>(string api, string word, Func<string, T> make, string left = "{\"", string right = "},")
    {
        // An api with a {1} slot takes page 1 as {0} and the word as {1}; otherwise the word fills
        // {0}.
        string src = api.Contains("{1}") ? Tools.Get(string.Format(api, 1, word)) : Tools.Get(string.Format(api, word));
        // Each piece of text between left and right becomes one record, built by make.
        return Tools.GetMiddleTextMultiple(src, left, right).Select(make).ToArray();
    }

    private static string Folder()
    {
        string path = Path.Combine(Path.GetTempPath(), "music-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    [Fact]
    public void EachSourceParsesItsRecordAndLoadsItsData()
    {
        Netease n = Search(Netease.api, "永遠", i => new Netease(i)).Single();
        Assert.Equal(new[] { "30051507", "忍", "永遠(とわ)", "アストラエアの白き永遠 オリジナルサウンドトラック プラス" }, new[] { n.Id, n.Artist, n.Name, n.Album });
        Assert.True(n.GetData());
        Assert.Equal("http://media.example/media/netease/30051507.mp3", n.Url);
        Assert.Equal(120, n.Pic.Width);
        Assert.Equal(0.5, n.Lrc.Offset);
        Assert.Equal(9, n.Lrc.Words.Count);

        // Kugou and QQ have no link for this song on the shared API and fall back to their own.
        Kugou k = Search(Kugou.api, "夜空", i => new Kugou(i)).Single();
        Assert.True(k.GetData());
        Assert.Equal("http://media.example/media/kugou/" + k.Id + ".mp3", k.Url);
        Assert.NotNull(k.Pic);
        QQ q = Search(QQ.api, "夜空", i => new QQ(i)).Single();
        Assert.True(q.GetData());
        Assert.Equal("m4a", q.Format);
        Assert.Equal("http://media.example/media/tencent/qq186001.m4a", q.Url);

        Xiami x = Search(Xiami.api, "Sky", i => new Xiami(i)).SingleOrDefault();
        // No record comes back for "Sky", so SingleOrDefault gives null.
        Assert.Null(x);
        x = Search(Xiami.api, "晨光", i => new Xiami(i)).Single();
        Assert.Equal("186002", x.Id);
        Assert.True(x.GetData() && x.Loaded);
        Assert.Equal(3, x.Lrc.Words.Count);

        Baidu b = Search(Baidu.api, "夜空", i => new Baidu(i)).Single();
        Assert.Equal("bd186001", b.Id);
        Assert.True(b.GetData());
        // For Baidu, GetData returns true while Loaded stays false.
        Assert.False(b.Loaded);

        // Kuwo records are cut between "{'AA" and "tpay" instead of the JSON markers.
        Kuwo w = Search(Kuwo.api, "夜空", i => new Kuwo(i), "{'AA", "tpay").Single();
        Assert.Equal(new[] { "186001", "林晓", "夜空的歌", "夜空" }, new[] { w.Id, w.Artist, w.Name, w.Album });
        Assert.True(w.GetData());
        Assert.True(w.Loaded);
        Assert.Equal("http://media.example/media/kuwo/186001.mp3", w.Url);
        Assert.Equal(new[] { 0, 4, 9.5, 15 }, w.Lrc.Words.Select(l => l.Time));
        Assert.Equal("抬头看见满天星", w.Lrc.Words[1].ToString());
    }

    [Fact]
    public void DeadLinksAreNotLoaded()
    {
        Netease n = Search(Netease.api, "晨光", i => new Netease(i)).Single();
        Assert.False(n.GetData());
        Assert.False(n.Loaded);
        Assert.NotNull(n.Lrc);
        // The text starts at "RTIST", as cutting after "{'AA" leaves it; MUSIC_999 has no media,
        // so loading fails.
        Kuwo w = new Kuwo("RTIST':'无','ALBUM':'','ALBUMID':'1','ARTIST':'无','ARTISTID':'1','MUSICRID':'MUSIC_999','MUTI_VER':'0','NAME':'无','NEW':'0',");
        Assert.False(w.GetData());
        Assert.False(w.Loaded);
    }

    [Fact]
    public void ReSearchTakesTheFirstLoadedEqualSongInOrder()
    {
        // A song that loads from its own source comes back as the same type.
        Song found = Song.ReSearch(Search(Netease.api, "夜空", i => new Netease(i)).Single());
        Assert.IsType<Netease>(found);
        found = Song.ReSearch(Search(Netease.api, "晨光", i => new Netease(i)).Single());
        Assert.IsType<Xiami>(found);
        Assert.True(found.Loaded);
        // Netease's link for "远方 Remix" is dead; QQ is asked before Kugou.
        Song remix = Search(Netease.api, "远方", i => new Netease(i)).Single();
        Assert.IsType<QQ>(Song.ReSearch(remix));
        Song lost = Search(Netease.api, "失落", i => new Netease(i)).Single();
        // When no source has the song, ReSearch throws a plain Exception with this message.
        Assert.Equal("对不起,未能找到你想要的歌曲资源", Assert.Throws<Exception>(() => Song.ReSearch(lost)).Message);
    }

    [Fact]
    public void DownloadSavesInProcessAndThroughDownloadExe()
    {
        // Working folder is set to the build folder so relative paths resolve there.
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        string folder = Folder();
        Netease n = Search(Netease.api, "永遠", i => new Netease(i)).Single();
        n.GetData();
        n.Download(folder);
        // 180 × 16000 = 2,880,000, rounded down to 6906 × 417 = 2,879,802 bytes.
        Assert.Equal(180 * 16000 / 417 * 417, new FileInfo(Path.Combine(folder, "忍 - 永遠(とわ).mp3")).Length);

        QQ q = Search(QQ.api, "夜空", i => new QQ(i)).Single();
        q.GetData();
        q.DownLoadAsync(folder);
        string path = Path.Combine(folder, "林晓 - 夜空的歌.m4a");
        var clock = Stopwatch.StartNew();
        // Polls every 100 ms until the file reaches full size or 30 s pass; only its existence is
        // asserted.
        while (!(File.Exists(path) && new FileInfo(path).Length == 150 * 16000 / 417 * 417) && clock.ElapsedMilliseconds < 30000)
            System.Threading.Thread.Sleep(100);
        Assert.True(File.Exists(path));
    }

    [Fact]
    public void SongListsComeFromNeteaseAndTheKaraokeService()
    {
        SongList list = SongList.FromNetease("2829896389");
        Assert.Equal("精选歌单", list.Text);
        ListOfNetease first = (ListOfNetease)list.SubItems[0];
        Assert.Equal(new[] { "30051507", "忍", "永遠(とわ)", "" }, new[] { first.Id, first.Artist, first.Name, first.Album });
        Assert.True(first.GetData());
        Assert.Equal(120, first.Pic.Width);
        // A second argument replaces the list's name, while null keeps the name the service gives.
        Assert.Equal("我的", SongList.FromNetease("19723756", "我的").Text);
        // An id the service does not know throws a WebException.
        Assert.ThrowsAny<System.Net.WebException>(() => SongList.FromNetease("1"));

        SongList k = SongList.FromWesing("64999a872d2a3f8c", null);
        Assert.Equal("小鱼", k.Text);
        Assert.Equal(10, k.SubItems.Count);
        Wesing audio = (Wesing)k.SubItems[0], video = (Wesing)k.SubItems[2];
        Assert.Equal(new[] { "kgA1", "小鱼", "夜空的歌" }, new[] { audio.Id, audio.Artist, audio.Name });
        Assert.True(audio.GetData() && video.GetData());
        Assert.Equal("m4a", audio.Format);
        Assert.Equal("http://media.example/media/wesing/kgA3.mp4", video.Url);
        Assert.Equal("再见", ((Song)k.SubItems[9]).Name);
        Assert.Equal("K歌", SongList.FromWesing("64999a872d2a3f8c", "K歌").Text);

        // Lists filled only through SubItems, as the loaders make them, add nothing.
        SongList joined = SongList.Join("全部", new SongList("a", first, audio), list, k, new SongList("b", video));
        // Songs keep the order of the lists passed in.
        Assert.Equal(new Song[] { first, audio, video }, joined.SubItems.Cast<Song>());
    }

    [Fact]
    public void ObbeVioSourcesUseTheirOwnAddresses()
    {
        var b = Search(obbeVio.Baidu.api, "夜空", i => new obbeVio.Baidu(i)).Single();
        Assert.Equal(new[] { "bd186001", "林晓", "夜空的歌" }, new[] { b.Id, b.Artist, b.Name });
        Assert.True(b.GetData());
        Assert.Equal(4, b.Lrc.Words.Count);
        // Doubled braces give a literal "{"; the artist comes from an <Artist> tag inside the
        // record.
        var w = new obbeVio.Wesing(string.Format("{{ \"albumid\": \"\", \"shareid\": \"kgA6\", \"stralbumid\": \"\", \"title\": \"春风\", \"ugcmask\": 1 <Artist>小鱼</Artist>"));
        Assert.Equal(new[] { "kgA6", "小鱼", "春风" }, new[] { w.Id, w.Artist, w.Name });
        Assert.True(w.GetData());
        Assert.Equal("mp4", w.Format);
        // A "none" share id loads nothing.
        Assert.False(new obbeVio.Wesing("shareid\": \"none\", \"stralbumid").GetData());
    }

    [Fact]
    public void LyricParsesTagsAndOffsetAndSavesWhatItReadsBack()
    {
        // [ti:] and untagged lines give no words. An offset of -1500 ms becomes -1.5 s. A line
        // with two time tags gives two words. Text is trimmed, words are sorted by time, and
        // [01:02] is 62 s.
        Lyric l = Lyric.Parse("[ti:t]\n[offset:-1500]\n[00:10.50][01:02]副歌\nplain text\n[00:03.25] 第一句 \n[00:07.1]\n");
        Assert.Equal(-1.5, l.Offset);
        Assert.Equal(new[] { 3.25, 7.1, 10.5, 62 }, l.Words.Select(w => w.Time));
        Assert.Equal(new[] { "第一句", "", "副歌", "副歌" }, l.Words.Select(w => w.Text));
        Assert.Empty(Lyric.Parse("").Words);

        string path = Path.Combine(Folder(), "a.lrc");
        l.Save(path, Encoding.UTF8);
        Lyric back = Lyric.Parse(File.ReadAllText(path));
        Assert.Equal(l.Offset, back.Offset);
        // Each word's time and text are joined into one string, so both must survive the round
        // trip.
        Assert.Equal(l.Words.Select(w => w.Time + w.Text), back.Words.Select(w => w.Time + w.Text));
    }

    [Fact]
    public void SimilarityAndFileNamesFollowTheSongText()
    {
        Song a = new Netease("id\":1,\"name\":\"A/B?\",\"artist\":[\"X:Y\"],\"album\":\"al\",\"pic_id\":\"1\",\"url_id\":1,\"lyric_id\":1,\"source");
        // "/", "?" and ":" are dropped from the name and artist in ToString.
        Assert.Equal("XY - AB", a.ToString());
        Song b = new Netease("id\":2,\"name\":\"ab\",\"artist\":[\"xy\"],\"album\":\"\",\"pic_id\":\"1\",\"url_id\":1,\"lyric_id\":1,\"source");
        // Equality ignores id, album and letter case here, and similarity is 1.
        Assert.Equal(a, b);
        Assert.Equal(1, a.Similar(b));
        b.IsPlaying = true;
        // IsPlaying makes the songs unequal and lowers Similar to between 0.8 and 0.99.
        Assert.NotEqual(a, b);
        Assert.InRange(a.Similar(b), 0.8, 0.99);
        // Full-width comma, full stop and brackets become their ASCII forms.
        Assert.Equal("a,b.(c)", Tools.SignToEnglish("a，b。（c）"));
    }
}
