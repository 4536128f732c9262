/*
 * Main is the application shell form. Its constructor sets the window title from registration
 * state and the INI title, then shows the login dialog modally. It then collapses the tab headers
 * and reveals the toolbar, so each page is reached through the toolbar. The subject combo writes
 * the shared MyProjectPublicVar.kemu and selectindex, which the hosted page controls read. Each
 * page's ini is called on subject change or tab switch to reload it. The context-menu handlers
 * open setting dialogs, copy the question-bank file for backup and restore, and rewrite stored
 * question HTML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MyProject;
using DataClass;
using QuizshowRegClass;
using DataClass.Utils;
using DataClass.DealHtml;
using Paway.Windows.Forms;
namespace ObraRia
{
    public partial class Main : _360Form
    {
        public Main()
        {
            // Any exception is only logged, so the form can still open with a partly set title or
            // with the toolbar items still hidden.
            try
            {
                // Must run first: every control touched below, such as lb_worker and toolBar1, is
                // created here.
                InitializeComponent();
                this.Text = PublicRegVar.proinfo.brand + "试卷管理与组卷系统";
                this.lb_worker.Text = PublicRegVar.proinfo.worker;
                LogHelper.softname = PublicRegVar.SoftName = "顶伯试卷管理与组卷系统";
                MyModule.softversion = ObraRia.Properties.Resources.Version;
                this.toolStripStatusLabel8.Text = MyModule.softversion;
                SoftReg softReg = new SoftReg();
                // The result is kept in the shared PublicRegVar.boolreg, which also decides the
                // activation button below and the QR branch in the tutorial handler.
                PublicRegVar.boolreg = softReg.CheckReg();
                LogHelper.orderid = PublicRegVar.orderid;
                // Title precedence: a non-empty INI title replaces the default, but an
                // unregistered copy always ends with the trial title below. Substring(2) drops the
                // first two characters of SoftName before the brand is prefixed.
                MyModule.name_rj = Class_Function.ReadIniStr("标题", "biaoti").Trim();
                if (string.IsNullOrEmpty(MyModule.name_rj))
                {
                    this.Text = PublicRegVar.proinfo.brand + PublicRegVar.SoftName.Substring(2);
                }
                else
                {
                    this.Text = MyModule.name_rj;
                }
                if (PublicRegVar.boolreg == false)
                {
                    // Remaining trials are 10 minus the count from tishi; for example, a count of
                    // 3 shows 7.
                    int num = softReg.tishi();
                    this.Text = PublicRegVar.proinfo.brand + PublicRegVar.SoftName.Substring(2) + "【试用版】   您还有" + (10 - num).ToString() + "次试用机会!";
                }
                this.bt_zhuce.Visible = !PublicRegVar.boolreg;
                Login login = new Login();
                // Shown modally, so the main form waits for the login dialog to close; its dialog
                // result is not checked here.
                login.ShowDialog();
                // A height of 1 hides the tab headers. The toolbar items, hidden in the designer,
                // become visible only after login, and from then on they drive page switching.
                this.tabControl1.ItemSize = new Size(0, 1);
                for (int i = 0; i < this.toolBar1.Items.Count; i++)
                {
                    this.toolBar1.Items[i].Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.AppendLog(ex);
            }
        }
        private void Main_Load(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统主页");
            try
            {
                resetcmb_kemu();
                // A null from the count query is taken to mean the user table is absent. Both the
                // user table and the wrong-question table are then created, with the column names
                // and SQL types given as dictionary entries.
                if (MyMc.getnumsql("select count(*) from 用户管理") == null)
                {
                    string table = "用户管理";
                    Dictionary<string, string> cs = new Dictionary<string, string>();
                    cs.Add("姓名", "varchar(255)");
                    cs.Add("学号", "varchar(255)");
                    cs.Add("身份证号", "varchar(255)");
                    MyMc.CreateTable(table, cs);
                    table = "错题汇总";
                    cs = new Dictionary<string, string>();
                    cs.Add("用户ID", "int");
                    cs.Add("题目ID", "int");
                    MyMc.CreateTable(table, cs);
                }
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
        /// <summary>
        /// 重置科目
        /// </summary>
        public void resetcmb_kemu()
        {
            // Rebuilds the subject list from scratch, so calling it again after edits or a restore
            // leaves no stale entries.
            this.cmb_kemu.Items.Clear();
            // Subjects are the settings rows whose 标识 is exactly two characters long, ordered by
            // that key. The table is also stored in the shared MyProjectPublicVar.dtable.
            MyProjectPublicVar.dtable = MyMc.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            if (MyProjectPublicVar.dtable != null && MyProjectPublicVar.dtable.Rows.Count > 0)
            {
                for (int i = 0; i < MyProjectPublicVar.dtable.Rows.Count; i++)
                {
                    this.cmb_kemu.Items.Add(MyProjectPublicVar.dtable.Rows[i]["内容"]);
                }
                if (this.cmb_kemu.Items.Count > 0)
                {
                    // On a DropDownList combo, setting Text to an item selects it, which raises
                    // SelectedIndexChanged and pushes the first subject to the pages. If no rows
                    // come back, the combo stays empty and no event fires.
                    this.cmb_kemu.Text = this.cmb_kemu.Items[0].ToString();
                }
            }
        }
        private void cmb_kemu_SelectedIndexChanged(object sender, EventArgs e)
        {
            MyProjectPublicVar.kemu = this.cmb_kemu.SelectedItem.ToString();
            MyProjectPublicVar.selectindex = this.cmb_kemu.SelectedIndex;
            // The type page and the question-edit flag are always refreshed. The other pages
            // reload only if visible; hidden pages reload in tabControl1_SelectedIndexChanged when
            // next shown.
            this.frm_kuangjia1.ini();
            this.timu1.isjiazai = false;
            if (this.tabControl1.SelectedTab == this.tab_timu) { this.timu1.ini(); }
            if (this.tabControl1.SelectedTab == this.tab_suiji) { this.ranFrm1.ini(); }
            if (this.tabControl1.SelectedTab == this.tab_shougong) { this.frm_Sg1.ini(); }
            if (this.tabControl1.SelectedTab == this.tab_shijuan) { this.guanli1.ini(); }
        }
        #region 设置界面
        /// <summary>
        /// For every page, this sets whether the subject bar panel2 is shown and which context menu
        /// applies, then reloads the page. Navigation widths come from the INI key with 324 as the
        /// default.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tab_home)
            {
                this.panel2.Visible = true;
                this.ContextMenuStrip = this.contextMenuStrip1;
            }
            if (this.tabControl1.SelectedTab == this.tab_tixing)
            {
                this.panel2.Visible = true;
                this.ContextMenuStrip = null;
                this.frm_kuangjia1.splitContainer1.SplitterDistance = Class_Function.ReadIniInt("系统设置", "导航栏宽度", "324");
            }
            if (this.tabControl1.SelectedTab == this.tab_timu)
            {
                this.panel2.Visible = true;
                this.ContextMenuStrip = this.contextMenuStrip1;
                this.timu1.ini();
                this.timu1.splitContainer2.SplitterDistance = Class_Function.ReadIniInt("系统设置", "导航栏宽度", "324");
            }
            if (this.tabControl1.SelectedTab == this.tab_suiji)
            {
                // The random and manual paper pages hide the shared subject bar; the type page
                // drops the context menu.
                this.panel2.Visible = false;
                this.ContextMenuStrip = this.contextMenuStrip1;
                this.ranFrm1.groupBox2.Width = Class_Function.ReadIniInt("系统设置", "导航栏宽度", "324");
                // Calling the subject combo's handler directly refreshes ranFrm1 for the current
                // subject.
                this.ranFrm1.cmb_kemu_SelectedIndexChanged(null, new EventArgs());
            }
            if (this.tabControl1.SelectedTab == this.tab_shougong)
            {
                this.panel2.Visible = false;
                this.ContextMenuStrip = this.contextMenuStrip1;
                this.frm_Sg1.groupBox3.Width = Class_Function.ReadIniInt("系统设置", "导航栏宽度", "324");
                this.frm_Sg1.ini();
            }
            if (this.tabControl1.SelectedTab == this.tab_shijuan)
            {
                this.panel2.Visible = true;
                this.guanli1.ini();
                this.ContextMenuStrip = this.contextMenuStrip1;
            }
            if (this.tabControl1.SelectedTab == this.tab_manage)
            {
                this.panel2.Visible = true;
                this.controlUser1.ini();
                this.ContextMenuStrip = this.contextMenuStrip1;
            }
        }
        #endregion

        /// <summary>
        /// Close goes through Main_FormClosing, so the confirmation still applies.
        /// </summary>
        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("退出系统");
            this.Close();
        }

        private void 用户设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            F_user f_user = new F_user();
            LogHelper.AppendLog("用户设置");
            f_user.ShowDialog();
        }

        private void 难易度设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyProjectPublicVar.Mean_SQL = "select * from 难易度设置";
            MyProjectPublicVar.Mean_Table = "难易度设置";
            MyProjectPublicVar.Mean_Field = "难易度";
            project project = new project();
            project.Text = "难易度设置";
            project.ShowDialog();
        }

        /// <summary>
        /// Ends the whole application, so any other open forms close with the main window.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void 设置标题ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("设置标题");
            biaoti biaoti = new biaoti();
            biaoti.ShowDialog();
            // Re-reads the title after the dialog closes, so an edit takes effect without a
            // restart.
            MyModule.name_rj = new Ini(Application.StartupPath + "/config.ini").ReadValue("标题", "biaoti").Trim();
            // An empty title falls back to the default, as at start.
            this.Text = string.IsNullOrEmpty(MyModule.name_rj) ? PublicRegVar.proinfo.brand + PublicRegVar.SoftName.Substring(2) : MyModule.name_rj;
        }

        private void 数据库备份ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-数据库备份");
            if (DialogUtil.Confim("您确定要进行数据库备份吗？"))
            {
                try
                {
                    // Default backup name uses a yyyyMMddHHmm stamp, twelve digits to the minute,
                    // followed by a suffix and the .LQ extension.
                    string str = string.Format("{0:yyyyMMddHHmm}", DateTime.Now);
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.Title = "请选择备份目录";
                    saveFileDialog.Filter = "顶伯组卷系统数据库文件(*.LQ)|*.LQ";
                    saveFileDialog.FileName = str + "（题库备份）.LQ";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The file info.exe in the startup folder is copied to the chosen path,
                        // overwriting any file already there.
                        new FileInfo(Application.StartupPath + "/info.exe").CopyTo(saveFileDialog.FileName, true);
                        DialogUtil.Tip("数据库备份成功！");
                        LogHelper.AppendLog("数据库备份成功");
                    }
                }
                catch (Exception ex)
                {
                    DialogUtil.Tip(ex);
                    LogHelper.AppendLog(ex);
                }
            }
        }

        /// <summary>
        /// Overwrites info.exe in the startup folder with the chosen .LQ file. If that file does
        /// not exist, nothing is copied and no message is shown.
        /// </summary>
        private void 数据库还原ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-数据库还原");
            if (DialogUtil.Confim("您确定要进行题库还原吗？"))
            {
                this.openFileDialog1.Filter = "顶伯组卷系统数据库文件(*.LQ)|*.LQ";
                this.openFileDialog1.FileName = "*.LQ";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FileInfo fileInfo = new FileInfo(this.openFileDialog1.FileName);
                        if (fileInfo.Exists)
                        {
                            fileInfo.CopyTo(Application.StartupPath + "/info.exe", true);
                            DialogUtil.Tip("题库还原成功!");
                            LogHelper.AppendLog("题库还原成功");
                            // After the copy, subjects, users and every page are reloaded so they
                            // read the restored data instead of cached state.
                            this.resetcmb_kemu();
                            this.controlUser1.ini();
                            this.ranFrm1.ini();
                            this.frm_Sg1.Frm_Sg_Load(sender, e);
                            this.frm_Sg1.ini();
                            this.guanli1.ini();
                            this.controlUser1.ini();
                        }
                    }
                    catch (Exception ex)
                    {
                        DialogUtil.Tip(ex);
                        LogHelper.AppendLog(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the header template with the system's default program; if the file is absent, the
        /// click does nothing beyond logging.
        /// </summary>
        private void 设置A4卷头_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-设置A4卷头");
            string path = Application.StartupPath + "\\卷头\\竖版A4.doc";
            if (File.Exists(path))
            {
                OpenFile(path);
            }
        }

        private void 设置A3卷头ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-设置A3卷头");
            string path = Application.StartupPath + "\\卷头\\横板A3.doc";
            if (File.Exists(path))
            {
                OpenFile(path);
            }
        }

        private void 设置B5卷头ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-设置B5卷头");
            string path = Application.StartupPath + "\\卷头\\竖版B5.doc";
            if (File.Exists(path))
            {
                OpenFile(path);
            }
        }

        /// <summary>
        /// 用系统程序打开文件。Mono 的 Process.Start(文档) 不交给 xdg-open 而抛出 Win32Exception，
        /// 所以在 Linux 上直接启动 xdg-open。
        /// </summary>
        private static void OpenFile(string path)
        {
            // Paths are built with backslashes, so they are converted to slashes and quoted for
            // xdg-open; for example, …\卷头\竖版A4.doc becomes …/卷头/竖版A4.doc.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            else
                System.Diagnostics.Process.Start(path);
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            LogHelper.AppendLog("关闭系统");
            // When MyProjectPublicVar.exit is true, closing goes ahead without asking; otherwise a
            // declined confirmation cancels the close.
            if (!MyProjectPublicVar.exit && !DialogUtil.Confim("确定关闭吗？"))
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same registration form as the context-menu entry below.
        /// </summary>
        private void bt_zhuce_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("软件激活");
            Form4 form = new Form4();
            form.ShowDialog();
        }

        private void 软件注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("软件注册");
            Form4 form = new Form4();
            form.ShowDialog();
        }

        private void 科目管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_kemu frm = new Frm_kemu();
            frm.ShowDialog();
            // Reloads the combo after the subject dialog so added, renamed or deleted subjects
            // show up.
            this.resetcmb_kemu();
            // 删光科目时下拉框不触发 SelectedIndexChanged，题型设置页在此重新加载
            this.frm_kuangjia1.ini();
            LogHelper.AppendLog("科目管理");
        }

        private void toolBar1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // For the first seven items, the toolbar position equals the tab index. The eighth
            // toolbar item opens the tutorial rather than a page.
            if (this.tabControl1.SelectedIndex == 7)
            {
                查看教程ToolStripMenuItem_Click(sender, e);
            }
            else this.tabControl1.SelectedIndex = this.toolBar1.SelectedIndex;
        }

        private void toolStripStatusLabel9_Click(object sender, EventArgs e)
        {
            // The version form opens only when both connectivity checks pass.
            if (MyMc.boolnet() && Myclass.boolConnect())
            {
                FormVersion frm = new FormVersion();
                frm.ShowDialog();
            }
            else DialogUtil.Tip("网络连接不正常，请联网后再试！");

        }
        private void toolBar1_Click(object sender, EventArgs e)
        {
            // Clicking the already selected tutorial item raises no index change, so Click handles
            // it here.
            if (this.toolBar1.SelectedIndex == 7)
            {
                查看教程ToolStripMenuItem_Click(sender, e);
            }
        }
        private void 查看教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Image source order: a saved file named SoftName plus temp.jpg in the startup folder
            // first. Next, a QR code made from the order id when registered, online and holding an
            // order id. Otherwise, the embedded resource image.
            Image img = null;
            string filepath = Application.StartupPath + "\\" + PublicRegVar.SoftName + "temp.jpg";
            if (File.Exists(filepath))
            {
                // Image.FromFile keeps the file open until the image is disposed.
                img = Image.FromFile(filepath);
            }
            else if (PublicRegVar.boolreg && MyMc.boolnet() && Myclass.boolConnect() && !string.IsNullOrEmpty(PublicRegVar.orderid))
            {
                img = MakeQRClass.MakeQr(PublicRegVar.SoftName, PublicRegVar.orderid);
            }
            else
            {
                img = ObraRia.Properties.Resources.顶伯组卷系统;
            }
            List<Image> imglist = new List<Image>();
            imglist.Add(img);
            Frm_tishi jg = new Frm_tishi(this.Location, this.Size, imglist, "微信扫描二维码，查看软件相关教程");
            jg.pic.BackgroundImageLayout = ImageLayout.Zoom;
            jg.ShowDialog();
            // Releases the image, and the saved file it was read from.
            img.Dispose();

            LogHelper.AppendLog("查看教程");
        }
        private void controlUser1_BtnCellClicked(object sender, EventArgs e)
        {
            // Lists the current MyProjectPublicVar.userid's wrong-question records joined to their
            // question-bank rows, in record-id order.
            this.controlWQ1.ini("select a.id,a.题目ID,b.科目,b.题目类型,b.题目,b.答案 from 错题汇总 a inner join 题库 b on (a.题目id=b.id and a.用户ID=" + MyProjectPublicVar.userid + ") order by a.id");
        }

        private void 图片路径更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every question's text and answer are passed through DealHtml.updatahtml and written
            // back.
            DataTable slilisttable = MyMc.getDataTable("select id,题目,答案 from 题库");
            if (slilisttable != null && slilisttable.Rows.Count > 0)
            {
                List<DataClass.SqlStrParameter> strparlist = new List<DataClass.SqlStrParameter>();
                DataClass.SqlStrParameter sqlstrpar;
                for (int i = 0; i < slilisttable.Rows.Count; i++)
                {
                    // Parameters @0, @1 and @2 bind in array order to the new text, the new answer
                    // and the row id.
                    string sqlstr = " update 题库 set 题目=@0,答案=@1 where id=@2";
                    string tg = DealHtml.updatahtml(slilisttable.Rows[i]["题目"].ToString());
                    string ag = DealHtml.updatahtml(slilisttable.Rows[i]["答案"].ToString());
                    sqlstrpar = new DataClass.SqlStrParameter {
                        strsql = sqlstr,
                        pram = new string[] { tg, ag, slilisttable.Rows[i]["ID"].ToString() }
                    };
                    strparlist.Add(sqlstrpar);
                }
                if (strparlist?.Count > 0)
                {
                    // All updates go to getsqlcom together in one list rather than one call per
                    // row.
                    this.MyMc.getsqlcom(strparlist);
                }
                // Logged only when the question bank had rows.
                LogHelper.AppendLog("图片路径更新");
            }
        }
    }
}
