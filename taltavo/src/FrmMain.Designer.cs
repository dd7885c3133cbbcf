using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using Music;
using ToolBox;
using System.Text;
using DMSkin.Controls;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using Image = System.Drawing.Image;
using Encoding = System.Text.Encoding;
using Timer = System.Windows.Forms.Timer;
using CCWin.SkinControl;
using System.Media;

namespace taltavo
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DMSkin.Controls.MyListBoxItem myListBoxItem19 = new DMSkin.Controls.MyListBoxItem();
            DMSkin.Controls.MyListBoxItem myListBoxItem20 = new DMSkin.Controls.MyListBoxItem();
            DMSkin.Controls.MyListBoxItem myListBoxItem21 = new DMSkin.Controls.MyListBoxItem();
            DMSkin.Controls.MyListBoxItem myListBoxItem22 = new DMSkin.Controls.MyListBoxItem();
            DMSkin.Controls.MyListBoxItem myListBoxItem23 = new DMSkin.Controls.MyListBoxItem();
            this.panTop = new System.Windows.Forms.Panel();
            this.btnRefreshControl = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnMini = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkTop = new System.Windows.Forms.CheckBox();
            this.tabMenu = new CCWin.SkinControl.SkinTabControl();
            this.音乐 = new CCWin.SkinControl.SkinTabPage();
            this.lstSong = new DMSkin.Controls.MyListBox();
            this.正在播放 = new CCWin.SkinControl.SkinTabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.picAlbum = new System.Windows.Forms.PictureBox();
            this.btnSearchLrc = new System.Windows.Forms.Button();
            this.chkCircle = new System.Windows.Forms.CheckBox();
            this.chkRand = new System.Windows.Forms.CheckBox();
            this.chkOrder = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.trcOffset = new LayeredSkin.Controls.LayeredTrackBar();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lrcView = new CCWin.SkinControl.SkinListBox();
            this.歌单 = new CCWin.SkinControl.SkinTabPage();
            this.panList = new System.Windows.Forms.Panel();
            this.rdoWesing = new System.Windows.Forms.RadioButton();
            this.rdoWy = new System.Windows.Forms.RadioButton();
            this.btnSearchList = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtId = new DMSkin.Controls.TransparentTextBox();
            this.tabGedan = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.lstGedan = new DMSkin.Controls.MyListBox();
            this.选项 = new CCWin.SkinControl.SkinTabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.trcBlur = new LayeredSkin.Controls.LayeredTrackBar();
            this.trcOpacity = new LayeredSkin.Controls.LayeredTrackBar();
            this.btnOpenPath = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPath = new DMSkin.Controls.TransparentTextBox();
            this.chkPic = new System.Windows.Forms.CheckBox();
            this.chkLrc = new System.Windows.Forms.CheckBox();
            this.chkBlur = new System.Windows.Forms.CheckBox();
            this.chkSingerPic = new System.Windows.Forms.CheckBox();
            this.chkPlayDown = new System.Windows.Forms.CheckBox();
            this.更多功能 = new CCWin.SkinControl.SkinTabPage();
            this.lblSoftInfo = new System.Windows.Forms.Label();
            this.weather = new DMSkin.Controls.Metro.MetroWeather();
            this.btnCOVID19 = new System.Windows.Forms.Button();
            this.btnKgHelper = new System.Windows.Forms.Button();
            this.btnMultiDownloader = new System.Windows.Forms.Button();
            this.btnLrcMaker = new System.Windows.Forms.Button();
            this.menuGedan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.下载ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.批量下载ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panPlayer = new System.Windows.Forms.Panel();
            this.lblDuration = new System.Windows.Forms.Label();
            this.status = new System.Windows.Forms.Label();
            this.trcDur = new LayeredSkin.Controls.LayeredTrackBar();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPre = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.picVol = new CCWin.SkinControl.SkinPictureBox();
            this.player = new AxWMPLib.AxWindowsMediaPlayer();
            this.trcVol = new LayeredSkin.Controls.LayeredTrackBar();
            this.picLoading = new DMSkin.Controls.MyLoading();
            this.picSong = new CCWin.SkinControl.SkinPictureBox();
            this.bgwSearch = new System.ComponentModel.BackgroundWorker();
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.menuSong = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加载更多ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.网易云音乐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.酷我音乐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.酷狗音乐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qQ音乐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.虾米音乐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.搜索艺术家ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwDown = new System.ComponentModel.BackgroundWorker();
            this.bgwPlay = new System.ComponentModel.BackgroundWorker();
            this.bgwPlayer = new System.ComponentModel.BackgroundWorker();
            this.notify = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示主界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.open = new System.Windows.Forms.OpenFileDialog();
            this.bgwSearchList = new System.ComponentModel.BackgroundWorker();
            this.savePic = new System.Windows.Forms.SaveFileDialog();
            this.bgwCOVID19 = new System.ComponentModel.BackgroundWorker();
            this.color = new System.Windows.Forms.ColorDialog();
            this.panSearch = new System.Windows.Forms.Panel();
            this.btnSearch = new DMSkin.Controls.MetroButtonSearch();
            this.txtWord = new DMSkin.Controls.TransparentTextBox();
            this.bgwLrc = new System.ComponentModel.BackgroundWorker();
            this.打开下载目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开下载目录ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panTop.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.音乐.SuspendLayout();
            this.正在播放.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlbum)).BeginInit();
            this.panInfo.SuspendLayout();
            this.歌单.SuspendLayout();
            this.panList.SuspendLayout();
            this.tabGedan.SuspendLayout();
            this.skinTabPage3.SuspendLayout();
            this.选项.SuspendLayout();
            this.更多功能.SuspendLayout();
            this.menuGedan.SuspendLayout();
            this.panPlayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.player)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSong)).BeginInit();
            this.menuSong.SuspendLayout();
            this.menuIcon.SuspendLayout();
            this.panSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.Transparent;
            this.panTop.Controls.Add(this.btnRefreshControl);
            this.panTop.Controls.Add(this.btnClose);
            this.panTop.Controls.Add(this.button3);
            this.panTop.Controls.Add(this.btnColor);
            this.panTop.Controls.Add(this.btnMini);
            this.panTop.Controls.Add(this.lblTitle);
            this.panTop.Controls.Add(this.chkTop);
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Margin = new System.Windows.Forms.Padding(0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(960, 35);
            this.panTop.TabIndex = 2;
            this.panTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            // 
            // btnRefreshControl
            // 
            this.btnRefreshControl.BackColor = System.Drawing.Color.Transparent;
            this.btnRefreshControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshControl.FlatAppearance.BorderSize = 0;
            this.btnRefreshControl.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRefreshControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshControl.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshControl.Image")));
            this.btnRefreshControl.Location = new System.Drawing.Point(750, 0);
            this.btnRefreshControl.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefreshControl.Name = "btnRefreshControl";
            this.btnRefreshControl.Size = new System.Drawing.Size(35, 35);
            this.btnRefreshControl.TabIndex = 21;
            this.btnRefreshControl.UseVisualStyleBackColor = false;
            this.btnRefreshControl.Visible = false;
            this.btnRefreshControl.Click += new System.EventHandler(this.btnRefreshControl_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(925, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 35);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "×";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(855, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 35);
            this.button3.TabIndex = 20;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.btnSkin_Click);
            // 
            // btnColor
            // 
            this.btnColor.BackColor = System.Drawing.Color.Transparent;
            this.btnColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnColor.FlatAppearance.BorderSize = 0;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Location = new System.Drawing.Point(820, 0);
            this.btnColor.Margin = new System.Windows.Forms.Padding(0);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(35, 35);
            this.btnColor.TabIndex = 3;
            this.btnColor.Text = "A";
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnMini
            // 
            this.btnMini.BackColor = System.Drawing.Color.Transparent;
            this.btnMini.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMini.FlatAppearance.BorderSize = 0;
            this.btnMini.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMini.Location = new System.Drawing.Point(890, 0);
            this.btnMini.Margin = new System.Windows.Forms.Padding(0);
            this.btnMini.Name = "btnMini";
            this.btnMini.Size = new System.Drawing.Size(35, 35);
            this.btnMini.TabIndex = 20;
            this.btnMini.Text = "_";
            this.btnMini.UseVisualStyleBackColor = false;
            this.btnMini.Click += new System.EventHandler(this.btnMini_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(339, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(269, 19);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "taltavoV2.0 Demo1";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            // 
            // chkTop
            // 
            this.chkTop.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkTop.BackgroundImage")));
            this.chkTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chkTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkTop.FlatAppearance.BorderSize = 0;
            this.chkTop.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkTop.Location = new System.Drawing.Point(785, 1);
            this.chkTop.Margin = new System.Windows.Forms.Padding(0);
            this.chkTop.Name = "chkTop";
            this.chkTop.Size = new System.Drawing.Size(35, 35);
            this.chkTop.TabIndex = 0;
            this.chkTop.UseVisualStyleBackColor = true;
            this.chkTop.CheckedChanged += new System.EventHandler(this.chkTop_CheckedChanged);
            // 
            // tabMenu
            // 
            this.tabMenu.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.tabMenu.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.tabMenu.Controls.Add(this.音乐);
            this.tabMenu.Controls.Add(this.正在播放);
            this.tabMenu.Controls.Add(this.歌单);
            this.tabMenu.Controls.Add(this.选项);
            this.tabMenu.Controls.Add(this.更多功能);
            this.tabMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabMenu.HeadBack = null;
            this.tabMenu.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.tabMenu.ItemSize = new System.Drawing.Size(90, 35);
            this.tabMenu.Location = new System.Drawing.Point(0, 35);
            this.tabMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Padding = new System.Drawing.Point(0, 4);
            this.tabMenu.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("tabMenu.PageArrowDown")));
            this.tabMenu.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("tabMenu.PageArrowHover")));
            this.tabMenu.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("tabMenu.PageCloseHover")));
            this.tabMenu.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("tabMenu.PageCloseNormal")));
            this.tabMenu.PageDown = ((System.Drawing.Image)(resources.GetObject("tabMenu.PageDown")));
            this.tabMenu.PageHover = ((System.Drawing.Image)(resources.GetObject("tabMenu.PageHover")));
            this.tabMenu.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.None;
            this.tabMenu.PageNorml = null;
            this.tabMenu.Radius = 1;
            this.tabMenu.SelectedIndex = 4;
            this.tabMenu.Size = new System.Drawing.Size(960, 455);
            this.tabMenu.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMenu.TabIndex = 3;
            // 
            // 音乐
            // 
            this.音乐.BackColor = System.Drawing.Color.Transparent;
            this.音乐.Controls.Add(this.lstSong);
            this.音乐.Dock = System.Windows.Forms.DockStyle.Fill;
            this.音乐.Location = new System.Drawing.Point(0, 35);
            this.音乐.Name = "音乐";
            this.音乐.Size = new System.Drawing.Size(960, 420);
            this.音乐.TabIndex = 0;
            this.音乐.TabItemImage = null;
            this.音乐.Text = "音乐";
            // 
            // lstSong
            // 
            this.lstSong.BackColor = System.Drawing.Color.Transparent;
            this.lstSong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSong.ForeColor = System.Drawing.Color.Black;
            this.lstSong.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lstSong.ItemMouseOnColor = System.Drawing.Color.LightSkyBlue;
            myListBoxItem19.Text = "网易云音乐";
            myListBoxItem20.Text = "酷我音乐";
            myListBoxItem21.Text = "酷狗音乐";
            myListBoxItem22.Text = "QQ音乐";
            myListBoxItem23.Text = "虾米音乐";
            this.lstSong.Items.AddRange(new DMSkin.Controls.MyListBoxItem[] {
            myListBoxItem19,
            myListBoxItem20,
            myListBoxItem21,
            myListBoxItem22,
            myListBoxItem23});
            this.lstSong.Location = new System.Drawing.Point(0, 0);
            this.lstSong.Name = "lstSong";
            this.lstSong.ScrollArrowBackColor = System.Drawing.Color.Silver;
            this.lstSong.ScrollBackColor = System.Drawing.Color.Transparent;
            this.lstSong.ScrollSliderDefaultColor = System.Drawing.Color.LightGray;
            this.lstSong.ScrollSliderDownColor = System.Drawing.Color.Gainsboro;
            this.lstSong.Size = new System.Drawing.Size(960, 420);
            this.lstSong.SubItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(6)))), ((int)(((byte)(128)))), ((int)(((byte)(67)))));
            this.lstSong.SubItemSelectColor = System.Drawing.Color.DeepSkyBlue;
            this.lstSong.TabIndex = 0;
            this.lstSong.Text = "myListBox1";
            this.lstSong.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstSong_MouseDoubleClick);
            this.lstSong.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstSong_MouseUp);
            // 
            // 正在播放
            // 
            this.正在播放.BackColor = System.Drawing.Color.Transparent;
            this.正在播放.Controls.Add(this.label4);
            this.正在播放.Controls.Add(this.picAlbum);
            this.正在播放.Controls.Add(this.btnSearchLrc);
            this.正在播放.Controls.Add(this.chkCircle);
            this.正在播放.Controls.Add(this.chkRand);
            this.正在播放.Controls.Add(this.chkOrder);
            this.正在播放.Controls.Add(this.btnRefresh);
            this.正在播放.Controls.Add(this.btnEdit);
            this.正在播放.Controls.Add(this.trcOffset);
            this.正在播放.Controls.Add(this.panInfo);
            this.正在播放.Controls.Add(this.lrcView);
            this.正在播放.Dock = System.Windows.Forms.DockStyle.Fill;
            this.正在播放.Location = new System.Drawing.Point(0, 35);
            this.正在播放.Name = "正在播放";
            this.正在播放.Size = new System.Drawing.Size(960, 420);
            this.正在播放.TabIndex = 1;
            this.正在播放.TabItemImage = null;
            this.正在播放.Text = "正在播放";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 398);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 19);
            this.label4.TabIndex = 23;
            this.label4.Text = "歌词调整:";
            // 
            // picAlbum
            // 
            this.picAlbum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAlbum.Location = new System.Drawing.Point(21, 25);
            this.picAlbum.Name = "picAlbum";
            this.picAlbum.Size = new System.Drawing.Size(180, 180);
            this.picAlbum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAlbum.TabIndex = 22;
            this.picAlbum.TabStop = false;
            this.picAlbum.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAlbum_MouseUp);
            // 
            // btnSearchLrc
            // 
            this.btnSearchLrc.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchLrc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchLrc.FlatAppearance.BorderSize = 0;
            this.btnSearchLrc.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSearchLrc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchLrc.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchLrc.Image")));
            this.btnSearchLrc.Location = new System.Drawing.Point(175, 365);
            this.btnSearchLrc.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearchLrc.Name = "btnSearchLrc";
            this.btnSearchLrc.Size = new System.Drawing.Size(35, 35);
            this.btnSearchLrc.TabIndex = 21;
            this.btnSearchLrc.UseVisualStyleBackColor = false;
            // 
            // chkCircle
            // 
            this.chkCircle.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCircle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkCircle.BackgroundImage")));
            this.chkCircle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkCircle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkCircle.FlatAppearance.BorderSize = 0;
            this.chkCircle.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkCircle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkCircle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkCircle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCircle.Location = new System.Drawing.Point(70, 365);
            this.chkCircle.Margin = new System.Windows.Forms.Padding(0);
            this.chkCircle.Name = "chkCircle";
            this.chkCircle.Size = new System.Drawing.Size(35, 35);
            this.chkCircle.TabIndex = 20;
            this.chkCircle.UseVisualStyleBackColor = true;
            // 
            // chkRand
            // 
            this.chkRand.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRand.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkRand.BackgroundImage")));
            this.chkRand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkRand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkRand.FlatAppearance.BorderSize = 0;
            this.chkRand.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkRand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkRand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkRand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRand.Location = new System.Drawing.Point(35, 365);
            this.chkRand.Margin = new System.Windows.Forms.Padding(0);
            this.chkRand.Name = "chkRand";
            this.chkRand.Size = new System.Drawing.Size(35, 35);
            this.chkRand.TabIndex = 20;
            this.chkRand.UseVisualStyleBackColor = true;
            // 
            // chkOrder
            // 
            this.chkOrder.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkOrder.BackgroundImage")));
            this.chkOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkOrder.FlatAppearance.BorderSize = 0;
            this.chkOrder.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkOrder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkOrder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOrder.Location = new System.Drawing.Point(0, 365);
            this.chkOrder.Margin = new System.Windows.Forms.Padding(0);
            this.chkOrder.Name = "chkOrder";
            this.chkOrder.Size = new System.Drawing.Size(35, 35);
            this.chkOrder.TabIndex = 20;
            this.chkOrder.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(140, 365);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(35, 35);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(105, 365);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(35, 35);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.UseVisualStyleBackColor = false;
            // 
            // trcOffset
            // 
            this.trcOffset.AdaptImage = true;
            this.trcOffset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.trcOffset.BackImage = null;
            this.trcOffset.BackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.trcOffset.Borders.BottomColor = System.Drawing.Color.Empty;
            this.trcOffset.Borders.BottomWidth = 1;
            this.trcOffset.Borders.LeftColor = System.Drawing.Color.Empty;
            this.trcOffset.Borders.LeftWidth = 1;
            this.trcOffset.Borders.RightColor = System.Drawing.Color.Empty;
            this.trcOffset.Borders.RightWidth = 1;
            this.trcOffset.Borders.TopColor = System.Drawing.Color.Empty;
            this.trcOffset.Borders.TopWidth = 1;
            this.trcOffset.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("trcOffset.Canvas")));
            this.trcOffset.ControlRectangle = new System.Drawing.Rectangle(5, 5, 103, 12);
            this.trcOffset.LineWidth = 10;
            this.trcOffset.Location = new System.Drawing.Point(107, 398);
            this.trcOffset.Margin = new System.Windows.Forms.Padding(2);
            this.trcOffset.MouseCanControl = true;
            this.trcOffset.Name = "trcOffset";
            this.trcOffset.Orientation = LayeredSkin.Controls.Orientations.Horizontal;
            this.trcOffset.PointImage = null;
            this.trcOffset.PointImageHover = null;
            this.trcOffset.PointImagePressed = null;
            this.trcOffset.PointState = LayeredSkin.Controls.ControlStates.Normal;
            this.trcOffset.Size = new System.Drawing.Size(113, 22);
            this.trcOffset.SurfaceImage = null;
            this.trcOffset.SurfaceLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.trcOffset.TabIndex = 17;
            this.trcOffset.Text = "layeredTrackBar1";
            this.trcOffset.Value = 0.25D;
            // 
            // panInfo
            // 
            this.panInfo.Controls.Add(this.lblInfo);
            this.panInfo.Location = new System.Drawing.Point(0, 208);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(220, 154);
            this.panInfo.TabIndex = 13;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInfo.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(220, 154);
            this.lblInfo.TabIndex = 11;
            this.lblInfo.Text = "曲名\r\n艺术家\r\n专辑";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            // 
            // lrcView
            // 
            this.lrcView.Back = null;
            this.lrcView.BackColor = System.Drawing.Color.Transparent;
            this.lrcView.BorderColor = System.Drawing.Color.Transparent;
            this.lrcView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lrcView.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lrcView.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lrcView.FormattingEnabled = true;
            this.lrcView.IntegralHeight = false;
            this.lrcView.ItemBorderVisble = false;
            this.lrcView.ItemGlassVisble = false;
            this.lrcView.ItemHeight = 30;
            this.lrcView.ItemRadius = 4;
            this.lrcView.Items.AddRange(new CCWin.SkinControl.SkinListBoxItem[] {
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items1"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items2"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items3"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items4"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items5"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items6"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items7"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items8"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items9"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items10"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items11"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items12"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items13"))),
            ((CCWin.SkinControl.SkinListBoxItem)(resources.GetObject("lrcView.Items14")))});
            this.lrcView.Location = new System.Drawing.Point(222, -3);
            this.lrcView.Margin = new System.Windows.Forms.Padding(0);
            this.lrcView.MouseColor = System.Drawing.Color.Transparent;
            this.lrcView.Name = "lrcView";
            this.lrcView.Radius = 4;
            this.lrcView.RightSelect = false;
            this.lrcView.RowBackColor1 = System.Drawing.Color.Transparent;
            this.lrcView.RowBackColor2 = System.Drawing.Color.Transparent;
            this.lrcView.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.lrcView.Size = new System.Drawing.Size(766, 423);
            this.lrcView.TabIndex = 12;
            this.lrcView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lrcView_MouseDown);
            // 
            // 歌单
            // 
            this.歌单.BackColor = System.Drawing.Color.Transparent;
            this.歌单.Controls.Add(this.panList);
            this.歌单.Controls.Add(this.tabGedan);
            this.歌单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.歌单.Location = new System.Drawing.Point(0, 35);
            this.歌单.Name = "歌单";
            this.歌单.Size = new System.Drawing.Size(960, 420);
            this.歌单.TabIndex = 2;
            this.歌单.TabItemImage = null;
            this.歌单.Text = "歌单";
            // 
            // panList
            // 
            this.panList.Controls.Add(this.rdoWesing);
            this.panList.Controls.Add(this.rdoWy);
            this.panList.Controls.Add(this.btnSearchList);
            this.panList.Controls.Add(this.label3);
            this.panList.Controls.Add(this.txtId);
            this.panList.Location = new System.Drawing.Point(305, 0);
            this.panList.Name = "panList";
            this.panList.Size = new System.Drawing.Size(655, 35);
            this.panList.TabIndex = 1;
            // 
            // rdoWesing
            // 
            this.rdoWesing.AutoSize = true;
            this.rdoWesing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoWesing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoWesing.Location = new System.Drawing.Point(480, 6);
            this.rdoWesing.Name = "rdoWesing";
            this.rdoWesing.Size = new System.Drawing.Size(126, 23);
            this.rdoWesing.TabIndex = 1;
            this.rdoWesing.Text = "全民K歌UID";
            this.rdoWesing.UseVisualStyleBackColor = true;
            // 
            // rdoWy
            // 
            this.rdoWy.AutoSize = true;
            this.rdoWy.Checked = true;
            this.rdoWy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoWy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoWy.Location = new System.Drawing.Point(328, 6);
            this.rdoWy.Name = "rdoWy";
            this.rdoWy.Size = new System.Drawing.Size(146, 23);
            this.rdoWy.TabIndex = 1;
            this.rdoWy.TabStop = true;
            this.rdoWy.Text = "网易云歌单ID";
            this.rdoWy.UseVisualStyleBackColor = true;
            // 
            // btnSearchList
            // 
            this.btnSearchList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(36)))), ((int)(((byte)(169)))), ((int)(((byte)(225)))));
            this.btnSearchList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchList.FlatAppearance.BorderSize = 0;
            this.btnSearchList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchList.Location = new System.Drawing.Point(223, 3);
            this.btnSearchList.Name = "btnSearchList";
            this.btnSearchList.Size = new System.Drawing.Size(93, 29);
            this.btnSearchList.TabIndex = 0;
            this.btnSearchList.Text = "解析";
            this.btnSearchList.UseVisualStyleBackColor = false;
            this.btnSearchList.Click += new System.EventHandler(this.btnSearchList_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "ID:";
            // 
            // txtId
            // 
            this.txtId.BackAlpha = ((byte)(10));
            this.txtId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Location = new System.Drawing.Point(48, 3);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(169, 29);
            this.txtId.TabIndex = 0;
            // 
            // tabGedan
            // 
            this.tabGedan.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.tabGedan.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.tabGedan.Controls.Add(this.skinTabPage1);
            this.tabGedan.Controls.Add(this.skinTabPage2);
            this.tabGedan.Controls.Add(this.skinTabPage3);
            this.tabGedan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGedan.HeadBack = null;
            this.tabGedan.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.tabGedan.ItemSize = new System.Drawing.Size(100, 35);
            this.tabGedan.Location = new System.Drawing.Point(0, 0);
            this.tabGedan.Name = "tabGedan";
            this.tabGedan.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("tabGedan.PageArrowDown")));
            this.tabGedan.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("tabGedan.PageArrowHover")));
            this.tabGedan.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("tabGedan.PageCloseHover")));
            this.tabGedan.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("tabGedan.PageCloseNormal")));
            this.tabGedan.PageDown = ((System.Drawing.Image)(resources.GetObject("tabGedan.PageDown")));
            this.tabGedan.PageHover = ((System.Drawing.Image)(resources.GetObject("tabGedan.PageHover")));
            this.tabGedan.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.None;
            this.tabGedan.PageNorml = null;
            this.tabGedan.SelectedIndex = 2;
            this.tabGedan.Size = new System.Drawing.Size(960, 420);
            this.tabGedan.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabGedan.TabIndex = 1;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(0, 35);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(960, 385);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Text = "播放列表";
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.Location = new System.Drawing.Point(0, 35);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(960, 385);
            this.skinTabPage2.TabIndex = 1;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Text = "我的收藏";
            // 
            // skinTabPage3
            // 
            this.skinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.skinTabPage3.Controls.Add(this.lstGedan);
            this.skinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage3.Location = new System.Drawing.Point(0, 35);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(960, 385);
            this.skinTabPage3.TabIndex = 2;
            this.skinTabPage3.TabItemImage = null;
            this.skinTabPage3.Text = "精选歌单";
            // 
            // lstGedan
            // 
            this.lstGedan.BackColor = System.Drawing.Color.Transparent;
            this.lstGedan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstGedan.ForeColor = System.Drawing.Color.Black;
            this.lstGedan.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lstGedan.ItemMouseOnColor = System.Drawing.Color.LightSkyBlue;
            this.lstGedan.Location = new System.Drawing.Point(0, 0);
            this.lstGedan.Name = "lstGedan";
            this.lstGedan.ScrollArrowBackColor = System.Drawing.Color.Silver;
            this.lstGedan.ScrollBackColor = System.Drawing.Color.Transparent;
            this.lstGedan.ScrollSliderDefaultColor = System.Drawing.Color.LightGray;
            this.lstGedan.ScrollSliderDownColor = System.Drawing.Color.Gainsboro;
            this.lstGedan.Size = new System.Drawing.Size(960, 385);
            this.lstGedan.SubItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lstGedan.SubItemSelectColor = System.Drawing.Color.DeepSkyBlue;
            this.lstGedan.TabIndex = 0;
            this.lstGedan.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstSong_MouseDoubleClick);
            this.lstGedan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstGedan_MouseUp);
            // 
            // 选项
            // 
            this.选项.BackColor = System.Drawing.Color.Transparent;
            this.选项.Controls.Add(this.label5);
            this.选项.Controls.Add(this.label2);
            this.选项.Controls.Add(this.trcBlur);
            this.选项.Controls.Add(this.trcOpacity);
            this.选项.Controls.Add(this.btnOpenPath);
            this.选项.Controls.Add(this.button1);
            this.选项.Controls.Add(this.label1);
            this.选项.Controls.Add(this.txtPath);
            this.选项.Controls.Add(this.chkPic);
            this.选项.Controls.Add(this.chkLrc);
            this.选项.Controls.Add(this.chkBlur);
            this.选项.Controls.Add(this.chkSingerPic);
            this.选项.Controls.Add(this.chkPlayDown);
            this.选项.Dock = System.Windows.Forms.DockStyle.Fill;
            this.选项.Location = new System.Drawing.Point(0, 35);
            this.选项.Name = "选项";
            this.选项.Size = new System.Drawing.Size(960, 420);
            this.选项.TabIndex = 3;
            this.选项.TabItemImage = null;
            this.选项.Text = "选项";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(530, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 19);
            this.label5.TabIndex = 20;
            this.label5.Text = "半径:";
            this.label5.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 19);
            this.label2.TabIndex = 19;
            this.label2.Text = "窗体不透明度:";
            // 
            // trcBlur
            // 
            this.trcBlur.AdaptImage = true;
            this.trcBlur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.trcBlur.BackImage = null;
            this.trcBlur.BackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.trcBlur.Borders.BottomColor = System.Drawing.Color.Empty;
            this.trcBlur.Borders.BottomWidth = 1;
            this.trcBlur.Borders.LeftColor = System.Drawing.Color.Empty;
            this.trcBlur.Borders.LeftWidth = 1;
            this.trcBlur.Borders.RightColor = System.Drawing.Color.Empty;
            this.trcBlur.Borders.RightWidth = 1;
            this.trcBlur.Borders.TopColor = System.Drawing.Color.Empty;
            this.trcBlur.Borders.TopWidth = 1;
            this.trcBlur.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("trcBlur.Canvas")));
            this.trcBlur.ControlRectangle = new System.Drawing.Rectangle(5, 5, 344, 9);
            this.trcBlur.LineWidth = 10;
            this.trcBlur.Location = new System.Drawing.Point(594, 65);
            this.trcBlur.Margin = new System.Windows.Forms.Padding(2);
            this.trcBlur.MouseCanControl = true;
            this.trcBlur.Name = "trcBlur";
            this.trcBlur.Orientation = LayeredSkin.Controls.Orientations.Horizontal;
            this.trcBlur.PointImage = null;
            this.trcBlur.PointImageHover = null;
            this.trcBlur.PointImagePressed = null;
            this.trcBlur.PointState = LayeredSkin.Controls.ControlStates.Normal;
            this.trcBlur.Size = new System.Drawing.Size(354, 19);
            this.trcBlur.SurfaceImage = null;
            this.trcBlur.SurfaceLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.trcBlur.TabIndex = 18;
            this.trcBlur.Text = "layeredTrackBar1";
            this.trcBlur.Value = 0.1D;
            this.trcBlur.Visible = false;
            this.trcBlur.Click += new System.EventHandler(this.trcBlur_Click);
            // 
            // trcOpacity
            // 
            this.trcOpacity.AdaptImage = true;
            this.trcOpacity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.trcOpacity.BackImage = null;
            this.trcOpacity.BackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.trcOpacity.Borders.BottomColor = System.Drawing.Color.Empty;
            this.trcOpacity.Borders.BottomWidth = 1;
            this.trcOpacity.Borders.LeftColor = System.Drawing.Color.Empty;
            this.trcOpacity.Borders.LeftWidth = 1;
            this.trcOpacity.Borders.RightColor = System.Drawing.Color.Empty;
            this.trcOpacity.Borders.RightWidth = 1;
            this.trcOpacity.Borders.TopColor = System.Drawing.Color.Empty;
            this.trcOpacity.Borders.TopWidth = 1;
            this.trcOpacity.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("trcOpacity.Canvas")));
            this.trcOpacity.ControlRectangle = new System.Drawing.Rectangle(5, 5, 257, 9);
            this.trcOpacity.LineWidth = 10;
            this.trcOpacity.Location = new System.Drawing.Point(156, 65);
            this.trcOpacity.Margin = new System.Windows.Forms.Padding(2);
            this.trcOpacity.MouseCanControl = true;
            this.trcOpacity.Name = "trcOpacity";
            this.trcOpacity.Orientation = LayeredSkin.Controls.Orientations.Horizontal;
            this.trcOpacity.PointImage = null;
            this.trcOpacity.PointImageHover = null;
            this.trcOpacity.PointImagePressed = null;
            this.trcOpacity.PointState = LayeredSkin.Controls.ControlStates.Normal;
            this.trcOpacity.Size = new System.Drawing.Size(267, 19);
            this.trcOpacity.SurfaceImage = null;
            this.trcOpacity.SurfaceLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.trcOpacity.TabIndex = 18;
            this.trcOpacity.Text = "layeredTrackBar1";
            this.trcOpacity.Value = 0.9D;
            this.trcOpacity.Click += new System.EventHandler(this.trcOpacity_Click);
            // 
            // btnOpenPath
            // 
            this.btnOpenPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(36)))), ((int)(((byte)(169)))), ((int)(((byte)(225)))));
            this.btnOpenPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenPath.FlatAppearance.BorderSize = 0;
            this.btnOpenPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenPath.Location = new System.Drawing.Point(844, 4);
            this.btnOpenPath.Name = "btnOpenPath";
            this.btnOpenPath.Size = new System.Drawing.Size(104, 29);
            this.btnOpenPath.TabIndex = 3;
            this.btnOpenPath.Text = "打开目录";
            this.btnOpenPath.UseVisualStyleBackColor = false;
            this.btnOpenPath.Click += new System.EventHandler(this.btnOpenPath_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(36)))), ((int)(((byte)(169)))), ((int)(((byte)(225)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Enabled = false;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(732, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(104, 29);
            this.button1.TabIndex = 3;
            this.button1.Text = "更改路径";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "下载路径:";
            // 
            // txtPath
            // 
            this.txtPath.BackAlpha = ((byte)(0));
            this.txtPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPath.Enabled = false;
            this.txtPath.Location = new System.Drawing.Point(117, 4);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(609, 29);
            this.txtPath.TabIndex = 1;
            // 
            // chkPic
            // 
            this.chkPic.AutoSize = true;
            this.chkPic.Checked = true;
            this.chkPic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkPic.FlatAppearance.BorderSize = 0;
            this.chkPic.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPic.Location = new System.Drawing.Point(167, 39);
            this.chkPic.Name = "chkPic";
            this.chkPic.Size = new System.Drawing.Size(145, 23);
            this.chkPic.TabIndex = 0;
            this.chkPic.Text = "同时下载封面";
            this.chkPic.UseVisualStyleBackColor = true;
            // 
            // chkLrc
            // 
            this.chkLrc.AutoSize = true;
            this.chkLrc.Checked = true;
            this.chkLrc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLrc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkLrc.FlatAppearance.BorderSize = 0;
            this.chkLrc.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkLrc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLrc.Location = new System.Drawing.Point(16, 39);
            this.chkLrc.Name = "chkLrc";
            this.chkLrc.Size = new System.Drawing.Size(145, 23);
            this.chkLrc.TabIndex = 0;
            this.chkLrc.Text = "同时下载歌词";
            this.chkLrc.UseVisualStyleBackColor = true;
            // 
            // chkBlur
            // 
            this.chkBlur.AutoSize = true;
            this.chkBlur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkBlur.FlatAppearance.BorderSize = 0;
            this.chkBlur.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkBlur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBlur.Location = new System.Drawing.Point(428, 63);
            this.chkBlur.Name = "chkBlur";
            this.chkBlur.Size = new System.Drawing.Size(105, 23);
            this.chkBlur.TabIndex = 0;
            this.chkBlur.Text = "高斯模糊";
            this.chkBlur.UseVisualStyleBackColor = true;
            this.chkBlur.Visible = false;
            // 
            // chkSingerPic
            // 
            this.chkSingerPic.AutoSize = true;
            this.chkSingerPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkSingerPic.FlatAppearance.BorderSize = 0;
            this.chkSingerPic.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkSingerPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSingerPic.Location = new System.Drawing.Point(489, 39);
            this.chkSingerPic.Name = "chkSingerPic";
            this.chkSingerPic.Size = new System.Drawing.Size(165, 23);
            this.chkSingerPic.TabIndex = 0;
            this.chkSingerPic.Text = "歌手写真(测试)";
            this.chkSingerPic.UseVisualStyleBackColor = true;
            // 
            // chkPlayDown
            // 
            this.chkPlayDown.AutoSize = true;
            this.chkPlayDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkPlayDown.FlatAppearance.BorderSize = 0;
            this.chkPlayDown.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkPlayDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPlayDown.Location = new System.Drawing.Point(318, 39);
            this.chkPlayDown.Name = "chkPlayDown";
            this.chkPlayDown.Size = new System.Drawing.Size(165, 23);
            this.chkPlayDown.TabIndex = 0;
            this.chkPlayDown.Text = "边听边存(测试)";
            this.chkPlayDown.UseVisualStyleBackColor = true;
            // 
            // 更多功能
            // 
            this.更多功能.BackColor = System.Drawing.Color.Transparent;
            this.更多功能.Controls.Add(this.lblSoftInfo);
            this.更多功能.Controls.Add(this.weather);
            this.更多功能.Controls.Add(this.btnCOVID19);
            this.更多功能.Controls.Add(this.btnKgHelper);
            this.更多功能.Controls.Add(this.btnMultiDownloader);
            this.更多功能.Controls.Add(this.btnLrcMaker);
            this.更多功能.Dock = System.Windows.Forms.DockStyle.Fill;
            this.更多功能.Location = new System.Drawing.Point(0, 35);
            this.更多功能.Name = "更多功能";
            this.更多功能.Size = new System.Drawing.Size(960, 420);
            this.更多功能.TabIndex = 4;
            this.更多功能.TabItemImage = null;
            this.更多功能.Text = "更多功能";
            // 
            // lblSoftInfo
            // 
            this.lblSoftInfo.AutoSize = true;
            this.lblSoftInfo.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSoftInfo.Location = new System.Drawing.Point(3, 341);
            this.lblSoftInfo.Name = "lblSoftInfo";
            this.lblSoftInfo.Size = new System.Drawing.Size(529, 76);
            this.lblSoftInfo.TabIndex = 18;
            this.lblSoftInfo.Text = "作者:zalbeza\r\nVersion:2.0 Demo1 Build:2020-05-06 Update:2020-08-26\r\n软件所用的接口均来自互联网" +
    ",仅作学习交流,禁止商用\r\n更多软件请访问吾爱破解论坛www.52pojie.cn";
            // 
            // weather
            // 
            this.weather.BackColor = System.Drawing.Color.Transparent;
            this.weather.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.weather.Location = new System.Drawing.Point(863, 2);
            this.weather.Margin = new System.Windows.Forms.Padding(5);
            this.weather.Name = "weather";
            this.weather.Size = new System.Drawing.Size(92, 77);
            this.weather.TabIndex = 1;
            this.weather.Visible = false;
            this.weather.Weather = DMSkin.Controls.Metro.Weather.Cloudy;
            this.weather.WeatherPoint = new System.Drawing.Point(0, 0);
            // 
            // btnCOVID19
            // 
            this.btnCOVID19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(36)))), ((int)(((byte)(169)))), ((int)(((byte)(225)))));
            this.btnCOVID19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCOVID19.FlatAppearance.BorderSize = 0;
            this.btnCOVID19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCOVID19.Location = new System.Drawing.Point(11, 126);
            this.btnCOVID19.Name = "btnCOVID19";
            this.btnCOVID19.Size = new System.Drawing.Size(220, 35);
            this.btnCOVID19.TabIndex = 0;
            this.btnCOVID19.Text = "疫情动态";
            this.btnCOVID19.UseVisualStyleBackColor = false;
            this.btnCOVID19.Click += new System.EventHandler(this.btnCOVID19_Click);
            // 
            // btnKgHelper
            // 
            this.btnKgHelper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(36)))), ((int)(((byte)(169)))), ((int)(((byte)(225)))));
            this.btnKgHelper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKgHelper.Enabled = false;
            this.btnKgHelper.FlatAppearance.BorderSize = 0;
            this.btnKgHelper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKgHelper.Location = new System.Drawing.Point(11, 85);
            this.btnKgHelper.Name = "btnKgHelper";
            this.btnKgHelper.Size = new System.Drawing.Size(220, 35);
            this.btnKgHelper.TabIndex = 0;
            this.btnKgHelper.Text = "全民K歌助手";
            this.btnKgHelper.UseVisualStyleBackColor = false;
            // 
            // btnMultiDownloader
            // 
            this.btnMultiDownloader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(36)))), ((int)(((byte)(169)))), ((int)(((byte)(225)))));
            this.btnMultiDownloader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMultiDownloader.FlatAppearance.BorderSize = 0;
            this.btnMultiDownloader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMultiDownloader.Location = new System.Drawing.Point(11, 44);
            this.btnMultiDownloader.Name = "btnMultiDownloader";
            this.btnMultiDownloader.Size = new System.Drawing.Size(220, 35);
            this.btnMultiDownloader.TabIndex = 0;
            this.btnMultiDownloader.Text = "歌单批量下载器";
            this.btnMultiDownloader.UseVisualStyleBackColor = false;
            this.btnMultiDownloader.Click += new System.EventHandler(this.btnMultiDownloader_Click);
            // 
            // btnLrcMaker
            // 
            this.btnLrcMaker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(36)))), ((int)(((byte)(169)))), ((int)(((byte)(225)))));
            this.btnLrcMaker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLrcMaker.Enabled = false;
            this.btnLrcMaker.FlatAppearance.BorderSize = 0;
            this.btnLrcMaker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLrcMaker.Location = new System.Drawing.Point(11, 3);
            this.btnLrcMaker.Name = "btnLrcMaker";
            this.btnLrcMaker.Size = new System.Drawing.Size(220, 35);
            this.btnLrcMaker.TabIndex = 0;
            this.btnLrcMaker.Text = "LRC歌词制作工具";
            this.btnLrcMaker.UseVisualStyleBackColor = false;
            // 
            // menuGedan
            // 
            this.menuGedan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.下载ToolStripMenuItem1,
            this.批量下载ToolStripMenuItem1,
            this.添加ToolStripMenuItem,
            this.清空ToolStripMenuItem,
            this.打开下载目录ToolStripMenuItem1});
            this.menuGedan.Name = "menuGedan";
            this.menuGedan.Size = new System.Drawing.Size(153, 136);
            // 
            // 下载ToolStripMenuItem1
            // 
            this.下载ToolStripMenuItem1.Name = "下载ToolStripMenuItem1";
            this.下载ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.下载ToolStripMenuItem1.Text = "下载";
            this.下载ToolStripMenuItem1.Click += new System.EventHandler(this.下载ToolStripMenuItem1_Click);
            // 
            // 批量下载ToolStripMenuItem1
            // 
            this.批量下载ToolStripMenuItem1.Name = "批量下载ToolStripMenuItem1";
            this.批量下载ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.批量下载ToolStripMenuItem1.Text = "批量下载";
            this.批量下载ToolStripMenuItem1.Click += new System.EventHandler(this.批量下载ToolStripMenuItem1_Click);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // panPlayer
            // 
            this.panPlayer.BackColor = System.Drawing.Color.Transparent;
            this.panPlayer.Controls.Add(this.lblDuration);
            this.panPlayer.Controls.Add(this.status);
            this.panPlayer.Controls.Add(this.trcDur);
            this.panPlayer.Controls.Add(this.btnNext);
            this.panPlayer.Controls.Add(this.btnPre);
            this.panPlayer.Controls.Add(this.btnPause);
            this.panPlayer.Controls.Add(this.picVol);
            this.panPlayer.Controls.Add(this.player);
            this.panPlayer.Controls.Add(this.trcVol);
            this.panPlayer.Controls.Add(this.picLoading);
            this.panPlayer.Controls.Add(this.picSong);
            this.panPlayer.Location = new System.Drawing.Point(0, 490);
            this.panPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.panPlayer.Name = "panPlayer";
            this.panPlayer.Size = new System.Drawing.Size(960, 50);
            this.panPlayer.TabIndex = 4;
            this.panPlayer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panTop_MouseDown);
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(806, 3);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(119, 19);
            this.lblDuration.TabIndex = 26;
            this.lblDuration.Text = "00:00/00:00";
            // 
            // status
            // 
            this.status.AutoSize = true;
            this.status.Location = new System.Drawing.Point(56, 3);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(249, 19);
            this.status.TabIndex = 25;
            this.status.Text = "欢迎使用taltavo";
            // 
            // trcDur
            // 
            this.trcDur.AdaptImage = true;
            this.trcDur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.trcDur.BackImage = null;
            this.trcDur.BackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.trcDur.Borders.BottomColor = System.Drawing.Color.Empty;
            this.trcDur.Borders.BottomWidth = 1;
            this.trcDur.Borders.LeftColor = System.Drawing.Color.Empty;
            this.trcDur.Borders.LeftWidth = 1;
            this.trcDur.Borders.RightColor = System.Drawing.Color.Empty;
            this.trcDur.Borders.RightWidth = 1;
            this.trcDur.Borders.TopColor = System.Drawing.Color.Empty;
            this.trcDur.Borders.TopWidth = 1;
            this.trcDur.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("trcDur.Canvas")));
            this.trcDur.ControlRectangle = new System.Drawing.Rectangle(5, 5, 601, 12);
            this.trcDur.LineWidth = 10;
            this.trcDur.Location = new System.Drawing.Point(55, 25);
            this.trcDur.Margin = new System.Windows.Forms.Padding(2);
            this.trcDur.MouseCanControl = true;
            this.trcDur.Name = "trcDur";
            this.trcDur.Orientation = LayeredSkin.Controls.Orientations.Horizontal;
            this.trcDur.PointImage = null;
            this.trcDur.PointImageHover = null;
            this.trcDur.PointImagePressed = null;
            this.trcDur.PointState = LayeredSkin.Controls.ControlStates.Normal;
            this.trcDur.Size = new System.Drawing.Size(611, 22);
            this.trcDur.SurfaceImage = null;
            this.trcDur.SurfaceLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.trcDur.TabIndex = 23;
            this.trcDur.Text = "layeredTrackBar1";
            this.trcDur.Value = 0D;
            this.trcDur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trcDur_MouseDown);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNext.Location = new System.Drawing.Point(769, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 35);
            this.btnNext.TabIndex = 1;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPre.BackgroundImage")));
            this.btnPre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPre.FlatAppearance.BorderSize = 0;
            this.btnPre.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPre.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPre.Location = new System.Drawing.Point(671, 8);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(34, 35);
            this.btnPre.TabIndex = 1;
            this.btnPre.UseVisualStyleBackColor = true;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // btnPause
            // 
            this.btnPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPause.FlatAppearance.BorderSize = 0;
            this.btnPause.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPause.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPause.Image = ((System.Drawing.Image)(resources.GetObject("btnPause.Image")));
            this.btnPause.Location = new System.Drawing.Point(711, 0);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(52, 50);
            this.btnPause.TabIndex = 1;
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // picVol
            // 
            this.picVol.BackColor = System.Drawing.Color.Transparent;
            this.picVol.Image = ((System.Drawing.Image)(resources.GetObject("picVol.Image")));
            this.picVol.Location = new System.Drawing.Point(810, 26);
            this.picVol.Name = "picVol";
            this.picVol.Size = new System.Drawing.Size(26, 25);
            this.picVol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picVol.TabIndex = 21;
            this.picVol.TabStop = false;
            // 
            // player
            // 
            this.player.Enabled = true;
            this.player.Location = new System.Drawing.Point(365, 3);
            this.player.Name = "player";
            this.player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("player.OcxState")));
            this.player.Size = new System.Drawing.Size(35, 35);
            this.player.TabIndex = 24;
            this.player.Visible = false;
            this.player.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.player_PlayStateChange);
            this.player.MediaChange += new AxWMPLib._WMPOCXEvents_MediaChangeEventHandler(this.player_MediaChange);
            // 
            // trcVol
            // 
            this.trcVol.AdaptImage = true;
            this.trcVol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.trcVol.BackImage = null;
            this.trcVol.BackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.trcVol.Borders.BottomColor = System.Drawing.Color.Empty;
            this.trcVol.Borders.BottomWidth = 1;
            this.trcVol.Borders.LeftColor = System.Drawing.Color.Empty;
            this.trcVol.Borders.LeftWidth = 1;
            this.trcVol.Borders.RightColor = System.Drawing.Color.Empty;
            this.trcVol.Borders.RightWidth = 1;
            this.trcVol.Borders.TopColor = System.Drawing.Color.Empty;
            this.trcVol.Borders.TopWidth = 1;
            this.trcVol.Canvas = ((System.Drawing.Bitmap)(resources.GetObject("trcVol.Canvas")));
            this.trcVol.ControlRectangle = new System.Drawing.Rectangle(5, 5, 105, 12);
            this.trcVol.LineWidth = 10;
            this.trcVol.Location = new System.Drawing.Point(840, 25);
            this.trcVol.Margin = new System.Windows.Forms.Padding(2);
            this.trcVol.MouseCanControl = true;
            this.trcVol.Name = "trcVol";
            this.trcVol.Orientation = LayeredSkin.Controls.Orientations.Horizontal;
            this.trcVol.PointImage = null;
            this.trcVol.PointImageHover = null;
            this.trcVol.PointImagePressed = null;
            this.trcVol.PointState = LayeredSkin.Controls.ControlStates.Normal;
            this.trcVol.Size = new System.Drawing.Size(115, 22);
            this.trcVol.SurfaceImage = null;
            this.trcVol.SurfaceLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.trcVol.TabIndex = 17;
            this.trcVol.Text = "layeredTrackBar1";
            this.trcVol.Value = 0.5D;
            this.trcVol.Click += new System.EventHandler(this.trcVol_Click);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.Transparent;
            this.picLoading.IsRun = true;
            this.picLoading.Location = new System.Drawing.Point(925, -4);
            this.picLoading.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(35, 26);
            this.picLoading.TabIndex = 17;
            // 
            // picSong
            // 
            this.picSong.BackColor = System.Drawing.Color.Transparent;
            this.picSong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSong.Image = ((System.Drawing.Image)(resources.GetObject("picSong.Image")));
            this.picSong.Location = new System.Drawing.Point(0, 0);
            this.picSong.Name = "picSong";
            this.picSong.Size = new System.Drawing.Size(50, 50);
            this.picSong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSong.TabIndex = 18;
            this.picSong.TabStop = false;
            this.picSong.Click += new System.EventHandler(this.picSong_Click);
            // 
            // bgwSearch
            // 
            this.bgwSearch.WorkerReportsProgress = true;
            this.bgwSearch.WorkerSupportsCancellation = true;
            this.bgwSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearch_DoWork);
            // 
            // bgwLoad
            // 
            this.bgwLoad.WorkerReportsProgress = true;
            this.bgwLoad.WorkerSupportsCancellation = true;
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            // 
            // menuSong
            // 
            this.menuSong.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.下载ToolStripMenuItem,
            this.加载更多ToolStripMenuItem,
            this.批量下载ToolStripMenuItem,
            this.搜索艺术家ToolStripMenuItem,
            this.打开下载目录ToolStripMenuItem});
            this.menuSong.Name = "menuSong";
            this.menuSong.Size = new System.Drawing.Size(149, 114);
            // 
            // 下载ToolStripMenuItem
            // 
            this.下载ToolStripMenuItem.Name = "下载ToolStripMenuItem";
            this.下载ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.下载ToolStripMenuItem.Text = "下载";
            this.下载ToolStripMenuItem.Click += new System.EventHandler(this.下载ToolStripMenuItem_Click);
            // 
            // 加载更多ToolStripMenuItem
            // 
            this.加载更多ToolStripMenuItem.Name = "加载更多ToolStripMenuItem";
            this.加载更多ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.加载更多ToolStripMenuItem.Text = "加载更多";
            this.加载更多ToolStripMenuItem.Click += new System.EventHandler(this.加载更多ToolStripMenuItem_Click);
            // 
            // 批量下载ToolStripMenuItem
            // 
            this.批量下载ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.网易云音乐ToolStripMenuItem,
            this.酷我音乐ToolStripMenuItem,
            this.酷狗音乐ToolStripMenuItem,
            this.qQ音乐ToolStripMenuItem,
            this.虾米音乐ToolStripMenuItem,
            this.全部ToolStripMenuItem});
            this.批量下载ToolStripMenuItem.Name = "批量下载ToolStripMenuItem";
            this.批量下载ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.批量下载ToolStripMenuItem.Text = "批量下载";
            // 
            // 网易云音乐ToolStripMenuItem
            // 
            this.网易云音乐ToolStripMenuItem.Name = "网易云音乐ToolStripMenuItem";
            this.网易云音乐ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.网易云音乐ToolStripMenuItem.Text = "网易云音乐";
            this.网易云音乐ToolStripMenuItem.Click += new System.EventHandler(this.批量下载ToolStripMenuItem_Click);
            // 
            // 酷我音乐ToolStripMenuItem
            // 
            this.酷我音乐ToolStripMenuItem.Name = "酷我音乐ToolStripMenuItem";
            this.酷我音乐ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.酷我音乐ToolStripMenuItem.Text = "酷我音乐";
            this.酷我音乐ToolStripMenuItem.Click += new System.EventHandler(this.批量下载ToolStripMenuItem_Click);
            // 
            // 酷狗音乐ToolStripMenuItem
            // 
            this.酷狗音乐ToolStripMenuItem.Name = "酷狗音乐ToolStripMenuItem";
            this.酷狗音乐ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.酷狗音乐ToolStripMenuItem.Text = "酷狗音乐";
            this.酷狗音乐ToolStripMenuItem.Click += new System.EventHandler(this.批量下载ToolStripMenuItem_Click);
            // 
            // qQ音乐ToolStripMenuItem
            // 
            this.qQ音乐ToolStripMenuItem.Name = "qQ音乐ToolStripMenuItem";
            this.qQ音乐ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.qQ音乐ToolStripMenuItem.Text = "QQ音乐";
            this.qQ音乐ToolStripMenuItem.Click += new System.EventHandler(this.批量下载ToolStripMenuItem_Click);
            // 
            // 虾米音乐ToolStripMenuItem
            // 
            this.虾米音乐ToolStripMenuItem.Name = "虾米音乐ToolStripMenuItem";
            this.虾米音乐ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.虾米音乐ToolStripMenuItem.Text = "虾米音乐";
            this.虾米音乐ToolStripMenuItem.Click += new System.EventHandler(this.批量下载ToolStripMenuItem_Click);
            // 
            // 全部ToolStripMenuItem
            // 
            this.全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            this.全部ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.全部ToolStripMenuItem.Text = "全部";
            this.全部ToolStripMenuItem.Click += new System.EventHandler(this.批量下载ToolStripMenuItem_Click);
            // 
            // 搜索艺术家ToolStripMenuItem
            // 
            this.搜索艺术家ToolStripMenuItem.Name = "搜索艺术家ToolStripMenuItem";
            this.搜索艺术家ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.搜索艺术家ToolStripMenuItem.Text = "搜索艺术家";
            this.搜索艺术家ToolStripMenuItem.Click += new System.EventHandler(this.搜索艺术家ToolStripMenuItem_Click);
            // 
            // bgwDown
            // 
            this.bgwDown.WorkerReportsProgress = true;
            this.bgwDown.WorkerSupportsCancellation = true;
            this.bgwDown.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDown_DoWork);
            // 
            // bgwPlay
            // 
            this.bgwPlay.WorkerReportsProgress = true;
            this.bgwPlay.WorkerSupportsCancellation = true;
            this.bgwPlay.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPlay_DoWork);
            // 
            // bgwPlayer
            // 
            this.bgwPlayer.WorkerReportsProgress = true;
            this.bgwPlayer.WorkerSupportsCancellation = true;
            this.bgwPlayer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwPlayer_DoWork);
            // 
            // notify
            // 
            this.notify.ContextMenuStrip = this.menuIcon;
            this.notify.Text = "taltavo";
            this.notify.Visible = true;
            this.notify.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notify_MouseDoubleClick);
            // 
            // menuIcon
            // 
            this.menuIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示主界面ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.menuIcon.Name = "menuIcon";
            this.menuIcon.Size = new System.Drawing.Size(137, 48);
            // 
            // 显示主界面ToolStripMenuItem
            // 
            this.显示主界面ToolStripMenuItem.Name = "显示主界面ToolStripMenuItem";
            this.显示主界面ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.显示主界面ToolStripMenuItem.Text = "显示主界面";
            this.显示主界面ToolStripMenuItem.Click += new System.EventHandler(this.显示主界面ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // open
            // 
            this.open.Filter = "图片文件|*.jpg;*.bmp;*.png;*.bmp;*.gif";
            // 
            // bgwSearchList
            // 
            this.bgwSearchList.WorkerReportsProgress = true;
            this.bgwSearchList.WorkerSupportsCancellation = true;
            this.bgwSearchList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearchList_DoWork);
            // 
            // savePic
            // 
            this.savePic.Filter = "图片文件|*.jpg";
            this.savePic.Title = "保存图片";
            // 
            // bgwCOVID19
            // 
            this.bgwCOVID19.WorkerReportsProgress = true;
            this.bgwCOVID19.WorkerSupportsCancellation = true;
            this.bgwCOVID19.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCOVID19_DoWork);
            // 
            // panSearch
            // 
            this.panSearch.BackColor = System.Drawing.Color.Transparent;
            this.panSearch.Controls.Add(this.btnSearch);
            this.panSearch.Controls.Add(this.txtWord);
            this.panSearch.Location = new System.Drawing.Point(452, 35);
            this.panSearch.Name = "panSearch";
            this.panSearch.Size = new System.Drawing.Size(508, 33);
            this.panSearch.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Location = new System.Drawing.Point(479, 8);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.MaximumSize = new System.Drawing.Size(25, 25);
            this.btnSearch.MinimumSize = new System.Drawing.Size(25, 25);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(25, 25);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtWord
            // 
            this.txtWord.BackAlpha = ((byte)(0));
            this.txtWord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWord.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWord.Location = new System.Drawing.Point(3, 2);
            this.txtWord.Name = "txtWord";
            this.txtWord.Size = new System.Drawing.Size(470, 29);
            this.txtWord.TabIndex = 6;
            this.txtWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWord_KeyDown);
            // 
            // bgwLrc
            // 
            this.bgwLrc.WorkerReportsProgress = true;
            this.bgwLrc.WorkerSupportsCancellation = true;
            this.bgwLrc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLrc_DoWork);
            // 
            // 打开下载目录ToolStripMenuItem
            // 
            this.打开下载目录ToolStripMenuItem.Name = "打开下载目录ToolStripMenuItem";
            this.打开下载目录ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打开下载目录ToolStripMenuItem.Text = "打开下载目录";
            this.打开下载目录ToolStripMenuItem.Click += new System.EventHandler(this.btnOpenPath_Click);
            // 
            // 打开下载目录ToolStripMenuItem1
            // 
            this.打开下载目录ToolStripMenuItem1.Name = "打开下载目录ToolStripMenuItem1";
            this.打开下载目录ToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.打开下载目录ToolStripMenuItem1.Text = "打开下载目录";
            this.打开下载目录ToolStripMenuItem1.Click += new System.EventHandler(this.btnOpenPath_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(960, 540);
            this.Controls.Add(this.panSearch);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.panPlayer);
            this.Controls.Add(this.tabMenu);
            this.Font = new System.Drawing.Font("黑体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmMain";
            this.Opacity = 0.9D;
            this.Text = "taltavo";
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.BackgroundImageChanged += new System.EventHandler(this.FrmMain_BackgroundImageChanged);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.tabMenu.ResumeLayout(false);
            this.音乐.ResumeLayout(false);
            this.正在播放.ResumeLayout(false);
            this.正在播放.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlbum)).EndInit();
            this.panInfo.ResumeLayout(false);
            this.歌单.ResumeLayout(false);
            this.panList.ResumeLayout(false);
            this.panList.PerformLayout();
            this.tabGedan.ResumeLayout(false);
            this.skinTabPage3.ResumeLayout(false);
            this.选项.ResumeLayout(false);
            this.选项.PerformLayout();
            this.更多功能.ResumeLayout(false);
            this.更多功能.PerformLayout();
            this.menuGedan.ResumeLayout(false);
            this.panPlayer.ResumeLayout(false);
            this.panPlayer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.player)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSong)).EndInit();
            this.menuSong.ResumeLayout(false);
            this.menuIcon.ResumeLayout(false);
            this.panSearch.ResumeLayout(false);
            this.panSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnMini;
        private System.Windows.Forms.Label lblTitle;
        private CCWin.SkinControl.SkinTabControl tabMenu;
        private CCWin.SkinControl.SkinTabPage 音乐;
        private DMSkin.Controls.MyListBox lstSong;
        private CCWin.SkinControl.SkinTabPage 正在播放;
        private CCWin.SkinControl.SkinTabPage 歌单;
        private CCWin.SkinControl.SkinTabPage 选项;
        private CCWin.SkinControl.SkinTabPage 更多功能;
        private System.Windows.Forms.Panel panPlayer;
        private DMSkin.Controls.MyListBox lstGedan;
        private LayeredSkin.Controls.LayeredTrackBar trcOffset;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblInfo;
        private CCWin.SkinControl.SkinListBox lrcView;
        private LayeredSkin.Controls.LayeredTrackBar trcVol;
        private LayeredSkin.Controls.LayeredTrackBar trcDur;
        private DMSkin.Controls.MyLoading picLoading;
        private CCWin.SkinControl.SkinPictureBox picVol;
        private CCWin.SkinControl.SkinPictureBox picSong;
        private AxWMPLib.AxWindowsMediaPlayer player;
        private System.ComponentModel.BackgroundWorker bgwSearch;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private System.Windows.Forms.ContextMenuStrip menuSong;
        private System.Windows.Forms.ToolStripMenuItem 加载更多ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 批量下载ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下载ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgwDown;
        private System.ComponentModel.BackgroundWorker bgwPlay;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.CheckBox chkPic;
        private System.Windows.Forms.CheckBox chkLrc;
        private System.Windows.Forms.CheckBox chkTop;
        private System.Windows.Forms.CheckBox chkPlayDown;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private DMSkin.Controls.TransparentTextBox txtPath;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnLrcMaker;
        private DMSkin.Controls.Metro.MetroWeather weather;
        private System.Windows.Forms.Button btnCOVID19;
        private System.Windows.Forms.Button btnKgHelper;
        private System.Windows.Forms.Button btnMultiDownloader;
        private System.ComponentModel.BackgroundWorker bgwPlayer;
        private System.Windows.Forms.ToolStripMenuItem 网易云音乐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 酷我音乐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 酷狗音乐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem qQ音乐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 虾米音乐ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notify;
        private System.Windows.Forms.ContextMenuStrip menuIcon;
        private System.Windows.Forms.ToolStripMenuItem 显示主界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.Label lblSoftInfo;
        private System.Windows.Forms.ContextMenuStrip menuGedan;
        private System.Windows.Forms.ToolStripMenuItem 下载ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 批量下载ToolStripMenuItem1;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.Label status;
        private System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog open;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.CheckBox chkOrder;
        private System.Windows.Forms.Button btnSearchLrc;
        private System.Windows.Forms.CheckBox chkCircle;
        private System.Windows.Forms.CheckBox chkRand;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPre;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private LayeredSkin.Controls.LayeredTrackBar trcOpacity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem 搜索艺术家ToolStripMenuItem;
        private System.Windows.Forms.Panel panList;
        private System.Windows.Forms.Label label3;
        private DMSkin.Controls.TransparentTextBox txtId;
        private CCWin.SkinControl.SkinTabControl tabGedan;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private CCWin.SkinControl.SkinTabPage skinTabPage2;
        private CCWin.SkinControl.SkinTabPage skinTabPage3;
        private System.Windows.Forms.Button btnSearchList;
        private System.ComponentModel.BackgroundWorker bgwSearchList;
        private System.Windows.Forms.PictureBox picAlbum;
        private System.Windows.Forms.SaveFileDialog savePic;
        private System.Windows.Forms.Label label4;
        private System.ComponentModel.BackgroundWorker bgwCOVID19;
        private System.Windows.Forms.CheckBox chkSingerPic;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.ColorDialog color;
        private System.Windows.Forms.Panel panSearch;
        private DMSkin.Controls.MetroButtonSearch btnSearch;
        private DMSkin.Controls.TransparentTextBox txtWord;
        private System.Windows.Forms.Label label5;
        private LayeredSkin.Controls.LayeredTrackBar trcBlur;
        private System.Windows.Forms.CheckBox chkBlur;
        private System.Windows.Forms.Button btnOpenPath;
        private System.Windows.Forms.RadioButton rdoWesing;
        private System.Windows.Forms.RadioButton rdoWy;
        private System.ComponentModel.BackgroundWorker bgwLrc;
        private System.Windows.Forms.Button btnRefreshControl;
        private System.Windows.Forms.ToolStripMenuItem 打开下载目录ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 打开下载目录ToolStripMenuItem;
    }
}
