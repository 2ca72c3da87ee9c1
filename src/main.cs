/*
 * A frameless desktop sticky note that keeps its text in a fixed file on the system drive and can
 * export it elsewhere. main_Load shrinks the form to 0x0, starts FormLoad_timer, then runs Init
 * for editor defaults and loadContext to pull saved text from the EasyNote folder; the first timer
 * tick grows the form to 300x400 and offers to register auto-start. Every edit rewrites the note
 * file plus an EasyNoteID flag file, while export writes to a chosen path via SaveFile or OutNote.
 * Static fields carry paths, the retry count and the lock flag between handlers, and WndProc turns
 * border and body clicks into native resize and drag unless the lock is on.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace note
{
    public partial class main : Form
    {
        #region 声明变量、 

        /// <summary>
        /// The helpers append ".txt" to this, so the note file is INIPath\EasyNote.txt.
        /// </summary>
        string ININame = "EasyNote"; //默认便签配置文件名称
        /// <summary>
        /// Filled only by GetTempDrive inside loadContext; TextChanged builds the note path from
        /// it.
        /// </summary>
        string INIPath; //默认便签配置文件所在目录
        /// <summary>
        /// Holds just the drive part of the system folder path, e.g. "C:", without a trailing
        /// backslash.
        /// </summary>
        string MainDriver; //D:\
        static int ScreenHeight = 0;//获取屏幕分辨率高
        static int ScreenWidth = 0;//获取屏幕分辨率宽
        /// <summary>
        /// GetTempDrive points this at the note file; TSMI_OutText_Click then replaces it with the
        /// chosen export path, and OutNote writes to whatever it holds at that moment.
        /// </summary>
        static string FullPath = string.Empty;//当前保存文件的路径
        static string FileName = string.Empty;//当前文件名
        static string FilePath = string.Empty;//当前文件目录
        static string Postfix = string.Empty;//后缀名
        /// <summary>
        /// Attempt counter for OutNote; TSMI_OutText_Click resets it to 1 before each plain-text
        /// export.
        /// </summary>
        static int TryTimers = 1;//最大保存次数
        static Color FormColor;//显示便签窗体的背景色
        static Color RTxtColor;//Rtxt当前背景色值
        /// <summary>
        /// Receives the full system folder path in GetTempDrive; its first '\'-separated segment
        /// becomes MainDriver.
        /// </summary>
        static string _fullPath; //用于获取程序所在驱动器第一个目录
        /// <summary>
        /// Toggled by TSMI_IsLock_Click and read at the top of WndProc on every message.
        /// </summary>
        static bool IsLock = false;//偏执锁定

        #region 用于判断是否鼠标穿透
        /// <summary>
        /// user32 entry points that read and write the window's extended style and set the alpha of
        /// a layered window; CanPenetrate and DisPenetrate use them.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetWindowLong")]
        private static extern uint SetWindowLong(IntPtr hwnd, int nIndex, uint dwNewLong);
        [DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern uint GetWindowLong(IntPtr hwnd, int nIndex);
        [DllImport("user32", EntryPoint = "SetLayeredWindowAttributes")]
        private static extern int SetLayeredWindowAttributes(IntPtr hwnd, int crKey, int bAlpha, int dwFlags);

        /// <summary>
        /// Standard hit-test codes returned from WM_NCHITTEST in WndProc, so the system treats the
        /// pointer as over that edge or corner of a borderless form and performs the resize itself.
        /// </summary>
        private const int Fenvolin_HTLEFT = 10;
        private const int Fenvolin_HTRIGHT = 11;
        private const int Fenvolin_HTTOP = 12;
        private const int Fenvolin_HTTOPLEFT = 13;
        private const int Fenvolin_HTTOPRIGHT = 14;
        private const int Fenvolin_HTBOTTOM = 15;
        private const int Fenvolin_HTBOTTOMLEFT = 16;
        private const int Fenvolin_HTBOTTOMRIGHT = 17;

        /// <summary>
        /// WS_EX_LAYERED lets SetLayeredWindowAttributes apply alpha, and WS_EX_TRANSPARENT (32,
        /// i.e. 0x20) lets mouse input fall through to windows below; both live in the GWL_EXSTYLE
        /// slot.
        /// </summary>
        const uint WS_EX_LAYERED = 0x00080000;
        const int WS_EX_TRANSPARENT = 32;//鼠标穿透
        const int GWL_STYLE = (-16);
        const int GWL_EXSTYLE = (-20);
        const int LWA_ALPHA = 0x00000002;

        #endregion

        #endregion
        #region 构造函数
        public main()
        {
            InitializeComponent();
            // This static property turns the cross-thread check off for every control in the
            // process, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;//禁用跨线程异常检测
        }
        #endregion
        #region [公用函数]
        #region 设置开机自启动
        /// <summary>
        /// Writes a value named after the lower-cased exe file name, holding the exe's full path,
        /// under the machine-wide Run key, creating the key if it is absent. Writing under HKLM
        /// normally needs administrator rights; any failure, including access denial, is caught and
        /// shown in a message box instead of propagating.
        /// </summary>
        private void SetAutoStart()
        {
            try
            {
                //文件名
                string name;
                //文件保存目录
                string path;
                //注册表路径
                string regPath;
                GetRegKey(out name, out path, out regPath);
                // The writable flag is needed for SetValue; OpenSubKey gives null when the key
                // does not exist, which is why CreateSubKey follows.
                RegistryKey rKey = Registry.LocalMachine.OpenSubKey(regPath, true);
                if (rKey == null)
                {
                    rKey = Registry.LocalMachine.CreateSubKey(regPath);
                }
                rKey.SetValue(name, path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("设置开机启动项失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shared by SetAutoStart and IsAutoStart so both use the same value name and key. Example:
        /// an exe at C:\Apps\Note.exe gives path "c:\apps\note.exe" and name "note.exe".
        /// </summary>
        private void GetRegKey(out string name, out string path, out string regPath)
        {
            //获得本身的地址
            path = Application.ExecutablePath.ToLower();
            //取文件名
            name = Path.GetFileName(path);
            regPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        }
        #endregion
        #region 从开机自启动中移除
        /// <summary>
        /// Derives the same name and key as GetRegKey, checks through a read-only handle that the
        /// value exists, and only then deletes it; only the delete step sits inside the try.
        /// </summary>
        private void RemoveAutoStart()
        {
            //获得本身的地址

            string path = Application.ExecutablePath.ToLower();

            //取文件名
            string name = Path.GetFileName(path);

            string regPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            RegistryKey RKey = Registry.LocalMachine.OpenSubKey(regPath);
            if (RKey != null && RKey.GetValue(name) != null)
            {
                try
                {
                    RegistryKey LM = Registry.LocalMachine;
                    // CreateSubKey opens the existing key with write access, which DeleteValue
                    // needs; the read-only RKey above cannot delete.
                    RegistryKey run = LM.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run\\");
                    run.DeleteValue(name);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #region 是否自启动
        private void IsAutoStart()
        {
            //文件名
            string name;
            //文件保存目录
            string path;
            //注册表路径
            string regPath;
            // SetAutoStart writes the value named after the exe under this Run key. When the value
            // is absent, the user is asked on every start until it exists. Reading needs no
            // administrator rights.
            GetRegKey(out name, out path, out regPath);
            // A null key and a missing value both lead to the prompt below.
            RegistryKey RKey = Registry.LocalMachine.OpenSubKey(regPath);
            if (RKey == null || RKey.GetValue(name) == null)
            {
                DialogResult ret = MessageBox.Show("您还没有把我设置成开机启动哦，现在要设置下吗？", "亲", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ret == DialogResult.Yes)
                {
                    SetAutoStart(); //处理自启动
                }
            }
        }
        #endregion
        #region Resize
        /// <summary>
        /// Runs on every Resize and keeps the editor 2 px from the left and right, 36 px from the
        /// top and 2 px from the bottom. Example: a 300x400 form gives a 296x362 editor at (2,36),
        /// the same as the designer layout.
        /// </summary>
        private void OnMainResize()
        {
            //Rtxt原始占位宽度为4，Rtxt.Text顶部起始位置为36
            Rtxt_Content.Width = this.Width - 4;
            Rtxt_Content.Height = this.Height - 38;
            Rtxt_Content.Location = new Point(2, 36);
        }
        #endregion
        #region 导出便签
        /// <summary>
        /// Writes the editor's plain text, without formatting, to FullPath as UTF-8 with a trailing
        /// newline. On an exception it calls itself again while TryTimers is below 10: the counter
        /// climbs 1, 2 … 10 across nine retries, so at most ten writes are attempted before the
        /// error message appears.
        /// </summary>
        private void OutNote()
        {
            try
            {
                // FileMode.Create truncates an existing file, so a successful attempt replaces any
                // earlier export at that path.
                FileStream aFile = new FileStream(FullPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                StreamWriter aWrite = new StreamWriter(aFile, Encoding.UTF8);
                aWrite.WriteLine(Rtxt_Content.Text);
                aWrite.Close();
                aFile.Close();
                MessageBox.Show("导出成功，但由于您导出文件格式的限制，为了保证内容的完整性，便签中的样式已被格式化", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                //未满10次则再试一次，第10次仍失败才提示
                if (TryTimers < 10)
                {
                    // Incrementing before the recursive call is what lets the chain end at 10.
                    TryTimers ++;
                    OutNote();
                    return;
                }
                MessageBox.Show("我们已经尝试10次为您保存，但均失败，失败原因：" + ex.Message + "建议您改变要保存的文件格式或稍后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 鼠标穿透
        //鼠标穿透方法①
        public void CanPenetrate()
        {
            // Sets the extended style to layered plus transparent so clicks pass through to
            // whatever lies beneath, then applies alpha 100 of 255, roughly 39% opaque.
            uint intExTemp = GetWindowLong(this.Handle, GWL_EXSTYLE);      //加入透明显示，还有一种LWA_COLORKEY、这种方式是指将某个颜色设置为透明
            SetWindowLong(this.Handle, GWL_EXSTYLE, WS_EX_LAYERED | WS_EX_TRANSPARENT);//鼠标穿透
            SetLayeredWindowAttributes(this.Handle, 0, 100, LWA_ALPHA);
        }
        //鼠标穿透方法②
        public void DisPenetrate()
        {
            // Clears only the transparent bit and keeps the rest, so the window stays layered.
            // Example: 0x00080020 & ~0x20 = 0x00080000. Alpha is set to 100 again.
            uint intExTemp = GetWindowLong(this.Handle, GWL_EXSTYLE);      //加入透明显示，还有一种LWA_COLORKEY、这种方式是指将某个颜色设置为透明
            SetWindowLong(this.Handle, GWL_EXSTYLE, intExTemp & ~(uint)WS_EX_TRANSPARENT);//取消鼠标穿透
            SetLayeredWindowAttributes(this.Handle, 0, 100, LWA_ALPHA);
        }
        #endregion
        #region 窗体初始化
        /// <summary>
        /// Records the primary screen's working area (the desktop minus the taskbar) and resets the
        /// editor to a white background and 14-point 宋体. main_Load calls it before loadContext, so
        /// loaded text takes these defaults.
        /// </summary>
        private void Init()
        {
            Rectangle LocationFormScreen = Screen.PrimaryScreen.WorkingArea;
            //当前屏幕Height分辨率
            ScreenHeight = LocationFormScreen.Height;
            //当前屏幕Width分辨率 
            ScreenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            //默认Rxt_Content的背景色为纯白色
            Rtxt_Content.BackColor = Color.White;
            //赋值默认字体为14号宋体
            Rtxt_Content.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            //托盘配置
            notifyIcon1.Visible = true;
        }
        #endregion
        #region [FormTimer]`
        /// <summary>
        /// 主窗体初始化时长~动画
        /// </summary>
        private void FormLoad_timer_Tick(object sender, EventArgs e)
        {
            // Both loops finish inside this one tick, taking the form from 0x0 to 300x400; each
            // size change raises Resize and thus OnMainResize.
            FormLoad_timer.Enabled = true;
            while (this.Width < 300)
            {
                this.Width += 1;
            }
            while (this.Height < 400)
            {
                this.Height += 1;
            }
            //Rtxt原始占位宽度为4，Rtxt.Text顶部起始位置为36
            Rtxt_Content.Width = this.Width - 4;
            Rtxt_Content.Height = this.Height - 38;
            Rtxt_Content.Location = new Point(2, 36);
            // Stopping after the first tick means the growth and the auto-start prompt happen once
            // per run.
            FormLoad_timer.Stop();
            // Placed after the resize so the question appears with the note already at full size.
            IsAutoStart();//Onload事件-处理开机自启动项目
        }
        #endregion
        #region 加载上下文内容loadContext()
        /// <summary>
        /// Decides what to do from two files in INIPath: EasyNote.txt holds the note and
        /// EasyNoteID.txt holds a "0"/"1" flag. With neither present both are created (flag "0",
        /// empty note); with both present the note is loaded when it has non-whitespace text; with
        /// only one present the branch below handles it. GetTempDrive must run first because every
        /// path here is built from INIPath.
        /// </summary>
        private void loadContext()
        {
            #region 加载位置的默认文件（D:\WINDOWS\EasyNote.txt）
            //获取当前 NET 目录
            GetTempDrive();
            /* 
             * 1、判断文本文件是否存在
             * 2、判断本地目录中是否存在文本文件
             * 判断说明：
             *     1、文本文件和文本目录皆不存在
             *               创建文本目录和文本文件
             *     2、文本文件和文本目录皆存在
             *               读取文本文件
             *               若不为空，则将内容赋值为richtextbox内容，并将EasyNoteID文件赋值为“1”
             *               若为空，则将EasyNoteID文件赋值为“0”
             *     3、文本文件或文本目录一方存在
             *               针对unknow情况，提示，文件可能被用户删除，但得知便签还存在，且为其重新创建并赋值为“空”
             */

            if (!IsDicAndFileExists(INIPath, "EasyNoteID") && !IsDicAndFileExists(INIPath, ININame))
            {
                //data
                //1、存储文本
                IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "0");
                //2、存储便签内容
                IsDicAndFileExistsCreate(INIPath, ININame, "");
                // Fresh files were just created, so there is nothing to load and the editor stays
                // empty.
                return;
            }
            else
            {
                if (IsDicAndFileExists(INIPath, "EasyNoteID") && IsDicAndFileExists(INIPath, ININame))
                {
                    //获得文件全称
                    var notepath = INIPath + "\\" + ININame + ".txt";
                    // Both existence checks passed, so readText will find the file.
                    string readText_outstr = readText(notepath);
                    //readText文本不为空（string.IsNullOrWhiteSpace如果该String为空或仅由空格字符组成,则设置为true）
                    if (!string.IsNullOrWhiteSpace(readText_outstr))
                    {
                        // Setting Text raises TextChanged, which writes the same text back to the
                        // note file.
                        Rtxt_Content.Text = readText_outstr;
                        //1、存储文本
                        IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "1");
                    }
                    else
                    {
                        IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "0");

                    }
                }
                else
                {
                    //针对状况三【文本文件或文本目录一方存在】情况
                    if (IsDicAndFileExists(INIPath, ININame) || IsDicAndFileExists(INIPath, "EasyNoteID"))
                    {
                        // Exactly one of the two files exists here, because the earlier branches
                        // covered the none and both cases.
                        if (IsDicAndFileExists(INIPath, ININame))
                        {
                            var notepath = INIPath + "\\" + ININame + ".txt";
                            //文件保存短路判断
                            if (readText(notepath).Length > 0)
                            {
                                // When only the note exists, the flag file is missing, so the
                                // create call below actually writes "1" or "0".
                                Rtxt_Content.Text = readText(notepath);
                                //1、存储文本
                                IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "1");
                            }
                            else
                            {
                                //1、存储文本
                                IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "0");
                            }
                        }
                        else if (IsDicAndFileExists(INIPath, "EasyNoteID"))
                        {
                            //存储于短地址下的文件被删除，给予用户异常信息提示
                            MessageBox.Show("抱歉，由于本地文件被删除，便签读取失败，请检查本地路径" + INIPath + "下是否存在" + ININame + ".txt文件，如果不存在,则您的便签内容已经丢失，对此为您带来的不便还请谅解，或者您可以联系作者(author@mail.example)以尽快解决此问题.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            //重新创建
                            //2、存储便签内容
                            IsDicAndFileExistsCreate(INIPath, ININame, "");
                        }
                        else
                        {
                            //1、存储文本
                            IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "0");
                            //2、存储便签内容
                            IsDicAndFileExistsCreate(INIPath, ININame, "");
                        }
                    }
                }
            }
            #endregion
        }

        #endregion
        #region 获取当前程序所在驱动器第一个目录，GetTempDrive()
        /// <summary>
        /// Every fixed drive yields the same result, since the value comes from the system folder,
        /// not from the drive being visited. Example: "C:\Windows\System32" gives MainDriver "C:",
        /// INIPath "C:\EasyNote" and FullPath "C:\EasyNote\EasyNote.txt". FullPath is assigned on
        /// each pass, including non-fixed drives.
        /// </summary>
        private void GetTempDrive()
        {
            foreach (System.IO.DriveInfo drive in System.IO.DriveInfo.GetDrives())
            {
                //判断是否为固定驱动器
                if (drive.DriveType == DriveType.Fixed)
                {
                    _fullPath = System.Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // Split on '\' takes the first segment, e.g. "C:" from "C:\Windows\System32".
                    MainDriver = _fullPath.Split('\\')[0]; //D:，所在目录的盘符
                    INIPath = MainDriver + "\\" + "EasyNote";
                }
                FullPath = INIPath + "\\" + ININame + @".txt";
            }
        }
        #endregion
        #region 判断目录是否存在以及不存在则新建、判断文件是否存在以及不存在则新建等操作
        #region 1、判断目录是否存在以及不存在则新建
        /// <summary>
        /// Creates the folder only when it is missing.
        /// </summary>
        private void IsDicExistsCreate(string Path)
        {
            //不存在则创建文件夹
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }
        }
        #endregion
        #region 2、判断文件是否存在以及不存在则新建
        /// <summary>
        /// Creates Path\Name.txt with the given content only when it is missing; the folder must
        /// already exist.
        /// </summary>
        private void IsFileExistsCreate(string Path, string Name, string content)
        {
            //不存在则创建文件
            if (!System.IO.File.Exists(Path + "\\" + Name + ".txt"))
            {
                //写文件
                writeText(content, Path + "\\" + Name + ".txt");
            }
        }
        #endregion
        #region 3、判断目录以及文件是否存在则新建文件夹、文件夹中创建文件并默认赋值
        /// <summary>
        /// Creates the folder, including any missing parents, then writes Path\Name.txt with
        /// content only if that file is absent. An existing file is never rewritten, whatever
        /// content is passed.
        /// </summary>
        private void IsDicAndFileExistsCreate(string Path, string Name, string content)
        {
            //不存在则创建文件夹
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }

            //不存在则创建文件
            if (!System.IO.File.Exists(Path + "\\" + Name + ".txt"))
            {
                //写文件
                writeText(content, Path + "\\" + Name + ".txt");
            }
        }
        #endregion
        #region 4、判断目录是否存在
        private bool IsDicExists(string Path)
        {
            if (!Directory.Exists(Path))
            {
                return false;
            }
            return true;
        }
        #endregion
        #region 5、判断文件是否存在
        private bool IsFileExists(string Path, string Name)
        {
            if (!System.IO.File.Exists(Path + "\\" + Name + ".txt"))
            {
                return false;
            }
            return true;
        }
        #endregion
        #region 6、判断目录以及文件是否存在
        /// <summary>
        /// Returns true only when the folder exists and Path\Name.txt exists, using the same naming
        /// as the create helpers.
        /// </summary>
        private bool IsDicAndFileExists(string Path, string Name)
        {
            //假设"目录存在" & "文件存在"
            bool Is_Dic = true;
            //目录不存在
            if (!Directory.Exists(Path))
            {
                Is_Dic = false;
            }
            //文件不存在
            if (!System.IO.File.Exists(Path + "\\" + Name + ".txt"))
            {
                Is_Dic = false;
            }
            return Is_Dic;
        }
        #endregion
        #region 7、写文件
        /// <summary>
        /// FileMode.Create truncates any previous contents. The text is written as it is, so the
        /// next start loads back exactly what was saved; null writes just a newline.
        /// </summary>
        private void writeText(string contextText, string _FullPath)
        {
            FileStream aFile = new FileStream(_FullPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter aWrite = new StreamWriter(aFile, Encoding.UTF8);
            //若不为空
            if (contextText != null)
            {
                aWrite.Write(contextText);
            }
            else
            {
                aWrite.WriteLine();
            }
            // Closing the writer flushes the buffered text; Encoding.UTF8 makes StreamWriter put a
            // byte-order mark at the start of the new file.
            aWrite.Close();
            aFile.Close();
        }
        #endregion
        #region 8、读文件
        /// <summary>
        /// Opens with shared read/write so another open handle does not block reading; StreamReader
        /// detects the UTF-8 byte-order mark and leaves it out of the returned string. A missing
        /// file throws, which is why loadContext checks existence first. Closing the reader also
        /// closes the stream.
        /// </summary>
        private string readText(string Path)
        {
            FileStream aFile = new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader sr = new StreamReader(aFile);
            string allStr = sr.ReadToEnd();
            sr.Close();
            return allStr;
        }
        #endregion
        #endregion

        #endregion
        #region [RichTextBox事件]
        #region 文本框改变保存变化后数据
        /// <summary>
        /// 便签记录文本文件并保存上下文内容
        /// </summary>
        private void Rtxt_Content_TextChanged(object sender, EventArgs e)
        {
            //便签内容始终保存到默认便签文件，不受导出路径影响
            string notePath = INIPath + "\\" + ININame + ".txt";
            // Whitespace-only text counts as empty, so the file is emptied and the flag value "0"
            // is used.
            if (string.IsNullOrWhiteSpace(Rtxt_Content.Text))
            {
                // Every edit rewrites the whole file, and the flag call only creates the flag file
                // when it is missing.
                writeText("", notePath);
                //存储于磁盘中的记录文件进行赋值
                IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "0");
            }
            else
            {
                // The plain Text is stored, so colours and fonts set in the editor are not kept in
                // the note file.
                writeText(Rtxt_Content.Text, notePath);
                //存储于磁盘中的记录文件进行赋值
                IsDicAndFileExistsCreate(INIPath, "EasyNoteID", "1");
            }
        }
        #endregion
        #endregion
        #region [窗体事件]
        #region Form-主窗体加载时
        /// <summary>
        /// The 0x0 size sets the start of the growth the timer performs. Init runs before
        /// loadContext so the default font does not override loaded text, and loadContext sets
        /// INIPath before any Text assignment triggers TextChanged.
        /// </summary>
        private void main_Load(object sender, EventArgs e)
        {
            //初始化窗体大小
            this.Size = new Size(0, 0);
            //执行窗体加载动态
            FormLoad_timer.Start();
            Init();
            loadContext();
        }
        #endregion
        #region Resize窗体大小改变时间
        private void main_Resize(object sender, EventArgs e)
        {
            OnMainResize();
        }
        #endregion
        #endregion
        #region [菜单事件]
        #region 文字内容
        #region 撤销文本
        private void TSMI_Undo_Click(object sender, EventArgs e)
        {
            this.Rtxt_Content.Undo();
        }
        #endregion
        #region 恢复文本
        private void TSMI_Do_Click(object sender, EventArgs e)
        {
            this.Rtxt_Content.Redo();
        }
        #endregion
        #region 右键菜单-剪切
        private void TSMI_Cut_Click(object sender, EventArgs e)
        {
            this.Rtxt_Content.Cut();
        }
        #endregion
        #region 右键菜单-复制
        private void TSMI_Copy_Click(object sender, EventArgs e)
        {
            this.Rtxt_Content.Copy();
        }
        #endregion
        #region 右键菜单-粘贴
        private void TSMI_Paste_Click(object sender, EventArgs e)
        {
            this.Rtxt_Content.Paste();
        }
        #endregion
        #region 右键菜单-删除
        private void TSMI_Delete_Click(object sender, EventArgs e)
        {
            // Replacing the selection with an empty string deletes it; with nothing selected the
            // text is unchanged.
            this.Rtxt_Content.SelectedText = "";
        }
        #endregion
        #region 右键菜单-全选
        private void TSMI_SelectAll_Click(object sender, EventArgs e)
        {
            this.Rtxt_Content.SelectAll();
        }
        #endregion
        #region 字体颜色
        private void TSMI_FontColor_Click(object sender, EventArgs e)
        {
            if (this.Rtxt_ColorDialog.ShowDialog() == DialogResult.OK)
            {
                // SelectionColor affects only the selected text, or text typed next at the caret
                // when nothing is selected. This dialog is shared with TSMI_BGColor_Click, so it
                // opens on the last colour picked in either place.
                this.Rtxt_Content.SelectionColor = this.Rtxt_ColorDialog.Color;
            }
        }
        #endregion
        #region 字体
        private void TSMI_Font_Click(object sender, EventArgs e)
        {
            if (this.Rtxt_FontDialog.ShowDialog() == DialogResult.OK)
            {
                // Unlike the colour item, this changes the font of the whole editor.
                Rtxt_Content.Font = this.Rtxt_FontDialog.Font;
            }
        }
        #endregion
        #region 背景色
        private void TSMI_BGColor_Click(object sender, EventArgs e)
        {
            if (this.Rtxt_ColorDialog.ShowDialog() == DialogResult.OK)
            {
                Rtxt_Content.BackColor = this.Rtxt_ColorDialog.Color;
            }

        }
        #endregion
        #region 完成
        private void TSMI_Done_Click(object sender, EventArgs e)
        {
            // The designer places txt_Hide at (-11,-16), outside the visible area, so focusing it
            // moves the caret out of the editor.
            txt_Hide.Focus();
        }
        #endregion
        #region 导出
        /// <summary>
        /// Whitespace-only content is refused. After the dialog, the extension picks the format:
        /// rtf, doc and docx receive rich text through SaveFile, and anything else goes through
        /// OutNote as plain text.
        /// </summary>
        private void TSMI_OutText_Click(object sender, EventArgs e)
        {
            /*
             * 导出过程，此处不进行记录操作
             * 1、文件后缀名为：rtf、doc、docx时，以富文本格式保存，保留样式
             * 2、其他类型以纯文本方式保存，样式会失效
            */
            if (string.IsNullOrEmpty(Rtxt_Content.Text.Trim()))
            {
                MessageBox.Show("当前便签无内容，无法进行导出操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SaveNoteDialog.Filter = "富文本文件(*.rtf)|*.rtf|文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            SaveNoteDialog.FilterIndex = 0;//默认选择第一个文件类型，为rtf
            SaveNoteDialog.RestoreDirectory = true;
            if (SaveNoteDialog.ShowDialog() == DialogResult.OK)
            {
                FullPath = SaveNoteDialog.FileName; //获取文件保存路径     //保存文件路径，共全局静态变量使用
                FileName = Path.GetFileName(FullPath);       //获取文件保存类型加后缀名
                FilePath = Path.GetDirectoryName(FullPath);        //获取目录
                // Takes the text after the last dot: "note.rtf" gives "rtf". With no dot,
                // LastIndexOf returns -1, so the whole file name is used. The switch compares
                // case-sensitively, so "RTF" goes to the plain-text branch.
                Postfix = FileName.Substring(FileName.LastIndexOf(".") + 1);         //获取文件后缀名    //保存文件格式后缀名，为全局静态变量使用
                switch (Postfix)
                {
                    //rft类型本身支持样式
                    case "rtf":
                    case "doc":
                    case "docx":
                        // doc and docx files get RTF content as well, so styles are kept.
                        Rtxt_Content.SaveFile(FullPath, RichTextBoxStreamType.RichText);
                        MessageBox.Show("便签内容导出成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;

                    default://除了rtf 对应格式外，都属于不支持的类型
                            //默认调用txt方式，但是无样式
                        TryTimers = 1;//每次导出重新计数
                        // OutNote writes to FullPath, which now holds the export path; the note
                        // file path used by TextChanged comes from INIPath, so it is unaffected.
                        OutNote();
                        break;
                }
            }
        }
        #endregion
        #endregion
        #region 外观设置
        #region 透明度
        /// <summary>
        /// The menu labels give transparency and each handler sets Opacity to one minus that value:
        /// "90%" gives 0.1 and "0%" gives 1.0.
        /// </summary>
        private void O_toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Opacity = 0.1D;
        }

        private void O_toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Opacity = 0.2D;
        }

        private void O_toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Opacity = 0.3D;
        }

        private void O_toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Opacity = 0.4D;
        }

        private void O_toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Opacity = 0.5D;
        }

        private void O_toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Opacity = 0.6D;
        }

        private void O_toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Opacity = 0.7D;
        }

        private void O_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Opacity = 0.8D;
        }

        private void O_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Opacity = 0.9D;
        }

        private void O_toolStripMenuItem0_Click(object sender, EventArgs e)
        {
            Opacity = 1D;
        }
        #endregion
        #region 背景色
        private void FormBG_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Form_ColorDialog.ShowDialog() == DialogResult.OK)
            {
                // The form colour shows in the 36-pixel band above the editor and in its 2-pixel
                // margins.
                this.BackColor = this.Form_ColorDialog.Color;
            }
        }
        #endregion
        #region 启用鼠标穿透
        private void CanMouseHit_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Once click-through is on, the form's own menus no longer receive clicks, so the tray
            // menu's DisPenetrate item is the way back.
            CanPenetrate();
        }
        #endregion
        #endregion
        #region 启/禁用便签锁定
        private void TSMI_IsLock_Click(object sender, EventArgs e)
        {
            // Toggles the lock; while it is on, WndProc neither drags nor resizes the window.
            if (IsLock != true)
            {
                IsLock = true;
            }
            else
            {
                IsLock = false;
            }
        }



        #endregion
        #region 始终/取消在最上方
        /// <summary>
        /// Three menu items (in the tray menu, the editor menu and the form menu) share this
        /// handler and flip the same TopMost state.
        /// </summary>
        private void TSMI_TopMost_Click(object sender, EventArgs e)
        {
            if (TopMost != true)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }
        #endregion
        #region 退出
        private void TSMI_Exit_Click(object sender, EventArgs e)
        {
            // Ends the message loop; the tray icon was created with the components container,
            // which Dispose releases.
            Application.Exit();
        }
        #endregion
        #endregion
        #region [托盘]
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MessageBox.Show("当前操作无功能，请提醒作者开发", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Notify_contpass_CMSI_Click(object sender, EventArgs e)
        {
            // Reachable from the tray even while clicks pass through the form.
            DisPenetrate();
        }

        private void Notify_exitapp_CMSI_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Notify_setting_CMSI_Click(object sender, EventArgs e)
        {
            MessageBox.Show("当前操作无功能，请提醒作者开发", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region [消息、系统级API事件]
        protected override void WndProc(ref Message m)//修改窗口逻辑WndPro的方法
        {
            // While IsLock is true, every message gets only the default handling of base.WndProc,
            // so the window still paints and closes but is not dragged or resized.
            if (IsLock == true) //偏执锁定启用后，不再执行后续操作，因此消息事件也不会进行追踪记录
            {
                base.WndProc(ref m);
                return;
            }
            switch (m.Msg)
            {
                #region WM_NCHITTEST测试光标位置的事件
                // base runs first so its result stands for the interior; the checks then override
                // it inside a 5-pixel border, corners before edges. Example: a 300x400 client area
                // and point (298,10) give X >= 295 and Y between 5 and 395, so HTRIGHT.
                case 0x0084://拖动窗口响应区大小调节
                    base.WndProc(ref m);
                    // LParam packs the cursor's screen position: the low 16 bits are X and the
                    // high 16 bits are Y, each signed, so a monitor left of or above the primary one
                    // gives a negative value. For example, 0x00C80064 gives X = 100 and Y = 200.
                    // PointToClient then turns it into form coordinates so it can be compared with
                    // the 5-pixel border.
                    Point vPoint = new Point((short)((int)m.LParam & 0xFFFF),
                        (short)((int)m.LParam >> 16 & 0xFFFF));
                    vPoint = PointToClient(vPoint);
                    if (vPoint.X <= 5)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)Fenvolin_HTTOPLEFT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)Fenvolin_HTBOTTOMLEFT;
                        else m.Result = (IntPtr)Fenvolin_HTLEFT;
                    else if (vPoint.X >= ClientSize.Width - 5)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)Fenvolin_HTTOPRIGHT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)Fenvolin_HTBOTTOMRIGHT;
                        else m.Result = (IntPtr)Fenvolin_HTRIGHT;
                    else if (vPoint.Y <= 5)
                        m.Result = (IntPtr)Fenvolin_HTTOP;
                    else if (vPoint.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr)Fenvolin_HTBOTTOM;
                    break;
                #endregion
                #region WM_LBUTTONDOWN事件
                // A left press on the form surface (child controls get their own messages) is
                // rewritten as WM_NCLBUTTONDOWN with HTCAPTION (2), so the system starts moving
                // the borderless window as if its title bar had been grabbed.
                case 0x0201://左键被按下; 
                    //转换为在标题栏上按下左键(WM_NCLBUTTONDOWN, HTCAPTION)：这样就实现了窗体的拖动
                    m.Msg = 0x00A1;
                    m.LParam = IntPtr.Zero;
                    m.WParam = new IntPtr(2);
                    base.WndProc(ref m);
                    break;
                #endregion

                #region [default]其他窗体事件交给windows自身逻辑操作
                //将事件处理权限交由父类
                default:
                    //Windows自己处理
                    base.WndProc(ref m);
                    break;
                    #endregion
            }
        }
        #endregion


    }
}
