using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using taltavo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The player as the start command runs it: the build folder as working folder, the res\ names linked,
/// a list.txt of one playlist, FrmMain run by Application.Run on its own thread. Needs stubs/start.sh.
/// </summary>
public class PlayerFixture : IDisposable
{
    public FrmMain Form;

    public PlayerFixture()
    {
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        foreach (string f in Directory.GetFiles("res"))
            Process.Start("ln", $"-sfn \"{f}\" \"res\\\\{Path.GetFileName(f)}\"").WaitForExit();
        File.WriteAllText("list.txt", "19723756\n");
        string stubs = Path.GetFullPath(Path.Combine("..", "..", "..", "..", "stubs", "bin"));
        Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        var shown = new ManualResetEvent(false);
        var ui = new Thread(() =>
        {
            Application.ThreadException += (s, e) => Log += e.Exception + "\n";
            Form = new FrmMain();
            Form.Shown += (s, e) => shown.Set();
            Form.HandleDestroyed += (s, e) => Log += "destroyed at " + Environment.StackTrace + "\n";
            Application.Run(Form);
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
        Assert.True(shown.WaitOne(60000));
        Assert.True(WaitFor(() => Form.Status == "加载完毕,祝您听歌愉快"));
        Form.Invoke((MethodInvoker)(() => StartUp = new object[] { Form.CurrentSong, Get<Label>("lblInfo").Text, Form.Text,
            Get<AxWMPLib.AxWindowsMediaPlayer>("player").URL, Get<PictureBox>("picAlbum").Image,
            string.Join(",", Get<DMSkin.Controls.MyListBox>("lstGedan").Items.Select(l => l.Text + ":" + l.SubItems.Count)),
            string.Join(",", Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "BalloonWindow").Select(f => f.Text)) }));
    }

    /// <summary>What the window showed once started: song, info label, title, player URL, cover, playlists, tray balloon.</summary>
    public object[] StartUp;

    /// <summary>Exceptions on the window's thread, and how its window went away.</summary>
    public string Log = "";

    public T Get<T>(string name)
    {
        const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        object value = typeof(FrmMain).GetField(name, flags)?.GetValue(Form) ?? typeof(FrmMain).GetProperty(name, flags).GetValue(Form);
        return (T)value;
    }

    /// <summary>Runs a private handler of FrmMain (of another window when given) on the window's thread, as a click would.</summary>
    public void Call(string handler, object sender = null, EventArgs e = null, FrmMain on = null)
    {
        MethodInfo m = typeof(FrmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.True(Form.IsHandleCreated, Log);
        Form.Invoke((MethodInvoker)(() => m.Invoke(on ?? Form, new[] { sender, e ?? EventArgs.Empty })));
    }

    public void Ui(Action action) => Form.Invoke(action);

    public static bool WaitFor(Func<bool> done, int seconds = 60)
    {
        var clock = Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < seconds)
        {
            if (done()) return true;
            Thread.Sleep(100);
        }
        return false;
    }

    /// <summary>Waits for the workers a click started.</summary>
    public void Idle() => Assert.True(WaitFor(() => !Form.IsBusy && !Get<System.ComponentModel.BackgroundWorker>("bgwSearchList").IsBusy));

    public void Dispose() => Form.Invoke((MethodInvoker)(() => Form.Dispose()));
}

[CollectionDefinition("player")]
public class PlayerCollection : ICollectionFixture<PlayerFixture> { }
