/*
 * Builds a random exam paper from question-bank criteria. The user picks a bank in comboBox1, then
 * a subject, a chapter or knowledge point in the tree, a type, a difficulty and a count. Each Add
 * first counts the matching questions in 题库 and then merges the criteria into setList, which the
 * grid shows. Generate validates the form and asks for a file path. It then calls Born, once per
 * paper number, to draw random question IDs into 试卷, collects per-type scores from the
 * Control_Score children, writes the Word document and records the paper in 试卷管理 once. The paper
 * number bianhao and the flags isBornTest and isRecord are shared by these steps; ini and the
 * remove-all handler reset them with a fresh number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using MyProject;
using DataClass.DealAsposeWord;
using DataClass.DealControl;
using DataClass.Utils;

namespace ObraRia
{
    /// <summary>
    /// 随机组卷
    /// </summary>
    public partial class RanFrm : UserControl
    {
        #region 变量名
        /// <summary>
        /// comboBox1_SelectedIndexChanged reassigns this field to My or Mc, so every later query
        /// through MyMC runs against the selected bank.
        /// </summary>
        DataClass.MyModule MyMC = new DataClass.MyModule();//生成试卷 ，生成答案 ， 。。。 。。。。 等等
        DataClass.MyModule My = new DataClass.MyModule();//系统设置 。。。 等等
        /// <summary>
        /// Serves the 系统自带题库 bank: the bank handler points MyMC at it, and Born reads the random
        /// questions through it for that bank.
        /// </summary>
        DataClass.MyModule Mc = new DataClass.MyModule("组卷");  //题库 ， 等等
        /// <summary>
        /// Filled by cmb_name_SelectedIndexChanged. It is spliced unquoted into the 错题库 joins in
        /// AddTxSet and Born, and stays empty until a name is picked.
        /// </summary>
        private string userid = "";//记录用户ID
        /// <summary>
        /// Paper number from GetAutocoding. It is renewed by ini and button1_Click and is the key
        /// for the 试卷 rows and the 试卷管理 record.
        /// </summary>
        private string bianhao;
        /// <summary>
        /// Rows of 系统设置 whose 标识 has two characters. cmb_kemu is filled with the same where and
        /// order by, so cmb_kemu.SelectedIndex indexes this table directly.
        /// </summary>
        DataTable dtable;
        private string str_flag; //科目标识  内容 如：0A 、1B
        /// <summary>
        /// One entry per distinct subject, chapter, point, difficulty and type combination. It is
        /// merged by AddTxSet, bound to the grid and consumed by Born; button1_Click sets it to
        /// null, and AddTxSet recreates it.
        /// </summary>
        List<MyProject.试卷题型设置> setList;
        private int rowIndex = -1; //当前选择行
        /// <summary>
        /// Set by Born. Later generations for the same bianhao skip Born, so documents in different
        /// styles reuse the questions already drawn.
        /// </summary>
        private bool isBornTest = false;//是否已经做过试题，避免重复操作，带来数据错误
        /// <summary>
        /// Keeps the 试卷管理 insert in MakePaer to one row per paper number.
        /// </summary>
        private bool isRecord = false;//避免重复记录 
        private List<TxSetting> settingList = null;
        /// <summary>
        /// These four hold the selected grid row's values while button2_Click looks up the matching
        /// setList entry.
        /// </summary>
        private string tixing;
        private string zhangjie;
        private string nanyidu;
        private string zhishidian;
        public Control_Score controlscore;
        /// <summary>
        /// Set by treeView1_AfterSelect. An empty value means AddTxSet adds no chapter or
        /// knowledge-point filter.
        /// </summary>
        private string str_zhangjie = "";
        private string str_zhishidian = "";
        #endregion


        public RanFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a '...' SQL literal; for example
            // O'Neil becomes O''Neil. Null gives an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// The body is skipped in the designer. BoolNet combines the network and connection checks;
        /// without it 系统自带题库 is not offered as a bank.
        /// </summary>
        private void RanFrm_Load(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-随机组卷");
            if (!DesignMode)
            {
                for (int ii = 0; ii < dataGridView1.ColumnCount; ii++)
                {
                    dataGridView1.Columns[ii].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                QuizshowRegClass.PublicRegVar.BoolNet = new DataClass.MyModule().boolnet() && DataClass.Myclass.boolConnect();

                comboBox1.Items.Clear();
                // Loads the user names that the 错题库 bank needs in order to pick whose wrong
                // answers to draw from.
                new DataClass.MyModule().KemuInfo(cmb_name, "select 姓名 from 用户管理 order by ID", "姓名");
                if (QuizshowRegClass.PublicRegVar.BoolNet)//联网的情况下 
                {
                    comboBox1.Items.Add("自建题库");
                    comboBox1.Items.Add("系统自带题库");
                    comboBox1.Items.Add("错题库");

                    comboBox1.Text = "自建题库";
                }
                else
                {
                    comboBox1.Items.Add("自建题库");
                    comboBox1.Items.Add("错题库");

                    comboBox1.Text = "自建题库";
                }

                // Reloads the subject and difficulty lists and starts a new paper number from
                // whatever bank MyMC points at.
                ini();
            }
        }

        /// <summary>
        /// 添加题目
        /// </summary>
        private void btnAdd_Click(Object sender, EventArgs e)
        {
            LogHelper.AppendLog("随机组卷-添加题型");
            // Locks the subject after the first add so later entries stay on it. button2_Click
            // unlocks it when the list empties, as do button1_Click and ini.
            cmb_kemu.Enabled = false;
            AddTxSet();
        }

        #region 生成事件
        /// <summary>
        /// 生成试卷
        /// </summary>
        private void btnBorn_Click(Object sender, EventArgs e)
        {
            MakePaer();
            LogHelper.AppendLog("随机组卷-" + comboBox1.Text);
        }
        #endregion

        /// <summary>
        /// Order of steps: registration prompt, form validation, save dialog, one random draw,
        /// score collection, document output, one-time record. If Frm_msg.show returns 1, the
        /// registration dialog opens and generation stops; 3 stops silently; any other value
        /// continues.
        /// </summary>
        private void MakePaer()
        {
            if (!QuizshowRegClass.PublicRegVar.boolreg)
            {
                int i = Paway.Windows.Forms.Frm_msg.show();
                if (i == 1)
                {
                    new QuizshowRegClass.Form4().ShowDialog();
                    return;
                }
                if (i == 3)
                {
                    return;
                }
            }

            if (!CheckFormat())
            {
                return;
            }


            //--------------------------
            string stylestr = "";
            // Indices 2 and 3 both map to 试卷. stylestr only shapes the dialog title and the
            // default file name; the raw index is what goes to Make.
            if (this.cmb_style.SelectedIndex == 0)
            {
                stylestr = "题目";
            }
            if (this.cmb_style.SelectedIndex == 1)
            {
                stylestr = "答案";
            }
            if (this.cmb_style.SelectedIndex == 2)
            {
                stylestr = "试卷";
            }
            if (this.cmb_style.SelectedIndex == 3)
            {
                stylestr = "试卷";
            }

            // This local dialog hides the designer field of the same name.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "文档(*.doc;*.docx)|*.doc;*.docx;";
            saveFileDialog1.Title = "请选择" + stylestr + "保存路径";
            saveFileDialog1.RestoreDirectory = true;
            // For example, subject 数学 with style index 1 suggests 数学答案.doc.
            if (!string.IsNullOrEmpty(cmb_kemu.Text))
            {
                saveFileDialog1.FileName = cmb_kemu.Text.Trim() + stylestr + ".doc";
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Disabling add and remove keeps setList matching the questions already drawn
                    // for this number; they are enabled again only by button1_Click or ini.
                    btn_Add.Enabled = false;
                    but_del.Enabled = false;

                    if (!isBornTest)
                        Born();

                    settingList = new List<TxSetting>();
                    string tmpstr = "";
                    // Each Control_Score's Tag holds a type name. tmpstr joins "type,score" pairs
                    // with ":"; types 单选 at 2 and 判断 at 1 give 单选,2:判断,1, which is stored as the
                    // paper's 备注.
                    foreach (Control_Score cs in group_score.Controls)
                    {
                        settingList.Add(new TxSetting
                        {
                            Tx = cs.Tag.ToString(),
                            Score = (double)cs.Numeric.Value,
                            MiaoShu = cs.str_miaoshu,
                            konghang = cs.int_nullnum
                        });

                        if (string.IsNullOrEmpty(tmpstr))
                        {
                            tmpstr = cs.Tag.ToString() + "," + cs.Numeric.Value.ToString();
                        }
                        else
                        {
                            tmpstr += ":" + cs.Tag.ToString() + "," + cs.Numeric.Value.ToString();
                        }
                    }
                    // The style index goes in as a string ("0" to "3"), along with the paper
                    // number, layout, title, subject, target path and whether question IDs are
                    // shown.
                    DealAsposeWord.Make(QuizshowRegClass.PublicRegVar.boolreg, settingList, cmb_style.SelectedIndex.ToString(), bianhao, cmb_banshi.Text, txt_biaoti.Text, cmb_kemu.Text, saveFileDialog1.FileName, btn_yes.Checked);


                    // Repeated generations of the same paper, for example one for questions and
                    // one for answers, add only a single management row.
                    if (!isRecord)
                    {
                        string sql2 = " insert into 试卷管理(试卷编号,科目,生成时间,操作员,生成方式,备注,版式,标题,题库类型) values ('"
                               + bianhao + "','" + SqlText(cmb_kemu.Text.Trim()) + "','" + DateTime.Now.ToShortDateString() + "','" + SqlText(MyProjectPublicVar.Names) + "','随机生成','" + SqlText(tmpstr) + "','" + SqlText(cmb_banshi.Text) + "','" + SqlText(txt_biaoti.Text.Trim()) + "','" + SqlText(comboBox1.Text.Trim()) + "')";
                        My.getsqlcom(sql2);

                        isRecord = true;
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
        /// Called on load and on every bank change. It draws a new number, reloads the lists from
        /// the current MyMC and clears the paper state.
        /// </summary>
        public void ini()
        {
            dataGridView1.AutoGenerateColumns = false;
            bianhao = My.GetAutocoding("试卷管理", "试卷编号");//试卷号编码
            txt_No.Text = bianhao;
            dtable = MyMC.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
            if (dtable.Rows.Count > 0)
            {
                // Defaults the subject flag to the first row, in case the subject selection
                // handler has not run yet.
                str_flag = dtable.Rows[0]["标识"].ToString();

            }

            MyMC.KemuInfo(cmb_kemu, "select 内容,id from 系统设置 where len(标识)=2 order by 标识", "内容");

            MyMC.KemuInfo(cmb_Level, "select distinct 难易度,id from 难易度设置 order by id", "难易度");
            // 任意难度 is appended after the loaded levels and is skipped as a filter in AddTxSet.
            // When no levels load, it is the only item and is selected.
            cmb_Level.Items.Add("任意难度");
            if (cmb_Level.Items.Count == 1)
            {
                cmb_Level.SelectedIndex = 0;
            }




            setList = new List<MyProject.试卷题型设置>();
            // The new paper number starts an empty paper: the grid shows the new list, and the
            // subject, add and remove are free again.
            dataGridView1.DataSource = null;
            isBornTest = false;
            isRecord = false;
            cmb_kemu.Enabled = true;
            btn_Add.Enabled = true;
            but_del.Enabled = true;

        }

        #region 增加一个题目分类
        /// <summary>
        /// Counts the questions matching the current criteria before adding them. If fewer exist
        /// than requested, it asks and clamps the count. It then merges the criteria into an
        /// existing setList entry or appends a new one.
        /// </summary>
        private void AddTxSet()
        {
            if (String.IsNullOrEmpty(cmb_kemu.Text))
            {
                DialogUtil.Tip("请选择科目");
                return;
            }

            if (setList == null)
                setList = new List<MyProject.试卷题型设置>();

            //查询题库中是否存在此条目录 的题目
            string sql = "select count(*) from 题库 where (科目='" + SqlText(cmb_kemu.Text) + "'";

            if (comboBox1.Text == "错题库")
            {
                // For 错题库, the base query becomes a join limited to the chosen user's wrong-answer
                // rows. The "(" opens the on clause, so the filters appended below land inside the
                // join condition.
                sql = "select count(*) from 题库 a  inner join 错题汇总 b on (a.id=b.题目id  and b.用户ID=" + userid + " and 科目='" + SqlText(cmb_kemu.Text) + "'";
            }

            #region 类型
            if (!String.IsNullOrEmpty(cmbType.Text.Trim()) && cmbType.Text != "任意类型")
            {
                sql = sql + "  and 题目类型='" + SqlText(cmbType.Text) + "'";
            }
            #endregion
            #region 章节
            if (!String.IsNullOrEmpty(str_zhangjie))
            {
                sql = sql + " and  章节='" + SqlText(str_zhangjie) + "'";
            }
            #endregion
            #region 知识点
            if (!String.IsNullOrEmpty(str_zhishidian))
            {
                sql = sql + " and  知识点= '" + SqlText(str_zhishidian) + "'";
            }
            #endregion
            #region 难易度
            if (!String.IsNullOrEmpty(cmb_Level.Text.Trim()) && cmb_Level.Text != "任意难度")
            {
                sql = sql + " and  难易程度='" + SqlText(cmb_Level.Text) + "'";
            }
            #endregion

            int count_result = 0;
            // The "(" opened after where is closed here, so both the plain and the join form stay
            // balanced whichever filters were added. A non-numeric result, or none when the query
            // fails (错题库 with no user to join on), leaves 0, which counts as no questions.
            int.TryParse(Convert.ToString(MyMC.getnumsql(sql + ")")), out count_result);

            if (count_result <= 0)
            {
                DialogUtil.Tip("您选中的题目不存在！请重新选择！");
                return;
            }

            // Example: 10 requested but 6 available. If the user confirms, num_geshu becomes 6 and
            // 6 is added to the entry.
            if (count_result < num_geshu.Value)
            {
                if (!DialogUtil.Confim("您选中的题目类型数量不足，题库中满足条件的题目只有" + count_result + "条，是否继续？"))
                {
                    return;
                }

                this.num_geshu.Value = count_result;
            }

            // A repeated combination accumulates: adding the same criteria with counts 3 and then
            // 2 leaves one row with 个数 5.
            var st = setList.Find(s => s.科目.Equals(cmb_kemu.Text.Trim()) && s.知识点.Equals(str_zhishidian) && s.章节.Equals(str_zhangjie) && s.难易程度.Equals(cmb_Level.Text.Trim()) && s.题型.Equals(this.cmbType.Text.Trim()));
            if (st == null)
            {
                st = new MyProject.试卷题型设置()
                {
                    ID = setList.Count + 1,
                    科目 = cmb_kemu.Text.Trim(),
                    知识点 = str_zhishidian,
                    难易程度 = cmb_Level.Text.Trim(),
                    题型 = cmbType.Text.Trim(),
                    章节 = str_zhangjie
                };
                setList.Add(st);
            }

            st.个数 += (int)num_geshu.Value;

            // The list instance does not raise change notifications, so the grid is detached and
            // rebound to show the new state.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = setList;
            dataGridView1.Refresh();


            this.cmbType.Text = "";
            cmb_Level.Text = "";

        }
        #endregion

        #region 生成试题
        /// <summary>
        /// Draws random question IDs for bianhao into 试卷, with a different path per bank. In the
        /// templates, {0} sits after top, {1} in the subject test and {2} where further conditions
        /// go; BornSqlstr expands them against setList into a list of statements.
        /// </summary>
        private void Born()
        {
            if (comboBox1.Text == "自建题库")
            {
                // For the own bank, the insert selects straight from 题库 in a random order through
                // the MyMC connection.
                List<string> list_sql = BornTiltle.BornSqlstr(@" INSERT INTO 试卷 ( 试卷编号, 备注) select top {0} '" + bianhao + "',ID from 题库  where 科目='{1}'  {2}  ORDER BY Rnd(ID-timer()) ", setList);
                MyMC.getsqlcom(list_sql);
            }
            if (comboBox1.Text == "系统自带题库")
            {
                // For the system bank, questions and answers are read through Mc. BornByo turns
                // them into rows written through My, and the returned IDs are then inserted into
                // 试卷 under bianhao.
                List<string> list_sql = BornTiltle.BornSqlstr(@"select top {0} '" + bianhao + "',ID,题目类型,章节,知识点,难易程度, 题目, 答案 from 题库  where 科目='{1}'  {2}  ORDER BY NEWID() ", setList);

                List<DataTable> listdatatable = Mc.getDataTable(list_sql);

                List<int> list = My.getsqlcom(BornTiltle.BornByo(setList, listdatatable));
                My.getsqlcom(BornTiltle.BornInsertstr("insert into 试卷 (试卷编号, 备注)  values (@0,@1)", bianhao, list));
            }
            if (comboBox1.Text == "错题库")
            {
                // Same direct insert as the own bank, but limited by the join to the chosen user's
                // wrong-answer rows.
                List<string> list_sql = BornTiltle.BornSqlstr(@"INSERT INTO 试卷 ( 试卷编号,备注) select top {0} '" + bianhao + "',a.ID from 题库 a inner join 错题汇总 b on(a.id=b.题目id and 用户id=" + userid + " and 科目='{1}'  {2} )  ORDER BY Rnd(a.ID-timer())", setList);
                MyMC.getsqlcom(list_sql);
            }
            // The flag is set whichever bank matched.
            isBornTest = true;
        }
        #endregion

        /// <summary>
        /// Checks run in order, and the first failing one shows its tip and returns false, so only
        /// one message appears per attempt.
        /// </summary>
        private bool CheckFormat()
        {
            #region 变量验证
            if (String.IsNullOrEmpty(cmb_kemu.Text))
            {
                DialogUtil.Tip("请选择科目");
                return false;
            }
            if (setList == null || setList.Count == 0)
            {
                DialogUtil.Tip("请设置题型");
                return false;
            }
            if (String.IsNullOrEmpty(txt_biaoti.Text))
            {
                DialogUtil.Tip("请填写试卷大标题");
                return false;
            }
            if (String.IsNullOrEmpty(cmb_banshi.Text))
            {
                DialogUtil.Tip("请选择页面版式");
                return false;
            }
            if (String.IsNullOrEmpty(cmb_style.Text))
            {
                DialogUtil.Tip("请选择试卷的输出样式");
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 全部移除
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("随机组卷-全部移除");
            isBornTest = false;
            isRecord = false;
            cmb_kemu.Enabled = true;
            btn_Add.Enabled = true;
            but_del.Enabled = true;
            setList = null;
            settingList = null;
            dataGridView1.DataSource = null;
            bianhao = My.GetAutocoding("试卷管理", "试卷编号");//试卷号编码
            txt_No.Text = bianhao;
            this.cmbType.Text = "";
            cmb_Level.Text = "";
        }

        /// <summary>
        /// 移除
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("随机组卷-移除");
            try
            {
                this.rowIndex = dataGridView1.CurrentCell.RowIndex;
            }
            catch (Exception)
            {
                // No current cell: nothing is selected.
                this.rowIndex = -1;
            }

            if (this.rowIndex != -1)
            {
                try
                {
                    // Subject is not compared, because the locked subject makes it the same for
                    // every entry.
                    zhishidian = dataGridView1["知识点", this.rowIndex].Value.ToString();
                    nanyidu = dataGridView1["难易程度", this.rowIndex].Value.ToString();
                    tixing = dataGridView1["题型", this.rowIndex].Value.ToString();
                    zhangjie = dataGridView1["章节", this.rowIndex].Value.ToString();
                    var st = setList.Find(s => s.知识点.Equals(zhishidian) && s.章节.Equals(zhangjie) && s.难易程度.Equals(nanyidu) && s.题型.Equals(tixing));
                    if (st != null)
                    {
                        setList.Remove(st);
                        // The list's CurrencyManager still points at the removed row; Mono's grid throws on rebinding unless it is refreshed.
                        ((CurrencyManager)dataGridView1.BindingContext[setList]).Refresh();
                        dataGridView1.DataSource = null;
                        dataGridView1.DataSource = setList;
                        dataGridView1.Refresh();
                        // With no entries left, the subject may be changed again.
                        if (setList.Count <= 0)
                        {
                            cmb_kemu.Enabled = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    DialogUtil.Tip(ex);
                    LogHelper.AppendLog(ex);
                }
            }
            else
            {
                DialogUtil.Tip("您没有选中任何数据!");
            }
        }

        /// <summary>
        /// Maps the chosen subject to its 标识 through dtable and rebuilds the tree from every 系统设置
        /// row whose 标识 starts with that flag; a flag 0A matches 0A, 0A01 and so on. It then
        /// rebuilds the type list and one score control per row of 题型设置.
        /// </summary>
        public void cmb_kemu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_kemu.SelectedIndex < 0)
                return;
            if (dtable == null || dtable.Rows.Count <= 0)
                return;
            str_flag = dtable.Rows[cmb_kemu.SelectedIndex]["标识"].ToString();
            DealControl.CreateTree(MyMC.getDataTable("select * from 系统设置 where 标识 like '" + SqlText(str_flag) + "%' order by id"), treeView1);
            if (treeView1.Nodes.Count > 0)
            {
                // Selecting the first node raises AfterSelect, which resets the chapter and point
                // filters for the new subject.
                treeView1.SelectedNode = treeView1.Nodes[0];
            }

            // Score controls from the previous subject are dropped; MakePaer reads every child
            // here as a Control_Score.
            this.group_score.Controls.Clear();
            cmbType.Items.Clear();
            System.Data.DataTable table = MyMC.getDataTable("select * from 题型设置 where 科目='" + SqlText(str_flag) + "' order by id");
            if (table != null && table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    System.Data.DataRow row = table.Rows[i];

                    if (!(string.IsNullOrEmpty(row["题型"].ToString())))
                    {
                        cmbType.Items.Add(row["题型"].ToString());
                    }


                    controlscore = new Control_Score();
                    controlscore.Name = "control" + row["题型"].ToString();
                    controlscore.Tag = row["题型"].ToString();
                    controlscore.lab_tixing.Text = row["题型"].ToString() + "分值:";
                    controlscore.str_miaoshu = row["描述"].ToString();
                    int tmpnum;
                    // A blank or non-numeric 空行 leaves 0.
                    int.TryParse(row["空行"].ToString(), out tmpnum);
                    controlscore.int_nullnum = tmpnum;    
                    controlscore.Dock = DockStyle.Bottom;
                    this.group_score.Controls.Add(controlscore);
                    this.group_score.BringToFront();
                }

                // The first type is preselected, and 任意类型 is added last as the no-filter choice.
                this.cmbType.Text = this.cmbType.Items[0].ToString();
                cmbType.Items.Add("任意类型");
                if (cmbType.Items.Count == 1)
                {
                    cmbType.SelectedIndex = 0;
                }
            }
        }

        private void cmb_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The user ID is fetched by name; its string form feeds the 错题库 joins.
            userid = MyMC.getnumsql("select id from 用户管理 where 姓名='" + SqlText(cmb_name.Items[cmb_name.SelectedIndex]) + "'").ToString();
        }

        /// <summary>
        /// Sets the image location and the query source for the chosen bank, and shows the name
        /// picker only for 错题库. ini then reloads the lists from the new source with a fresh paper
        /// number.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.Text == "自建题库")
            {
                MyProjectPublicVar.imagepath = Application.StartupPath + "\\images\\";
                MyMC = My;
                cmb_name.Visible = false;
                lab_name.Visible = false;
            }
            if (comboBox1.Text == "系统自带题库")
            {
                MyProjectPublicVar.imagepath = System.Configuration.ConfigurationManager.AppSettings["系统题库图片地址"] ?? "http://203.0.113.10/papersystem/";
                MyMC = Mc;
                cmb_name.Visible = false;
                lab_name.Visible = false;
            }
            if (comboBox1.Text == "错题库")
            {
                MyProjectPublicVar.imagepath = Application.StartupPath + "\\images\\";
                MyMC = My;
                cmb_name.Visible = true;
                lab_name.Visible = true;
            }

            ini();

        }

        /// <summary>
        /// The length of the node's Tag picks the tree level. Length 4 is a chapter: its text
        /// becomes the chapter filter and the knowledge-point filter is cleared.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1.Nodes.Count > 0 && treeView1.SelectedNode != null)
            {
                TreeNode node = treeView1.SelectedNode;
                int i = node.Tag.ToString().Length;
                if (i == 4)
                {
                    str_zhangjie = node.Text;
                    str_zhishidian = "";
                    return;
                }
                // Tag length 6 is a knowledge point, and its parent node supplies the chapter. Any
                // other node (the subject itself) clears both filters.
                if (i == 6)
                {
                    str_zhangjie = node.Parent.Text;
                    str_zhishidian = node.Text;
                    return;
                }
                str_zhangjie = "";
                str_zhishidian = "";

            }
            else
            {
                // With nothing selected, both filters are cleared, so AddTxSet counts across the
                // whole subject.
                str_zhangjie = "";
                str_zhishidian = "";
            }
        }


    }
}
