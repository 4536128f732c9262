namespace ObraRia
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DataClass.MyModule MyMc = new DataClass.MyModule();
        private Paway.Windows.Forms.ToolBar toolBar1;
        public string Times;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab_home;
        private Paway.Windows.Forms.QQButton bt_zhuce;
        private System.Windows.Forms.TabPage tab_tixing;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tab_timu;
        private System.Windows.Forms.TabPage tab_suiji;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabPage tab_shougong;
        private System.Windows.Forms.TabPage tab_shijuan;
        private Frm_kuangjia frm_kuangjia1;
        private timu timu1;
        private RanFrm ranFrm1;
        private guanli guanli1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 难易度设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 题库备份ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 题库还原ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置标题ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 用户设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件注册ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmb_kemu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem 科目管理ToolStripMenuItem;
        private Frm_Sg1 frm_Sg1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel lb_worker;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private System.Windows.Forms.ToolStripMenuItem 设置卷头ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置A4卷头ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置A3卷头ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置B5卷头ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看教程ToolStripMenuItem;
        private System.Windows.Forms.TabPage tab_manage;
        private MyProject.ControlUser controlUser1;
        private MyProject.ControlWQ controlWQ1;
        private System.Windows.Forms.ToolStripMenuItem 图片路径更新ToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            Paway.Windows.Forms.ToolItem toolItem1 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem2 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem3 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem4 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem5 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem6 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem7 = new Paway.Windows.Forms.ToolItem();
            Paway.Windows.Forms.ToolItem toolItem8 = new Paway.Windows.Forms.ToolItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolBar1 = new Paway.Windows.Forms.ToolBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_home = new System.Windows.Forms.TabPage();
            this.bt_zhuce = new Paway.Windows.Forms.QQButton();
            this.tab_tixing = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.frm_kuangjia1 = new ObraRia.Frm_kuangjia();
            this.tab_timu = new System.Windows.Forms.TabPage();
            this.timu1 = new ObraRia.timu();
            this.tab_suiji = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ranFrm1 = new ObraRia.RanFrm();
            this.tab_shougong = new System.Windows.Forms.TabPage();
            this.frm_Sg1 = new ObraRia.Frm_Sg1();
            this.tab_shijuan = new System.Windows.Forms.TabPage();
            this.guanli1 = new ObraRia.guanli();
            this.tab_manage = new System.Windows.Forms.TabPage();
            this.controlWQ1 = new MyProject.ControlWQ();
            this.controlUser1 = new MyProject.ControlUser();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看教程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置卷头ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置A4卷头ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置A3卷头ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置B5卷头ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科目管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.难易度设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.题库备份ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.题库还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置标题ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.用户设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.图片路径更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmb_kemu = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lb_worker = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tab_home.SuspendLayout();
            this.tab_tixing.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tab_timu.SuspendLayout();
            this.tab_suiji.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tab_shougong.SuspendLayout();
            this.tab_shijuan.SuspendLayout();
            this.tab_manage.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "MYSL.ICO");
            this.imageList1.Images.SetKeyName(1, "LOGGER.ICO");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolBar1
            // 
            this.toolBar1.BackColor = System.Drawing.Color.Transparent;
            this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBar1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            toolItem1.Image = global::ObraRia.Properties.Resources.onebit_01;
            toolItem1.Tag = null;
            toolItem1.Text = "首  页";
            toolItem1.Visible = false;
            toolItem2.Image = global::ObraRia.Properties.Resources._1;
            toolItem2.Tag = null;
            toolItem2.Text = "题型设置";
            toolItem2.Visible = false;
            toolItem3.Image = global::ObraRia.Properties.Resources.onebit_09;
            toolItem3.Tag = null;
            toolItem3.Text = "编辑题目";
            toolItem3.Visible = false;
            toolItem4.Image = global::ObraRia.Properties.Resources.历史练习;
            toolItem4.Tag = null;
            toolItem4.Text = "随机组卷";
            toolItem4.Visible = false;
            toolItem5.Image = global::ObraRia.Properties.Resources.每日一练;
            toolItem5.Tag = null;
            toolItem5.Text = "手工组卷";
            toolItem5.Visible = false;
            toolItem6.Image = global::ObraRia.Properties.Resources.onebit_20;
            toolItem6.Tag = null;
            toolItem6.Text = "试卷管理";
            toolItem6.Visible = false;
            toolItem7.Image = global::ObraRia.Properties.Resources.管理;
            toolItem7.Tag = null;
            toolItem7.Text = "人员管理";
            toolItem7.Visible = false;
            toolItem8.Image = global::ObraRia.Properties.Resources.LOGO;
            toolItem8.Tag = null;
            toolItem8.Text = "查看教程";
            toolItem8.Visible = false;
            this.toolBar1.Items.Add(toolItem1);
            this.toolBar1.Items.Add(toolItem2);
            this.toolBar1.Items.Add(toolItem3);
            this.toolBar1.Items.Add(toolItem4);
            this.toolBar1.Items.Add(toolItem5);
            this.toolBar1.Items.Add(toolItem6);
            this.toolBar1.Items.Add(toolItem7);
            this.toolBar1.Items.Add(toolItem8);
            this.toolBar1.ItemSpace = 9;
            this.toolBar1.Location = new System.Drawing.Point(3, 26);
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.SelectedIndex = 0;
            this.toolBar1.Size = new System.Drawing.Size(1101, 82);
            this.toolBar1.TabIndex = 43;
            this.toolBar1.Text = "toolBar1";
            this.toolBar1.SelectedIndexChanged += new System.EventHandler(this.toolBar1_SelectedIndexChanged_1);
            this.toolBar1.Click += new System.EventHandler(this.toolBar1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tab_home);
            this.tabControl1.Controls.Add(this.tab_tixing);
            this.tabControl1.Controls.Add(this.tab_timu);
            this.tabControl1.Controls.Add(this.tab_suiji);
            this.tabControl1.Controls.Add(this.tab_shougong);
            this.tabControl1.Controls.Add(this.tab_shijuan);
            this.tabControl1.Controls.Add(this.tab_manage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F);
            this.tabControl1.ItemSize = new System.Drawing.Size(60, 20);
            this.tabControl1.Location = new System.Drawing.Point(3, 146);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1101, 493);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 44;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tab_home
            // 
            this.tab_home.BackgroundImage = global::ObraRia.Properties.Resources.BackImage;
            this.tab_home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tab_home.Controls.Add(this.bt_zhuce);
            this.tab_home.ForeColor = System.Drawing.Color.Black;
            this.tab_home.Location = new System.Drawing.Point(4, 24);
            this.tab_home.Name = "tab_home";
            this.tab_home.Size = new System.Drawing.Size(1093, 465);
            this.tab_home.TabIndex = 5;
            this.tab_home.Text = "首页";
            this.tab_home.UseVisualStyleBackColor = true;
            // 
            // bt_zhuce
            // 
            this.bt_zhuce.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bt_zhuce.BackColor = System.Drawing.Color.Transparent;
            this.bt_zhuce.DownImage = ((System.Drawing.Image)(resources.GetObject("bt_zhuce.DownImage")));
            this.bt_zhuce.Font = new System.Drawing.Font("微软雅黑", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_zhuce.ForeColor = System.Drawing.Color.ForestGreen;
            this.bt_zhuce.Image = null;
            this.bt_zhuce.IsShowBorder = true;
            this.bt_zhuce.Location = new System.Drawing.Point(426, 172);
            this.bt_zhuce.MoveImage = ((System.Drawing.Image)(resources.GetObject("bt_zhuce.MoveImage")));
            this.bt_zhuce.Name = "bt_zhuce";
            this.bt_zhuce.NormalImage = ((System.Drawing.Image)(resources.GetObject("bt_zhuce.NormalImage")));
            this.bt_zhuce.Size = new System.Drawing.Size(230, 85);
            this.bt_zhuce.TabIndex = 0;
            this.bt_zhuce.Text = "激   活";
            this.bt_zhuce.UseVisualStyleBackColor = false;
            this.bt_zhuce.Click += new System.EventHandler(this.bt_zhuce_Click);
            // 
            // tab_tixing
            // 
            this.tab_tixing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tab_tixing.Controls.Add(this.panel1);
            this.tab_tixing.Location = new System.Drawing.Point(4, 24);
            this.tab_tixing.Name = "tab_tixing";
            this.tab_tixing.Padding = new System.Windows.Forms.Padding(3);
            this.tab_tixing.Size = new System.Drawing.Size(1076, 394);
            this.tab_tixing.TabIndex = 1;
            this.tab_tixing.Text = "题目类型";
            this.tab_tixing.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.frm_kuangjia1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1070, 388);
            this.panel1.TabIndex = 73;
            // 
            // frm_kuangjia1
            // 
            this.frm_kuangjia1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm_kuangjia1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.frm_kuangjia1.Location = new System.Drawing.Point(0, 0);
            this.frm_kuangjia1.Margin = new System.Windows.Forms.Padding(4);
            this.frm_kuangjia1.Name = "frm_kuangjia1";
            this.frm_kuangjia1.Size = new System.Drawing.Size(1070, 388);
            this.frm_kuangjia1.TabIndex = 0;
            // 
            // tab_timu
            // 
            this.tab_timu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tab_timu.Controls.Add(this.timu1);
            this.tab_timu.Location = new System.Drawing.Point(4, 24);
            this.tab_timu.Name = "tab_timu";
            this.tab_timu.Padding = new System.Windows.Forms.Padding(3);
            this.tab_timu.Size = new System.Drawing.Size(1093, 465);
            this.tab_timu.TabIndex = 0;
            this.tab_timu.Text = "编辑题库";
            this.tab_timu.UseVisualStyleBackColor = true;
            // 
            // timu1
            // 
            this.timu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timu1.Location = new System.Drawing.Point(3, 3);
            this.timu1.Margin = new System.Windows.Forms.Padding(4);
            this.timu1.Name = "timu1";
            this.timu1.Size = new System.Drawing.Size(1087, 459);
            this.timu1.TabIndex = 0;
            // 
            // tab_suiji
            // 
            this.tab_suiji.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tab_suiji.Controls.Add(this.panel4);
            this.tab_suiji.Location = new System.Drawing.Point(4, 24);
            this.tab_suiji.Name = "tab_suiji";
            this.tab_suiji.Size = new System.Drawing.Size(1076, 394);
            this.tab_suiji.TabIndex = 2;
            this.tab_suiji.Text = "随机组卷";
            this.tab_suiji.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ranFrm1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1076, 394);
            this.panel4.TabIndex = 1;
            // 
            // ranFrm1
            // 
            this.ranFrm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ranFrm1.Location = new System.Drawing.Point(0, 0);
            this.ranFrm1.Margin = new System.Windows.Forms.Padding(4);
            this.ranFrm1.Name = "ranFrm1";
            this.ranFrm1.Size = new System.Drawing.Size(1076, 394);
            this.ranFrm1.TabIndex = 0;
            // 
            // tab_shougong
            // 
            this.tab_shougong.Controls.Add(this.frm_Sg1);
            this.tab_shougong.Location = new System.Drawing.Point(4, 24);
            this.tab_shougong.Name = "tab_shougong";
            this.tab_shougong.Size = new System.Drawing.Size(1093, 465);
            this.tab_shougong.TabIndex = 3;
            this.tab_shougong.Text = "手工组卷";
            this.tab_shougong.UseVisualStyleBackColor = true;
            // 
            // frm_Sg1
            // 
            this.frm_Sg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm_Sg1.Location = new System.Drawing.Point(0, 0);
            this.frm_Sg1.Margin = new System.Windows.Forms.Padding(4);
            this.frm_Sg1.Name = "frm_Sg1";
            this.frm_Sg1.Size = new System.Drawing.Size(1093, 465);
            this.frm_Sg1.TabIndex = 0;
            // 
            // tab_shijuan
            // 
            this.tab_shijuan.Controls.Add(this.guanli1);
            this.tab_shijuan.Location = new System.Drawing.Point(4, 24);
            this.tab_shijuan.Name = "tab_shijuan";
            this.tab_shijuan.Size = new System.Drawing.Size(1076, 394);
            this.tab_shijuan.TabIndex = 4;
            this.tab_shijuan.Text = "试卷管理";
            this.tab_shijuan.UseVisualStyleBackColor = true;
            // 
            // guanli1
            // 
            this.guanli1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guanli1.Location = new System.Drawing.Point(0, 0);
            this.guanli1.Margin = new System.Windows.Forms.Padding(4);
            this.guanli1.Name = "guanli1";
            this.guanli1.Size = new System.Drawing.Size(1076, 394);
            this.guanli1.TabIndex = 0;
            // 
            // tab_manage
            // 
            this.tab_manage.Controls.Add(this.controlWQ1);
            this.tab_manage.Controls.Add(this.controlUser1);
            this.tab_manage.Location = new System.Drawing.Point(4, 24);
            this.tab_manage.Name = "tab_manage";
            this.tab_manage.Size = new System.Drawing.Size(1093, 465);
            this.tab_manage.TabIndex = 6;
            this.tab_manage.Text = "人员管理";
            this.tab_manage.UseVisualStyleBackColor = true;
            // 
            // controlWQ1
            // 
            this.controlWQ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlWQ1.Location = new System.Drawing.Point(387, 0);
            this.controlWQ1.Margin = new System.Windows.Forms.Padding(4);
            this.controlWQ1.Name = "controlWQ1";
            this.controlWQ1.Size = new System.Drawing.Size(706, 465);
            this.controlWQ1.TabIndex = 1;
            // 
            // controlUser1
            // 
            this.controlUser1.Dock = System.Windows.Forms.DockStyle.Left;
            this.controlUser1.Location = new System.Drawing.Point(0, 0);
            this.controlUser1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.controlUser1.Name = "controlUser1";
            this.controlUser1.Size = new System.Drawing.Size(387, 465);
            this.controlUser1.TabIndex = 0;
            this.controlUser1.BtnCellClicked += new MyProject.ControlUser.BtnCellClickHandle(this.controlUser1_BtnCellClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看教程ToolStripMenuItem,
            this.设置卷头ToolStripMenuItem,
            this.科目管理ToolStripMenuItem,
            this.难易度设置ToolStripMenuItem,
            this.题库备份ToolStripMenuItem,
            this.题库还原ToolStripMenuItem,
            this.设置标题ToolStripMenuItem,
            this.用户设置ToolStripMenuItem,
            this.图片路径更新ToolStripMenuItem,
            this.软件注册ToolStripMenuItem,
            this.退出系统ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 246);
            // 
            // 查看教程ToolStripMenuItem
            // 
            this.查看教程ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.查看教程ToolStripMenuItem.Name = "查看教程ToolStripMenuItem";
            this.查看教程ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查看教程ToolStripMenuItem.Text = "查看教程";
            this.查看教程ToolStripMenuItem.Click += new System.EventHandler(this.查看教程ToolStripMenuItem_Click);
            // 
            // 设置卷头ToolStripMenuItem
            // 
            this.设置卷头ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置A4卷头ToolStripMenuItem,
            this.设置A3卷头ToolStripMenuItem,
            this.设置B5卷头ToolStripMenuItem});
            this.设置卷头ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.设置卷头ToolStripMenuItem.Name = "设置卷头ToolStripMenuItem";
            this.设置卷头ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置卷头ToolStripMenuItem.Text = "设置卷头";
            // 
            // 设置A4卷头ToolStripMenuItem
            // 
            this.设置A4卷头ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.设置A4卷头ToolStripMenuItem.Name = "设置A4卷头ToolStripMenuItem";
            this.设置A4卷头ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.设置A4卷头ToolStripMenuItem.Text = "设置A4卷头";
            this.设置A4卷头ToolStripMenuItem.Click += new System.EventHandler(this.设置A4卷头_Click);
            // 
            // 设置A3卷头ToolStripMenuItem
            // 
            this.设置A3卷头ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.设置A3卷头ToolStripMenuItem.Name = "设置A3卷头ToolStripMenuItem";
            this.设置A3卷头ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.设置A3卷头ToolStripMenuItem.Text = "设置A3卷头";
            this.设置A3卷头ToolStripMenuItem.Click += new System.EventHandler(this.设置A3卷头ToolStripMenuItem_Click);
            // 
            // 设置B5卷头ToolStripMenuItem
            // 
            this.设置B5卷头ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.设置B5卷头ToolStripMenuItem.Name = "设置B5卷头ToolStripMenuItem";
            this.设置B5卷头ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.设置B5卷头ToolStripMenuItem.Text = "设置B5卷头";
            this.设置B5卷头ToolStripMenuItem.Click += new System.EventHandler(this.设置B5卷头ToolStripMenuItem_Click);
            // 
            // 科目管理ToolStripMenuItem
            // 
            this.科目管理ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.科目管理ToolStripMenuItem.Name = "科目管理ToolStripMenuItem";
            this.科目管理ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.科目管理ToolStripMenuItem.Text = "科目管理";
            this.科目管理ToolStripMenuItem.Click += new System.EventHandler(this.科目管理ToolStripMenuItem_Click);
            // 
            // 难易度设置ToolStripMenuItem
            // 
            this.难易度设置ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.难易度设置ToolStripMenuItem.Name = "难易度设置ToolStripMenuItem";
            this.难易度设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.难易度设置ToolStripMenuItem.Text = "难易度设置";
            this.难易度设置ToolStripMenuItem.Click += new System.EventHandler(this.难易度设置ToolStripMenuItem_Click);
            // 
            // 题库备份ToolStripMenuItem
            // 
            this.题库备份ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.题库备份ToolStripMenuItem.Name = "题库备份ToolStripMenuItem";
            this.题库备份ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.题库备份ToolStripMenuItem.Text = "题库备份";
            this.题库备份ToolStripMenuItem.Click += new System.EventHandler(this.数据库备份ToolStripMenuItem_Click);
            // 
            // 题库还原ToolStripMenuItem
            // 
            this.题库还原ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.题库还原ToolStripMenuItem.Name = "题库还原ToolStripMenuItem";
            this.题库还原ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.题库还原ToolStripMenuItem.Text = "题库还原";
            this.题库还原ToolStripMenuItem.Click += new System.EventHandler(this.数据库还原ToolStripMenuItem_Click);
            // 
            // 设置标题ToolStripMenuItem
            // 
            this.设置标题ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.设置标题ToolStripMenuItem.Name = "设置标题ToolStripMenuItem";
            this.设置标题ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置标题ToolStripMenuItem.Text = "设置标题";
            this.设置标题ToolStripMenuItem.Click += new System.EventHandler(this.设置标题ToolStripMenuItem_Click);
            // 
            // 用户设置ToolStripMenuItem
            // 
            this.用户设置ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.用户设置ToolStripMenuItem.Name = "用户设置ToolStripMenuItem";
            this.用户设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.用户设置ToolStripMenuItem.Text = "用户设置";
            this.用户设置ToolStripMenuItem.Click += new System.EventHandler(this.用户设置ToolStripMenuItem_Click);
            // 
            // 图片路径更新ToolStripMenuItem
            // 
            this.图片路径更新ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.图片路径更新ToolStripMenuItem.Name = "图片路径更新ToolStripMenuItem";
            this.图片路径更新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.图片路径更新ToolStripMenuItem.Text = "图片路径更新";
            this.图片路径更新ToolStripMenuItem.Click += new System.EventHandler(this.图片路径更新ToolStripMenuItem_Click);
            // 
            // 软件注册ToolStripMenuItem
            // 
            this.软件注册ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.软件注册ToolStripMenuItem.Name = "软件注册ToolStripMenuItem";
            this.软件注册ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.软件注册ToolStripMenuItem.Text = "软件注册";
            this.软件注册ToolStripMenuItem.Click += new System.EventHandler(this.软件注册ToolStripMenuItem_Click);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出系统ToolStripMenuItem.Text = "退出系统";
            this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmb_kemu);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 108);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1101, 38);
            this.panel2.TabIndex = 48;
            // 
            // cmb_kemu
            // 
            this.cmb_kemu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmb_kemu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_kemu.Font = new System.Drawing.Font("宋体", 13F);
            this.cmb_kemu.FormattingEnabled = true;
            this.cmb_kemu.Location = new System.Drawing.Point(471, 8);
            this.cmb_kemu.Name = "cmb_kemu";
            this.cmb_kemu.Size = new System.Drawing.Size(285, 25);
            this.cmb_kemu.TabIndex = 71;
            this.cmb_kemu.SelectedIndexChanged += new System.EventHandler(this.cmb_kemu_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(345, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 18);
            this.label5.TabIndex = 70;
            this.label5.Tag = "  ";
            this.label5.Text = "请选择科目:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel5,
            this.lb_worker,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel9});
            this.statusStrip1.Location = new System.Drawing.Point(3, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1101, 22);
            this.statusStrip1.TabIndex = 49;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel5.Text = "软件作者：";
            // 
            // lb_worker
            // 
            this.lb_worker.ForeColor = System.Drawing.Color.Black;
            this.lb_worker.Name = "lb_worker";
            this.lb_worker.Size = new System.Drawing.Size(152, 17);
            this.lb_worker.Text = "上海顶伯软件科技有限公司";
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(765, 17);
            this.toolStripStatusLabel7.Spring = true;
            this.toolStripStatusLabel7.Text = "软件版本：";
            this.toolStripStatusLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(45, 17);
            this.toolStripStatusLabel8.Text = "0.0.0.0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.toolStripStatusLabel9.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel9.IsLink = true;
            this.toolStripStatusLabel9.LinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel9.Text = "版本检测";
            this.toolStripStatusLabel9.VisitedLinkColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel9.Click += new System.EventHandler(this.toolStripStatusLabel9_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1107, 664);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.SysMenus = this.contextMenuStrip1;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.tabControl1.ResumeLayout(false);
            this.tab_home.ResumeLayout(false);
            this.tab_tixing.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tab_timu.ResumeLayout(false);
            this.tab_suiji.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tab_shougong.ResumeLayout(false);
            this.tab_shijuan.ResumeLayout(false);
            this.tab_manage.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
