/*
 * Builds an exam paper by hand from the question bank. Choosing a subject rebuilds the per-type
 * score controls, the type filter and the chapter tree, and every tree or filter change reruns the
 * question query into the upper grid. Add copies the selected rows into the paper table shown in
 * the lower grid, skipping IDs already there; Remove and Remove all take them out again. Generate
 * checks the inputs, asks for a file and saves. The question rows and the paper-management record
 * are each written once per paper number, guarded by two flags that only NewPaper clears, together
 * with the paper and its number.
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
    /// 手工组卷
    /// </summary>
    public partial class Frm_Sg1 : UserControl
    {
        #region 变量名
        DataClass.MyModule My = new DataClass.MyModule();//自建题库、试卷、系统设置
        private string bianhao;//试卷编号
        DataTable dtable;//科目
        private string str_flag; //科目标识  内容 如：0A 、1B
        /// <summary>
        /// Chapter and knowledge-point filters set from the tree; an empty string means
        /// LoadQuestions adds no condition for them.
        /// </summary>
        private string str_zhangjie;
        private string str_zhishidian;
        private DataTable paper;//试卷中已选的题目
        private bool isBornTest = false;//题目已写入试卷表
        private bool isRecord = false;//已登记到试卷管理
        #endregion

        public Frm_Sg1()
        {
            InitializeComponent();
        }

        public void Frm_Sg_Load(object sender, EventArgs e)
        {
            LogHelper.AppendLog("组卷系统-手工组卷");
            // DesignMode is true while the control is hosted in the designer; ini is skipped
            // there, so no database queries run.
            if (!DesignMode)
            {
                ini();
            }
        }

        /// <summary>
        /// 重新读取科目和难易度，开始一张新试卷
        /// </summary>
        public void ini()
        {
            try
            {
                My.KemuInfo(cmb_Level, "select distinct 难易度,id from 难易度设置 order by id", "难易度");
                // Added after the loaded levels so it can be selected; LoadQuestions treats this
                // text as no level filter.
                cmb_Level.Items.Add("任意难度");
                cmb_Level.Text = "任意难度";
                // Starts with an empty paper and a fresh paper number before any subject is
                // chosen.
                NewPaper();
                // Uses the same filter and order as the query that fills cmb_kemu, so that
                // cmb_kemu.SelectedIndex n is read as row n here when the subject changes.
                dtable = My.getDataTable("select * from 系统设置 where len(标识)=2 order by 标识");
                My.KemuInfo(cmb_kemu, "select 内容,id from 系统设置 where len(标识)=2 order by 标识", "内容");
                // 默认取主界面所选的科目
                if (cmb_kemu.Items.Contains(MyProjectPublicVar.kemu ?? ""))
                {
                    // Setting Text on a drop-down list selects the matching item, which raises
                    // SelectedIndexChanged and loads that subject's types, tree and questions.
                    cmb_kemu.Text = MyProjectPublicVar.kemu;
                }
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        /// <summary>
        /// 清空试卷，取新的试卷编号，避免与已生成的试卷混在一起
        /// </summary>
        private void NewPaper()
        {
            isBornTest = false;
            isRecord = false;
            paper = null;
            dataGridView2.DataSource = null;
            cmb_kemu.Enabled = btn_Add.Enabled = but_del.Enabled = true;
            bianhao = My.GetAutocoding("试卷管理", "试卷编号");//试卷号编码
            txt_No.Text = bianhao;
        }

        private void cmb_kemu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaves early when nothing is selected or the index has no matching row in dtable.
            if (cmb_kemu.SelectedIndex < 0 || dtable == null || dtable.Rows.Count <= cmb_kemu.SelectedIndex)
                return;
            try
            {
                // The subject's two-character 标识 is the 科目 key in 题型设置 and the prefix of its
                // chapter and knowledge-point flags.
                str_flag = dtable.Rows[cmb_kemu.SelectedIndex]["标识"].ToString();
                // 每个题型一个分值设置，Tag 为题型
                group_score.Controls.Clear();
                cmbType.Items.Clear();
                foreach (DataRow row in My.getDataTable("select * from 题型设置 where 科目=@0 order by id", str_flag).Rows)
                {
                    int tmpnum;
                    // An empty or non-numeric blank-line count leaves tmpnum at 0.
                    int.TryParse(row["空行"].ToString(), out tmpnum);
                    // SavePaper reads Tag as the type name and Numeric as its score, so
                    // group_score must hold only these controls.
                    Control_Score cs = new Control_Score { Name = "control" + row["题型"], Tag = row["题型"].ToString(), str_miaoshu = row["描述"].ToString(), int_nullnum = tmpnum, Dock = DockStyle.Bottom };
                    cs.lab_tixing.Text = row["题型"] + "分值:";
                    group_score.Controls.Add(cs);
                    cmbType.Items.Add(row["题型"].ToString());
                }
                cmbType.Items.Add("任意类型");
                // Put last so the real types keep their order; LoadQuestions treats this text as
                // no type filter.
                cmbType.Text = "任意类型";
                // 科目节点下为章节（标识长 4），章节下为知识点（标识长 6）
                str_zhangjie = str_zhishidian = "";
                // The like pattern returns the subject row and every descendant, e.g. flag 01
                // gives 01, 0101 and 010102.
                DealControl.CreateTree(My.getDataTable("select * from 系统设置 where 标识 like @0 order by id", str_flag + "%"), treeView1);
                if (treeView1.Nodes.Count > 0)
                {
                    // Selecting the first node raises AfterSelect, which sets the chapter filters
                    // and reloads the questions.
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // Also covers a subject with no tree nodes, where no AfterSelect is raised.
                LoadQuestions();
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // 选中科目不限章节；选中知识点时章节取其父节点
            int i = e.Node.Tag.ToString().Length;
            // The flag length gives the level. A Tag of 010203 (length 6) takes the chapter from
            // its parent's text and the knowledge point from its own text. Length 4 sets only the
            // chapter, and any other length clears both.
            str_zhangjie = i == 4 ? e.Node.Text : i == 6 ? e.Node.Parent.Text : "";
            str_zhishidian = i == 6 ? e.Node.Text : "";
            LoadQuestions();
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            LoadQuestions();
        }

        /// <summary>
        /// 按科目、章节、知识点、题型和难易度查询题目；为空或“任意”的条件不过滤
        /// </summary>
        private void LoadQuestions()
        {
            // Without a subject there is no query.
            if (String.IsNullOrEmpty(cmb_kemu.Text))
                return;
            try
            {
                List<object> args = new List<object> { cmb_kemu.Text };
                string sql = "select ID,题目类型,难易程度,章节,知识点,题目 from 题库 where 科目=@0";
                // Each row holds a column name and a value; empty values are skipped, which is how
                // the "any" choices and an unselected tree level drop out.
                string[,] filters = { { "章节", str_zhangjie }, { "知识点", str_zhishidian }, { "题目类型", cmbType.Text == "任意类型" ? "" : cmbType.Text }, { "难易程度", cmb_Level.Text == "任意难度" ? "" : cmb_Level.Text } };
                for (int i = 0; i < filters.GetLength(0); i++)
                {
                    if (!String.IsNullOrEmpty(filters[i, 1]))
                    {
                        // The placeholder number is the argument count before the add, so
                        // placeholders and args stay aligned: with only chapter and level set, the
                        // query gets 章节=@1 and 难易程度=@2. Column names come only from the fixed
                        // array, and user values go in as parameters.
                        sql += " and " + filters[i, 0] + "=@" + args.Count;
                        args.Add(filters[i, 1]);
                    }
                }
                DataTable dt = My.getDataTable(sql + " order by 题目类型,id", args.ToArray());
                // Rewrites the 题目 cell in the in-memory table before binding; no update is issued
                // here.
                foreach (DataRow row in dt.Rows)
                {
                    // 列表中只显示题目的文字
                    row["题目"] = FormRepeatTitle.PlainText(row["题目"]);
                }
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        /// <summary>
        /// 添加选中的题目，已在试卷中的不再添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-添加题目");
            if (dataGridView1.SelectedRows.Count == 0)
            {
                DialogUtil.Tip("您没有选中任何数据!");
                return;
            }
            // The first add clones the current list's columns, so the paper table has the same six
            // columns as the query in LoadQuestions.
            if (paper == null)
                paper = ((DataTable)dataGridView1.DataSource).Clone();
            // SelectedRows is not in list order; sorting by Index keeps the paper in the order the
            // questions appear in the list.
            foreach (DataGridViewRow r in dataGridView1.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
            {
                DataRow row = ((DataRowView)r.DataBoundItem).Row;
                // Equals compares the boxed ID values, so a question already on the paper is
                // skipped rather than added twice.
                if (!paper.Rows.Cast<DataRow>().Any(p => p["ID"].Equals(row["ID"])))
                    paper.ImportRow(row);
            }
            dataGridView2.DataSource = paper;
            // 分值设置属于一个科目，试卷有题目时不能换科目
            cmb_kemu.Enabled = paper.Rows.Count == 0;
        }

        /// <summary>
        /// 移除
        /// </summary>
        private void but_del_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-移除");
            if (dataGridView2.SelectedRows.Count == 0)
            {
                DialogUtil.Tip("您没有选中任何数据!");
                return;
            }
            // ToList takes a snapshot of the selection, because removing rows from the bound table
            // changes SelectedRows during the loop.
            foreach (DataGridViewRow r in dataGridView2.SelectedRows.Cast<DataGridViewRow>().ToList())
            {
                paper.Rows.Remove(((DataRowView)r.DataBoundItem).Row);
            }
            // Once the last question is removed, the subject can be changed again.
            cmb_kemu.Enabled = paper.Rows.Count == 0;
        }

        /// <summary>
        /// 全部移除
        /// </summary>
        private void but_alldel_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("手工组卷-全部移除");
            // Also takes a new paper number and re-enables Add and Remove, so the next generation
            // writes its rows and record under that new number.
            NewPaper();
        }

        /// <summary>
        /// 生成试卷
        /// </summary>
        private void btnBorn_Click(object sender, EventArgs e)
        {
            MakePaer();
            LogHelper.AppendLog("手工组卷-生成");
        }

        private void MakePaer()
        {
            // 未注册：1 打开注册并停止，3 停止，其余继续试用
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

            // Checks run in this order, and only the first failing message is shown.
            string msg = String.IsNullOrEmpty(cmb_kemu.Text) ? "请选择科目"
                : paper == null || paper.Rows.Count == 0 ? "请添加题目"
                : String.IsNullOrEmpty(txt_biaoti.Text) ? "请填写试卷大标题"
                : String.IsNullOrEmpty(cmb_banshi.Text) ? "请选择页面版式"
                : String.IsNullOrEmpty(cmb_style.Text) ? "请选择试卷的输出样式" : null;
            if (msg != null)
            {
                DialogUtil.Tip(msg);
                return;
            }

            // The indexes match cmb_style's four items, and both combined styles name the file as
            // a paper: style index 1 with subject X suggests X答案.doc. SelectedIndex is valid here
            // because cmb_style is a drop-down list whose text was checked as non-empty.
            string stylestr = new[] { "题目", "答案", "试卷", "试卷" }[cmb_style.SelectedIndex];
            saveFileDialog1.Title = "请选择" + stylestr + "保存路径";
            saveFileDialog1.FileName = cmb_kemu.Text.Trim() + stylestr + ".doc";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SavePaper(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 题目写入试卷表（每个试卷编号一次），生成文件，登记到试卷管理（一次）
        /// </summary>
        private void SavePaper(string fileName)
        {
            try
            {
                // 题目写入后不能再添加或移除，全部移除后开始新试卷
                btn_Add.Enabled = false;
                but_del.Enabled = false;
                // Keeps the question rows from being inserted again when the same paper is
                // generated again, e.g. in another style or layout. Each question gets one insert
                // under bianhao, with its ID in 备注.
                if (!isBornTest)
                {
                    My.getsqlcom(paper.Rows.Cast<DataRow>().Select(r => new SqlStrParameter("insert into 试卷(试卷编号,备注) values (@0,@1)", bianhao, r["ID"].ToString())).ToList());
                    isBornTest = true;
                }

                // 自建题库的图片在程序旁（随机组卷可能已指向系统题库）
                MyProjectPublicVar.imagepath = Application.StartupPath + "\\images\\";
                // The cast expects every control in group_score to be a Control_Score, which
                // cmb_kemu_SelectedIndexChanged ensures by clearing the box first.
                List<Control_Score> scores = group_score.Controls.Cast<Control_Score>().ToList();
                List<TxSetting> settingList = scores.Select(cs => new TxSetting { Tx = cs.Tag.ToString(), Score = (double)cs.Numeric.Value, MiaoShu = cs.str_miaoshu, konghang = cs.int_nullnum }).ToList();
                // 备注为 "题型,分值" 以 ":" 连接，如 "A,2:B,1.5"
                string tmpstr = string.Join(":", scores.Select(cs => cs.Tag + "," + cs.Numeric.Value));
                // The style index is passed as a string from 0 to 3 in cmb_style order, and
                // btn_yes.Checked carries the show-question-ID choice.
                DealAsposeWord.Make(QuizshowRegClass.PublicRegVar.boolreg, settingList, cmb_style.SelectedIndex.ToString(), bianhao, cmb_banshi.Text, txt_biaoti.Text, cmb_kemu.Text, fileName, btn_yes.Checked);

                // The record is written only after Make returns, and only once per paper number,
                // so its 备注 keeps the scores from the first successful generation. If Make throws,
                // the rows stay written but no record is made.
                if (!isRecord)
                {
                    My.getsqlcom("insert into 试卷管理(试卷编号,科目,生成时间,操作员,生成方式,备注,版式,标题,题库类型) values (@0,@1,@2,@3,@4,@5,@6,@7,@8)",
                        new object[] { bianhao, cmb_kemu.Text.Trim(), DateTime.Now.ToShortDateString(), MyProjectPublicVar.Names, "手工生成", tmpstr, cmb_banshi.Text, txt_biaoti.Text.Trim(), "自建题库" });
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
}
