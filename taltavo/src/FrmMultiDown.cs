/*
 * Downloads a list of songs one after another into the process's current working folder, showing
 * each song's state in a two-column list. Songs come either from the constructor, which also hides
 * the id panel, or from a Netease playlist id parsed with the 解析 button. AddSongs adds each song
 * and its row together, so songs[i] always matches row i. A BackgroundWorker runs the loop. Each
 * progress report carries the row index in place of a percentage and the state text as its user
 * state, and the finished event enables the download button again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Music;

namespace taltavo
{
    /// <summary>
    /// 批量下载:逐首下载到当前目录;不带歌曲打开时可解析网易云歌单
    /// </summary>
    public class FrmMultiDown : Form
    {
        private readonly List<Song> songs = new List<Song>();
        private readonly ListView lstDown = new ListView();
        private readonly TextBox txtId = new TextBox();
        private readonly Button btnParse = new Button();
        private readonly Button btnDown = new Button();
        private readonly BackgroundWorker bgwDown = new BackgroundWorker();
        private readonly Panel panTop = new Panel();

        /// <summary>
        /// The chained parameterless constructor builds the controls first, so AddSongs has a list
        /// view to add rows to.
        /// </summary>
        public FrmMultiDown(List<Song> songs) : this()
        {
            panTop.Visible = false;
            AddSongs(songs);
        }

        public FrmMultiDown()
        {
            Text = "批量下载";
            Size = new System.Drawing.Size(640, 480);
            panTop.Dock = DockStyle.Top;
            panTop.Height = 34;
            txtId.SetBounds(5, 5, 200, 24);
            btnParse.SetBounds(210, 4, 80, 26);
            btnParse.Text = "解析";
            btnParse.Click += btnParse_Click;
            panTop.Controls.Add(txtId);
            panTop.Controls.Add(btnParse);
            btnDown.Dock = DockStyle.Bottom;
            btnDown.Height = 34;
            btnDown.Text = "下载";
            btnDown.Click += btnDown_Click;
            lstDown.Dock = DockStyle.Fill;
            lstDown.View = View.Details;
            lstDown.FullRowSelect = true;
            lstDown.Columns.Add("歌曲", 420);
            lstDown.Columns.Add("状态", 180);
            Controls.Add(lstDown);
            Controls.Add(panTop);
            Controls.Add(btnDown);
            bgwDown.WorkerReportsProgress = true;
            bgwDown.DoWork += bgwDown_DoWork;
            // ProgressPercentage is used as the row index, so each report rewrites the state cell
            // of the song it belongs to.
            bgwDown.ProgressChanged += (s, e) => lstDown.Items[e.ProgressPercentage].SubItems[1].Text = (string)e.UserState;
            bgwDown.RunWorkerCompleted += (s, e) => btnDown.Enabled = true;
        }

        private void AddSongs(IEnumerable<Song> list)
        {
            foreach (Song s in list)
            {
                songs.Add(s);
                lstDown.Items.Add(new ListViewItem(new[] { $"{s.Artist} - {s.Name}", "等待下载" }));
            }
        }

        private void btnParse_Click(object sender, EventArgs e)
        {
            // A blank or whitespace id does nothing.
            if (txtId.Text.Trim() == "") return;
            try
            {
                // Parsed songs are appended after any already listed rather than replacing them.
                AddSongs(SongList.FromNetease(txtId.Text.Trim()).SubItems.Cast<Song>());
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "歌单解析失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // While a run is going, further clicks are ignored.
            if (bgwDown.IsBusy) return;
            btnDown.Enabled = false;
            // The folder is read on the window's thread at click time and handed to the worker as
            // its argument.
            bgwDown.RunWorkerAsync(Directory.GetCurrentDirectory());
        }

        private void bgwDown_DoWork(object sender, DoWorkEventArgs e)
        {
            string folder = (string)e.Argument;
            for (int i = 0; i < songs.Count; i++)
            {
                Song s = songs[i];
                try
                {
                    bgwDown.ReportProgress(i, "正在下载");
                    // Song data is fetched only for songs not already loaded.
                    if (!s.Loaded) s.GetData();
                    s.Download(folder);
                    bgwDown.ReportProgress(i, "下载完成");
                }
                catch (Exception ex)
                {
                    // A failing song shows its exception message as its state, and the loop goes
                    // on to the next song.
                    bgwDown.ReportProgress(i, ex.Message);
                }
            }
        }
    }
}
