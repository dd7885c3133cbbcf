// 替代品(stand-in):LayeredSkin 控件库的替代实现,只含本程序调用的成员,在Mono下可用。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LayeredSkin.Controls
{
    public enum Orientations { Horizontal, Vertical }
    public enum ControlStates { Normal, Hover, Pressed, Focused }

    /// <summary>
    /// 边框设置
    /// </summary>
    public class Borders
    {
        public Color TopColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public int TopWidth { get; set; }
        public int BottomWidth { get; set; }
        public int LeftWidth { get; set; }
        public int RightWidth { get; set; }
    }

    /// <summary>
    /// 滑块:Value从0到1,画成一条线和已填充的部分
    /// </summary>
    public class LayeredTrackBar : Control
    {
        private double value;
        public bool AdaptImage { get; set; }
        public Image BackImage { get; set; }
        public Color BackLineColor { get; set; } = Color.Gray;
        public Borders Borders { get; } = new Borders();
        public Bitmap Canvas { get; set; }
        public Rectangle ControlRectangle { get; set; }
        public int LineWidth { get; set; } = 4;
        public bool MouseCanControl { get; set; }
        public Orientations Orientation { get; set; }
        public Image PointImage { get; set; }
        public Image PointImageHover { get; set; }
        public Image PointImagePressed { get; set; }
        public ControlStates PointState { get; set; }
        public Image SurfaceImage { get; set; }
        public Color SurfaceLineColor { get; set; } = Color.White;

        public double Value
        {
            get { return value; }
            set
            {
                this.value = Math.Min(Math.Max(value, 0), 1);
                // Set from the window's workers too: it is redrawn on the window's thread.
                if (InvokeRequired && IsHandleCreated) BeginInvoke((Action)Invalidate);
                else Invalidate();
            }
        }

        public LayeredTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.StandardClick, true);
            BackColor = Color.Transparent;
        }

        private void SetFromMouse(MouseEventArgs e)
        {
            if (!MouseCanControl || e.Button != MouseButtons.Left) return;
            Value = Orientation == Orientations.Horizontal ? (double)e.X / Math.Max(Width, 1) : 1 - (double)e.Y / Math.Max(Height, 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            SetFromMouse(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            SetFromMouse(e);
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int thick = Math.Max(Math.Min(LineWidth, (Orientation == Orientations.Horizontal ? Height : Width) / 3), 2);
            Rectangle all = Orientation == Orientations.Horizontal
                ? new Rectangle(0, (Height - thick) / 2, Width, thick)
                : new Rectangle((Width - thick) / 2, 0, thick, Height);
            Rectangle done = Orientation == Orientations.Horizontal
                ? new Rectangle(all.X, all.Y, (int)(Width * value), thick)
                : new Rectangle(all.X, Height - (int)(Height * value), thick, (int)(Height * value));
            using (Brush back = new SolidBrush(BackLineColor)) e.Graphics.FillRectangle(back, all);
            using (Brush surface = new SolidBrush(SurfaceLineColor)) e.Graphics.FillRectangle(surface, done);
            using (Brush point = new SolidBrush(Color.FromArgb(255, SurfaceLineColor)))
            using (Pen border = new Pen(Color.FromArgb(255, BackLineColor)))
            {
                Rectangle knob = Orientation == Orientations.Horizontal
                    ? new Rectangle(Math.Min(done.Right, Width - thick * 2) , all.Y - thick / 2, thick * 2 - 1, thick * 2 - 1)
                    : new Rectangle(all.X - thick / 2, Math.Max(done.Y - thick * 2, 0), thick * 2 - 1, thick * 2 - 1);
                e.Graphics.FillEllipse(point, knob);
                e.Graphics.DrawEllipse(border, knob);
            }
        }
    }
}
