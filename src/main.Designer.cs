namespace note
{
    partial class main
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.Rtxt_Content = new System.Windows.Forms.RichTextBox();
            this.Rtxt_ContentMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Do = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_FontColor = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Font = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_BGColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Done = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_OutText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI__IsLock = new System.Windows.Forms.ToolStripMenuItem();
            this.Rtxt_ColorDialog = new System.Windows.Forms.ColorDialog();
            this.FormLoad_timer = new System.Windows.Forms.Timer(this.components);
            this.Form_ColorDialog = new System.Windows.Forms.ColorDialog();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.notify_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Notify_contpass_CMSI = new System.Windows.Forms.ToolStripMenuItem();
            this.Notify_outtext_CMSI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.Notify_setting_CMSI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.Notify_exitapp_CMSI = new System.Windows.Forms.ToolStripMenuItem();
            this.Form_ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Opacity_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.O_toolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
            this.FormBG_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CanMouseHit_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_IsLock = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveNoteDialog = new System.Windows.Forms.SaveFileDialog();
            this.Rtxt_FontDialog = new System.Windows.Forms.FontDialog();
            this.txt_Hide = new System.Windows.Forms.TextBox();
            this.TSMI_TopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.始终取消在最上方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Rtxt_ContentMenuStrip.SuspendLayout();
            this.notify_contextMenuStrip.SuspendLayout();
            this.Form_ContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Rtxt_Content
            // 
            this.Rtxt_Content.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rtxt_Content.ContextMenuStrip = this.Rtxt_ContentMenuStrip;
            this.Rtxt_Content.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Rtxt_Content.Location = new System.Drawing.Point(2, 36);
            this.Rtxt_Content.Name = "Rtxt_Content";
            this.Rtxt_Content.Size = new System.Drawing.Size(296, 362);
            this.Rtxt_Content.TabIndex = 0;
            this.Rtxt_Content.Text = "";
            this.Rtxt_Content.TextChanged += new System.EventHandler(this.Rtxt_Content_TextChanged);
            // 
            // Rtxt_ContentMenuStrip
            // 
            this.Rtxt_ContentMenuStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.Rtxt_ContentMenuStrip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Rtxt_ContentMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Undo,
            this.TSMI_Do,
            this.toolStripMenuItem4,
            this.TSMI_Cut,
            this.TSMI_Copy,
            this.TSMI_Paste,
            this.TSMI_Delete,
            this.toolStripMenuItem1,
            this.TSMI_SelectAll,
            this.toolStripMenuItem6,
            this.TSMI_FontColor,
            this.TSMI_Font,
            this.toolStripMenuItem7,
            this.TSMI_BGColor,
            this.toolStripMenuItem3,
            this.TSMI_Done,
            this.toolStripMenuItem2,
            this.TSMI_OutText,
            this.toolStripMenuItem8,
            this.toolStripMenuItem10,
            this.TSMI__IsLock});
            this.Rtxt_ContentMenuStrip.Name = "Rtxt_ContentMenuStrip";
            this.Rtxt_ContentMenuStrip.Size = new System.Drawing.Size(219, 404);
            // 
            // TSMI_Undo
            // 
            this.TSMI_Undo.Name = "TSMI_Undo";
            this.TSMI_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.TSMI_Undo.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Undo.Text = "撤销(&U)";
            this.TSMI_Undo.Click += new System.EventHandler(this.TSMI_Undo_Click);
            // 
            // TSMI_Do
            // 
            this.TSMI_Do.Name = "TSMI_Do";
            this.TSMI_Do.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.TSMI_Do.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Do.Text = "重做(&R)";
            this.TSMI_Do.Click += new System.EventHandler(this.TSMI_Do_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(215, 6);
            // 
            // TSMI_Cut
            // 
            this.TSMI_Cut.Name = "TSMI_Cut";
            this.TSMI_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.TSMI_Cut.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Cut.Text = "剪切(&T)";
            this.TSMI_Cut.Click += new System.EventHandler(this.TSMI_Cut_Click);
            // 
            // TSMI_Copy
            // 
            this.TSMI_Copy.Name = "TSMI_Copy";
            this.TSMI_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.TSMI_Copy.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Copy.Text = "复制(&C)";
            this.TSMI_Copy.Click += new System.EventHandler(this.TSMI_Copy_Click);
            // 
            // TSMI_Paste
            // 
            this.TSMI_Paste.Name = "TSMI_Paste";
            this.TSMI_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.TSMI_Paste.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Paste.Text = "粘贴(&P)";
            this.TSMI_Paste.Click += new System.EventHandler(this.TSMI_Paste_Click);
            // 
            // TSMI_Delete
            // 
            this.TSMI_Delete.Name = "TSMI_Delete";
            this.TSMI_Delete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.TSMI_Delete.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Delete.Text = "删除(&D)";
            this.TSMI_Delete.Click += new System.EventHandler(this.TSMI_Delete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(215, 6);
            // 
            // TSMI_SelectAll
            // 
            this.TSMI_SelectAll.Name = "TSMI_SelectAll";
            this.TSMI_SelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.TSMI_SelectAll.Size = new System.Drawing.Size(218, 24);
            this.TSMI_SelectAll.Text = "全选(&A)";
            this.TSMI_SelectAll.Click += new System.EventHandler(this.TSMI_SelectAll_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(215, 6);
            // 
            // TSMI_FontColor
            // 
            this.TSMI_FontColor.Name = "TSMI_FontColor";
            this.TSMI_FontColor.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.TSMI_FontColor.Size = new System.Drawing.Size(218, 24);
            this.TSMI_FontColor.Text = "颜色(&U)";
            this.TSMI_FontColor.Click += new System.EventHandler(this.TSMI_FontColor_Click);
            // 
            // TSMI_Font
            // 
            this.TSMI_Font.Name = "TSMI_Font";
            this.TSMI_Font.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.TSMI_Font.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Font.Text = "字体(&F)";
            this.TSMI_Font.Click += new System.EventHandler(this.TSMI_Font_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(215, 6);
            // 
            // TSMI_BGColor
            // 
            this.TSMI_BGColor.Name = "TSMI_BGColor";
            this.TSMI_BGColor.Size = new System.Drawing.Size(218, 24);
            this.TSMI_BGColor.Text = "编辑区背景色(&B)";
            this.TSMI_BGColor.Click += new System.EventHandler(this.TSMI_BGColor_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(215, 6);
            // 
            // TSMI_Done
            // 
            this.TSMI_Done.Name = "TSMI_Done";
            this.TSMI_Done.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D0)));
            this.TSMI_Done.Size = new System.Drawing.Size(218, 24);
            this.TSMI_Done.Text = "完成(&O)";
            this.TSMI_Done.Click += new System.EventHandler(this.TSMI_Done_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(215, 6);
            // 
            // TSMI_OutText
            // 
            this.TSMI_OutText.Name = "TSMI_OutText";
            this.TSMI_OutText.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.TSMI_OutText.Size = new System.Drawing.Size(218, 24);
            this.TSMI_OutText.Text = "导出便签内容";
            this.TSMI_OutText.Click += new System.EventHandler(this.TSMI_OutText_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(215, 6);
            // 
            // TSMI__IsLock
            // 
            this.TSMI__IsLock.Name = "TSMI__IsLock";
            this.TSMI__IsLock.Size = new System.Drawing.Size(218, 24);
            this.TSMI__IsLock.Text = "启/禁用便签锁定";
            this.TSMI__IsLock.Click += new System.EventHandler(this.TSMI_IsLock_Click);
            // 
            // Rtxt_ColorDialog
            // 
            this.Rtxt_ColorDialog.AnyColor = true;
            // 
            // FormLoad_timer
            // 
            this.FormLoad_timer.Tick += new System.EventHandler(this.FormLoad_timer_Tick);
            // 
            // Form_ColorDialog
            // 
            this.Form_ColorDialog.AnyColor = true;
            this.Form_ColorDialog.FullOpen = true;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.notify_contextMenuStrip;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "桌面便签";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // notify_contextMenuStrip
            // 
            this.notify_contextMenuStrip.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.notify_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Notify_contpass_CMSI,
            this.Notify_outtext_CMSI,
            this.TSMI_TopMost,
            this.toolStripMenuItem5,
            this.Notify_setting_CMSI,
            this.toolStripMenuItem9,
            this.Notify_exitapp_CMSI});
            this.notify_contextMenuStrip.Name = "contextMenuStrip1";
            this.notify_contextMenuStrip.Size = new System.Drawing.Size(197, 136);
            // 
            // Notify_contpass_CMSI
            // 
            this.Notify_contpass_CMSI.Name = "Notify_contpass_CMSI";
            this.Notify_contpass_CMSI.Size = new System.Drawing.Size(196, 24);
            this.Notify_contpass_CMSI.Text = "禁用鼠标穿透";
            this.Notify_contpass_CMSI.Click += new System.EventHandler(this.Notify_contpass_CMSI_Click);
            // 
            // Notify_outtext_CMSI
            // 
            this.Notify_outtext_CMSI.Name = "Notify_outtext_CMSI";
            this.Notify_outtext_CMSI.Size = new System.Drawing.Size(196, 24);
            this.Notify_outtext_CMSI.Text = "导出当前便签";
            this.Notify_outtext_CMSI.Click += new System.EventHandler(this.TSMI_OutText_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 6);
            // 
            // Notify_setting_CMSI
            // 
            this.Notify_setting_CMSI.Name = "Notify_setting_CMSI";
            this.Notify_setting_CMSI.Size = new System.Drawing.Size(196, 24);
            this.Notify_setting_CMSI.Text = "更改设置";
            this.Notify_setting_CMSI.Click += new System.EventHandler(this.Notify_setting_CMSI_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(193, 6);
            // 
            // Notify_exitapp_CMSI
            // 
            this.Notify_exitapp_CMSI.Name = "Notify_exitapp_CMSI";
            this.Notify_exitapp_CMSI.Size = new System.Drawing.Size(196, 24);
            this.Notify_exitapp_CMSI.Text = "退出程序";
            this.Notify_exitapp_CMSI.Click += new System.EventHandler(this.Notify_exitapp_CMSI_Click);
            // 
            // Form_ContextMenuStrip
            // 
            this.Form_ContextMenuStrip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Form_ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Opacity_ToolStripMenuItem,
            this.FormBG_ToolStripMenuItem,
            this.CanMouseHit_ToolStripMenuItem,
            this.TSMI_IsLock,
            this.始终取消在最上方ToolStripMenuItem,
            this.toolStripMenuItem11,
            this.TSMI_Exit});
            this.Form_ContextMenuStrip.Name = "Form_ContextMenuStrip";
            this.Form_ContextMenuStrip.Size = new System.Drawing.Size(197, 154);
            // 
            // Opacity_ToolStripMenuItem
            // 
            this.Opacity_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.O_toolStripMenuItem9,
            this.O_toolStripMenuItem8,
            this.O_toolStripMenuItem7,
            this.O_toolStripMenuItem6,
            this.O_toolStripMenuItem5,
            this.O_toolStripMenuItem4,
            this.O_toolStripMenuItem3,
            this.O_toolStripMenuItem2,
            this.O_toolStripMenuItem1,
            this.O_toolStripMenuItem0});
            this.Opacity_ToolStripMenuItem.Name = "Opacity_ToolStripMenuItem";
            this.Opacity_ToolStripMenuItem.Size = new System.Drawing.Size(196, 24);
            this.Opacity_ToolStripMenuItem.Text = "透明度";
            // 
            // O_toolStripMenuItem9
            // 
            this.O_toolStripMenuItem9.Name = "O_toolStripMenuItem9";
            this.O_toolStripMenuItem9.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D9)));
            this.O_toolStripMenuItem9.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem9.Text = "90%";
            this.O_toolStripMenuItem9.Click += new System.EventHandler(this.O_toolStripMenuItem9_Click);
            // 
            // O_toolStripMenuItem8
            // 
            this.O_toolStripMenuItem8.Name = "O_toolStripMenuItem8";
            this.O_toolStripMenuItem8.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D8)));
            this.O_toolStripMenuItem8.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem8.Text = "80%";
            this.O_toolStripMenuItem8.Click += new System.EventHandler(this.O_toolStripMenuItem8_Click);
            // 
            // O_toolStripMenuItem7
            // 
            this.O_toolStripMenuItem7.Name = "O_toolStripMenuItem7";
            this.O_toolStripMenuItem7.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D7)));
            this.O_toolStripMenuItem7.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem7.Text = "70%";
            this.O_toolStripMenuItem7.Click += new System.EventHandler(this.O_toolStripMenuItem7_Click);
            // 
            // O_toolStripMenuItem6
            // 
            this.O_toolStripMenuItem6.Name = "O_toolStripMenuItem6";
            this.O_toolStripMenuItem6.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D6)));
            this.O_toolStripMenuItem6.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem6.Text = "60%";
            this.O_toolStripMenuItem6.Click += new System.EventHandler(this.O_toolStripMenuItem6_Click);
            // 
            // O_toolStripMenuItem5
            // 
            this.O_toolStripMenuItem5.Name = "O_toolStripMenuItem5";
            this.O_toolStripMenuItem5.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D5)));
            this.O_toolStripMenuItem5.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem5.Text = "50%";
            this.O_toolStripMenuItem5.Click += new System.EventHandler(this.O_toolStripMenuItem5_Click);
            // 
            // O_toolStripMenuItem4
            // 
            this.O_toolStripMenuItem4.Name = "O_toolStripMenuItem4";
            this.O_toolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D4)));
            this.O_toolStripMenuItem4.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem4.Text = "40%";
            this.O_toolStripMenuItem4.Click += new System.EventHandler(this.O_toolStripMenuItem4_Click);
            // 
            // O_toolStripMenuItem3
            // 
            this.O_toolStripMenuItem3.Name = "O_toolStripMenuItem3";
            this.O_toolStripMenuItem3.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D3)));
            this.O_toolStripMenuItem3.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem3.Text = "30%";
            this.O_toolStripMenuItem3.Click += new System.EventHandler(this.O_toolStripMenuItem3_Click);
            // 
            // O_toolStripMenuItem2
            // 
            this.O_toolStripMenuItem2.Name = "O_toolStripMenuItem2";
            this.O_toolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D2)));
            this.O_toolStripMenuItem2.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem2.Text = "20%";
            this.O_toolStripMenuItem2.Click += new System.EventHandler(this.O_toolStripMenuItem2_Click);
            // 
            // O_toolStripMenuItem1
            // 
            this.O_toolStripMenuItem1.Name = "O_toolStripMenuItem1";
            this.O_toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D1)));
            this.O_toolStripMenuItem1.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem1.Text = "10%";
            this.O_toolStripMenuItem1.Click += new System.EventHandler(this.O_toolStripMenuItem1_Click);
            // 
            // O_toolStripMenuItem0
            // 
            this.O_toolStripMenuItem0.Name = "O_toolStripMenuItem0";
            this.O_toolStripMenuItem0.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.D0)));
            this.O_toolStripMenuItem0.Size = new System.Drawing.Size(197, 24);
            this.O_toolStripMenuItem0.Text = "0%";
            this.O_toolStripMenuItem0.Click += new System.EventHandler(this.O_toolStripMenuItem0_Click);
            // 
            // FormBG_ToolStripMenuItem
            // 
            this.FormBG_ToolStripMenuItem.Name = "FormBG_ToolStripMenuItem";
            this.FormBG_ToolStripMenuItem.Size = new System.Drawing.Size(196, 24);
            this.FormBG_ToolStripMenuItem.Text = "便签背景色";
            this.FormBG_ToolStripMenuItem.Click += new System.EventHandler(this.FormBG_ToolStripMenuItem_Click);
            // 
            // CanMouseHit_ToolStripMenuItem
            // 
            this.CanMouseHit_ToolStripMenuItem.Name = "CanMouseHit_ToolStripMenuItem";
            this.CanMouseHit_ToolStripMenuItem.Size = new System.Drawing.Size(196, 24);
            this.CanMouseHit_ToolStripMenuItem.Text = "启用鼠标穿透";
            this.CanMouseHit_ToolStripMenuItem.Click += new System.EventHandler(this.CanMouseHit_ToolStripMenuItem_Click);
            // 
            // TSMI_IsLock
            // 
            this.TSMI_IsLock.Name = "TSMI_IsLock";
            this.TSMI_IsLock.Size = new System.Drawing.Size(196, 24);
            this.TSMI_IsLock.Text = "启/禁便签锁定";
            this.TSMI_IsLock.Click += new System.EventHandler(this.TSMI_IsLock_Click);
            // 
            // txt_Hide
            // 
            this.txt_Hide.Font = new System.Drawing.Font("宋体", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Hide.Location = new System.Drawing.Point(-11, -16);
            this.txt_Hide.Name = "txt_Hide";
            this.txt_Hide.Size = new System.Drawing.Size(10, 15);
            this.txt_Hide.TabIndex = 3;
            // 
            // TSMI_TopMost
            // 
            this.TSMI_TopMost.Name = "TSMI_TopMost";
            this.TSMI_TopMost.Size = new System.Drawing.Size(196, 24);
            this.TSMI_TopMost.Text = "始终/取消在最上方";
            this.TSMI_TopMost.Click += new System.EventHandler(this.TSMI_TopMost_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(218, 24);
            this.toolStripMenuItem10.Text = "始终/取消在最上方";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.TSMI_TopMost_Click);
            // 
            // 始终取消在最上方ToolStripMenuItem
            // 
            this.始终取消在最上方ToolStripMenuItem.Name = "始终取消在最上方ToolStripMenuItem";
            this.始终取消在最上方ToolStripMenuItem.Size = new System.Drawing.Size(196, 24);
            this.始终取消在最上方ToolStripMenuItem.Text = "始终/取消在最上方";
            this.始终取消在最上方ToolStripMenuItem.Click += new System.EventHandler(this.TSMI_TopMost_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(193, 6);
            // 
            // TSMI_Exit
            // 
            this.TSMI_Exit.Name = "TSMI_Exit";
            this.TSMI_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.TSMI_Exit.Size = new System.Drawing.Size(196, 24);
            this.TSMI_Exit.Text = "退出(&E)";
            this.TSMI_Exit.Click += new System.EventHandler(this.TSMI_Exit_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.ContextMenuStrip = this.Form_ContextMenuStrip;
            this.Controls.Add(this.txt_Hide);
            this.Controls.Add(this.Rtxt_Content);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "main";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "main";
            this.Load += new System.EventHandler(this.main_Load);
            this.Resize += new System.EventHandler(this.main_Resize);
            this.Rtxt_ContentMenuStrip.ResumeLayout(false);
            this.notify_contextMenuStrip.ResumeLayout(false);
            this.Form_ContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox Rtxt_Content;
        private System.Windows.Forms.ContextMenuStrip Rtxt_ContentMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Undo;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Do;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Cut;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Copy;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Paste;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem TSMI_SelectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem TSMI_FontColor;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Font;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem TSMI_BGColor;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Done;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem TSMI_OutText;
        private System.Windows.Forms.ColorDialog Rtxt_ColorDialog;
        private System.Windows.Forms.Timer FormLoad_timer;
        private System.Windows.Forms.ColorDialog Form_ColorDialog;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip notify_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Notify_contpass_CMSI;
        private System.Windows.Forms.ToolStripMenuItem Notify_outtext_CMSI;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem Notify_setting_CMSI;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem Notify_exitapp_CMSI;
        private System.Windows.Forms.ContextMenuStrip Form_ContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Opacity_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem O_toolStripMenuItem0;
        private System.Windows.Forms.ToolStripMenuItem FormBG_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CanMouseHit_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSMI_IsLock;
        private System.Windows.Forms.SaveFileDialog SaveNoteDialog;
        private System.Windows.Forms.FontDialog Rtxt_FontDialog;
        private System.Windows.Forms.TextBox txt_Hide;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem TSMI__IsLock;
        private System.Windows.Forms.ToolStripMenuItem TSMI_TopMost;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem 始终取消在最上方ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Exit;
    }
}
