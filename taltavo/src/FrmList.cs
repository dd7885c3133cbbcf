using System.Windows.Forms;

namespace taltavo
{
    /// <summary>
    /// 播放列表窗口
    /// </summary>
    public class FrmList : Form
    {
        /// <summary>
        /// One window whose only content is a list box filling it, public so other code can fill
        /// it.
        /// </summary>
        public ListBox playList = new ListBox();
        public FrmList()
        {
            Text = "播放列表";
            playList.Dock = DockStyle.Fill;
            Controls.Add(playList);
        }
    }
}
