/*
 * Draws columns of characters falling down a transparent control. An 80 ms timer calls Step, which
 * moves each column's head down one row and invalidates; OnPaint then draws a fading trail above
 * each head. The drops array of head rows is the state the two share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace taltavo.Controls
{
    /// <summary>
    /// 文字雨:字符按列下落,由定时器推动,背景透明
    /// </summary>
    public class MetroWordRain : Control
    {
        private const string words = "永远的音乐歌词旋律节奏和声独唱合唱夜曲情歌民谣摇滚爵士0123456789";
        private const int size = 16;
        private readonly Random random = new Random();
        private readonly Timer timer = new Timer();
        private int[] drops = new int[0];

        public MetroWordRain()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            ForeColor = Color.FromArgb(0, 160, 80);
            timer.Interval = 80;
            timer.Tick += (s, e) => Step();
            timer.Start();
        }

        private void Step()
        {
            // One entry per 16-pixel column plus one, so a 100-pixel width gives 7. When the width
            // changes, the array is rebuilt with heads at random rows between -Height/16 and
            // Height/16. Negative rows draw nothing until they reach 0.
            if (drops.Length != Width / size + 1)
            {
                drops = new int[Width / size + 1];
                for (int i = 0; i < drops.Length; i++) drops[i] = random.Next(-Height / size, Height / size);
            }
            for (int i = 0; i < drops.Length; i++)
            {
                drops[i]++;
                // A head past the bottom restarts at row 0 with a 1-in-10 chance each tick, so
                // columns come back at different times.
                if (drops[i] * size > Height && random.Next(10) == 0) drops[i] = 0;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font(Font.FontFamily, size * 0.7f, GraphicsUnit.Pixel))
            {
                for (int i = 0; i < drops.Length; i++)
                {
                    for (int k = 0; k < 12; k++)
                    {
                        int row = drops[i] - k;
                        if (row < 0) break;
                        // Alpha drops by 20 per step, from 255 at the head to 35 at the twelfth
                        // character.
                        using (Brush brush = new SolidBrush(Color.FromArgb(255 - k * 20, ForeColor)))
                            e.Graphics.DrawString(words[(row * 7 + i * 13) % words.Length].ToString(), font, brush, i * size, row * size);
                    }
                }
            }
        }
    }
}
