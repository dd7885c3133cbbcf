// 替代品(stand-in):Windows Media Player ActiveX 控件的普通控件替身。不发声,
// 只按时钟走位置:新URL载入(时长按128kbit/s由文件大小算出)即开始播放,可暂停、跳转,播完停止。
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using WMPLib;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0, wmppsStopped = 1, wmppsPaused = 2, wmppsPlaying = 3, wmppsScanForward = 4, wmppsScanReverse = 5,
        wmppsBuffering = 6, wmppsWaiting = 7, wmppsMediaEnded = 8, wmppsTransitioning = 9, wmppsReady = 10, wmppsReconnecting = 11, wmppsLast = 12
    }

    public class IWMPMedia
    {
        public double duration { get; internal set; }
        public string durationString { get { return AxWMPLib.AxWindowsMediaPlayer.Format(duration); } }
    }

    public class IWMPSettings
    {
        public int volume { get; set; } = 50;
    }

    public class IWMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;
        internal IWMPControls(AxWMPLib.AxWindowsMediaPlayer player) { this.player = player; }
        public void play() { player.SetState(WMPPlayState.wmppsPlaying); }
        public void pause() { player.SetState(WMPPlayState.wmppsPaused); }
        /// <summary>
        /// Both only seek within the current media, to 0 and to its duration; in Windows Media
        /// Player previous() and next() move to the previous and next item of the playlist.
        /// </summary>
        public void previous() { currentPosition = 0; }
        public void next() { currentPosition = player.currentMedia.duration; }
        public double currentPosition { get { return player.Position; } set { player.Position = value; } }
        public string currentPositionString { get { return AxWMPLib.AxWindowsMediaPlayer.Format(currentPosition); } }
    }
}

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    public class _WMPOCXEvents_MediaChangeEvent
    {
        public object item;
        public _WMPOCXEvents_MediaChangeEvent(object item) { this.item = item; }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly Stopwatch clock = new Stopwatch();
        private readonly Timer timer = new Timer();
        private double start;
        private string url;
        private WMPPlayState state = WMPPlayState.wmppsUndefined;

        public AxHost.State OcxState { get; set; }
        public IWMPControls Ctlcontrols { get; }
        public IWMPMedia currentMedia { get; private set; } = new IWMPMedia();
        public IWMPSettings settings { get; } = new IWMPSettings();
        public WMPPlayState playState { get { return state; } }
        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new IWMPControls(this);
            timer.Interval = 250;
            timer.Tick += (s, e) => { if (state == WMPPlayState.wmppsPlaying && Position >= currentMedia.duration) SetState(WMPPlayState.wmppsStopped); };
            timer.Start();
        }

        public void BeginInit() { }
        public void EndInit() { }

        public static string Format(double seconds)
        {
            int s = (int)Math.Max(seconds, 0);
            return string.Format("{0:00}:{1:00}", s / 60, s % 60);
        }

        /// <summary>
        /// 新地址:按文件大小算时长,从头开始播放
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                long length = 0;
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(value);
                    request.Method = "HEAD";
                    using (WebResponse response = request.GetResponse()) length = response.ContentLength;
                }
                catch { }
                // Duration is taken from the Content-Length of a HEAD request at 128 kbit/s.
                // 1,600,000 bytes give 1,600,000 × 8 / 128,000 = 100 s, and a failed request gives
                // 0. Windows Media Player reads the length from the media itself.
                currentMedia = new IWMPMedia { duration = Math.Max(length, 0) * 8 / 128000.0 };
                clock.Reset();
                start = 0;
                Raise(() => MediaChange?.Invoke(this, new _WMPOCXEvents_MediaChangeEvent(currentMedia)));
                SetState(WMPPlayState.wmppsPlaying);
            }
        }

        internal double Position
        {
            get { return Math.Min(start + clock.Elapsed.TotalSeconds, currentMedia.duration); }
            set { start = Math.Min(Math.Max(value, 0), currentMedia.duration); if (clock.IsRunning) clock.Restart(); else clock.Reset(); }
        }

        internal void SetState(WMPPlayState newState)
        {
            if (newState == WMPPlayState.wmppsPlaying)
            {
                if (Position >= currentMedia.duration) Position = 0;
                clock.Start();
            }
            else
            {
                start = Position;
                clock.Reset();
            }
            state = newState;
            Raise(() => PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)newState)));
        }

        /// <summary>
        /// 事件在界面线程上触发
        /// </summary>
        private void Raise(Action action)
        {
            Form form = FindForm();
            if (form != null && form.IsHandleCreated && form.InvokeRequired) form.BeginInvoke(action);
            else action();
        }
    }
}
