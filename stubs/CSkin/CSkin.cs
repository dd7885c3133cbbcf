// 替代品(stand-in):CSkin 控件库的替代实现,只含本程序调用的成员,在Mono下可用。
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public enum AnimationType { None, HorizSlide, VertSlide, Fade }

    /// <summary>
    /// 选项卡:皮肤属性只保存,页的文字颜色用于画选项卡
    /// </summary>
    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left, Top, Right, None }
        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public Image PageNorml { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public int Radius { get; set; }
        public Color PageDownTxtColor { get; set; } = Color.Black;
        public Color PageHoverTxtColor { get; set; } = Color.Black;
        public Color PageNormlTxtColor { get; set; } = Color.Black;

        public SkinTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color color = e.Index == SelectedIndex ? PageDownTxtColor : PageNormlTxtColor;
            e.Graphics.FillRectangle(e.Index == SelectedIndex ? Brushes.Gainsboro : Brushes.White, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, color);
        }
    }

    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    /// <summary>
    /// 设计器从资源中读出的空白列表项
    /// </summary>
    [TypeConverter(typeof(SkinListBoxItemConverter))]
    public class SkinListBoxItem
    {
        public string Text { get; set; } = "";
        public override string ToString()
        {
            return Text;
        }
    }

    public class SkinListBoxItemConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string s ? new SkinListBoxItem { Text = s } : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// 自绘列表框:选中行用SelectedColor,并保持在可见区域中间
    /// </summary>
    public class SkinListBox : ListBox
    {
        public Image Back { get; set; }
        public Color BorderColor { get; set; }
        public bool ItemBorderVisble { get; set; }
        public bool ItemGlassVisble { get; set; }
        public int ItemRadius { get; set; }
        public Color MouseColor { get; set; }
        public int Radius { get; set; }
        public bool RightSelect { get; set; }
        public Color RowBackColor1 { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; } = Color.LightGray;

        public SkinListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Filled by the window's workers too: the lines change on the window's thread.
        /// </summary>
        public new SkinObjectCollection Items { get { return (SkinObjectCollection)base.Items; } }

        protected override ObjectCollection CreateItemCollection()
        {
            return new SkinObjectCollection(this);
        }

        public class SkinObjectCollection : ObjectCollection
        {
            private readonly SkinListBox owner;
            public SkinObjectCollection(SkinListBox owner) : base(owner) { this.owner = owner; }
            private void OnOwnerThread(Action action)
            {
                if (owner.InvokeRequired && owner.IsHandleCreated) owner.Invoke(action);
                else action();
            }
            public new int Add(object item) { int i = -1; OnOwnerThread(() => i = base.Add(item)); return i; }
            public new void AddRange(object[] items) { OnOwnerThread(() => base.AddRange(items)); }
            public new void Clear() { OnOwnerThread(() => base.Clear()); }
        }

        /// <summary>
        /// Set from the window's workers too: the selection moves on the window's thread.
        /// </summary>
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set
            {
                if (InvokeRequired && IsHandleCreated) BeginInvoke((Action)(() => base.SelectedIndex = value));
                else base.SelectedIndex = value;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? SelectedColor : BackColor == Color.Transparent ? Color.White : BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), Font, e.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            int visible = Math.Max(ClientSize.Height / Math.Max(ItemHeight, 1), 1);
            if (SelectedIndex >= 0) TopIndex = Math.Max(SelectedIndex - visible / 2, 0);
            base.OnSelectedIndexChanged(e);
        }
    }

    public class SkinPictureBox : PictureBox
    {
        /// <summary>
        /// Set by the window's workers too: the picture changes on the window's thread.
        /// </summary>
        public new Image Image
        {
            get { return base.Image; }
            set
            {
                if (InvokeRequired && IsHandleCreated) BeginInvoke((Action)(() => base.Image = value));
                else base.Image = value;
            }
        }
    }
}
