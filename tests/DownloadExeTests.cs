/*
 * Runs Download.exe under mono with a target file, a URL and a name, and checks four cases: a
 * fresh download, refusing to overwrite when answered n, overwriting when y is pressed in a
 * terminal, and a missing argument. The last case prints the error and then waits for a key before
 * it exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Download.exe as the player starts it: beside the player, run by Mono, three arguments.
/// </summary>
public class DownloadExeTests
{
    private const string url = "http://media.example/media/kuwo/186001.mp3";

    /// <summary>With terminal, in a pseudo-terminal (script), where keys are read as a console reads them.</summary>
    private static Process Start(string args, bool terminal = false)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download.exe");
        // In terminal mode the whole mono command sits in double quotes for script, so double
        // quotes in the arguments become single quotes; script's own record goes to /dev/null.
        var info = terminal ? new ProcessStartInfo("script", $"-qc \"mono '{exe}' {args.Replace("\"", "'")}\" /dev/null") : new ProcessStartInfo("mono", $"\"{exe}\" {args}");
        info.UseShellExecute = false;
        info.RedirectStandardInput = info.RedirectStandardOutput = true;
        return Process.Start(info);
    }

    private static void Key(Process p, string key)
    {
        // Waits 1.5 s so the key arrives after the program has started waiting for it.
        System.Threading.Thread.Sleep(1500);
        p.StandardInput.Write(key);
        p.StandardInput.Flush();
    }

    [Fact]
    public void DownloadsAsksBeforeOverwritingAndReportsMissingArguments()
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mp3");
        Process p = Start($"\"{file}\" \"{url}\" \"林晓 - 夜空的歌.mp3\"");
        string output = p.StandardOutput.ReadToEnd();
        Assert.Equal(url + "\n下载完成\n", output);
        // Integer division rounds down to a whole number of 417-byte units: 2,400,000 / 417 =
        // 5755, and 5755 × 417 = 2,399,835 bytes.
        Assert.Equal(150 * 16000 / 417 * 417, new FileInfo(file).Length);

        File.WriteAllText(file, "old");
        p = Start($"\"{file}\" \"{url}\" t");
        // Without a terminal the answer is written to redirected input, which is then closed.
        p.StandardInput.Write("n");
        p.StandardInput.Close();
        Assert.Equal(url + "\n检测到同名文件,是否覆盖(Y/N)\n", p.StandardOutput.ReadToEnd());
        Assert.Equal("old", File.ReadAllText(file));

        // Y is read as a key from a terminal.
        p = Start($"\"{file}\" \"{url}\" t", true);
        Key(p, "y");
        Assert.Contains("下载完成", p.StandardOutput.ReadToEnd());
        Assert.Equal(150 * 16000 / 417 * 417, new FileInfo(file).Length);

        p = Start($"\"{file}\" \"{url}\"", true);
        // With the third argument missing, the error text and 按任意键退出 are printed, and the process
        // is still running after 1 s until a key is sent.
        Assert.EndsWith("Index was outside the bounds of the array.", p.StandardOutput.ReadLine().Trim());
        Assert.Equal("按任意键退出", p.StandardOutput.ReadLine().Trim());
        Assert.False(p.WaitForExit(1000));
        Key(p, "x");
        Assert.True(p.WaitForExit(5000));
    }
}
