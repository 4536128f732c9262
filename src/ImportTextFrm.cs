/*
 * Turns text lines into question dictionaries and writes them into 题库 for the current subject.
 * ReadBlocks splits lines into 题目/答案 blocks, and ToHtml encodes each part. ImportFile stamps every
 * block with the type, level and chapter or knowledge point chosen in the dialog; Insert then
 * builds one parameterized statement per question and sends them together. ReadLines and
 * FileFilter are virtual so a subclass can read another file type, and the static helpers are
 * shared with the Excel import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataClass;
using DataClass.Utils;
using MyProject;

namespace ObraRia
{
    /// <summary>
    /// 导入TXT文本：文件中每道题以“题目：”开头，“答案：”之后为答案；按所选题型、章节或知识点、难易程度导入当前科目。
    /// 读题块和写入题库也供导入Word、导入EXCEL使用。
    /// </summary>
    public partial class ImportTextFrm : Form
    {
        /// <summary>可导入的题库列（导入EXCEL第一行的列名）</summary>
        public static readonly string[] Columns = { "题目类型", "章节", "知识点", "难易程度", "题目", "答案" };
        /// <summary>未分类题目的占位值，编辑题目的“未分类”按钮按这些值查找</summary>
        static readonly Dictionary<string, string> Unclassified = new Dictionary<string, string> { { "题目类型", "任意类型" }, { "章节", "任意章节" }, { "难易程度", "任意难度" } };

        protected MyModule MyMC = new MyModule();

        public ImportTextFrm()
        {
            InitializeComponent();
        }

        /// <summary>未选科目时提示并返回 false</summary>
        public static bool HasKemu()
        {
            if (!string.IsNullOrEmpty(MyProjectPublicVar.kemu))
            {
                return true;
            }
            DialogUtil.Tip("请先在主窗口选择科目！");
            return false;
        }

        /// <summary>每行一个 &lt;p&gt;，&amp; &lt; &gt; 按 HTML 编码（中文原样保留，便于搜索），空行略去</summary>
        public static string ToHtml(IEnumerable<string> lines)
        {
            // Ampersands are replaced first so that the &lt; and &gt; produced next are not
            // encoded again. For example, lines " a<b ", "" and "c" give <p>a&lt;b</p><p>c</p>.
            return string.Concat(lines.Select(l => l.Trim()).Where(l => l != "").Select(l => "<p>" + l.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</p>"));
        }

        /// <summary>
        /// 读题块：“题目：”开始一道题，其后到“答案：”为题目，再到下一个“题目：”为答案；第一个“题目：”之前的行和没有题目的块略去
        /// </summary>
        public static List<Dictionary<string, string>> ReadBlocks(IEnumerable<string> lines)
        {
            List<Dictionary<string, string>> blocks = new List<Dictionary<string, string>>();
            List<string> timu = null, daan = null, current = null;
            // Flushes the block being collected; a block whose question part is still empty is
            // dropped.
            Action add = () =>
            {
                if (timu != null && timu.Count > 0)
                    blocks.Add(new Dictionary<string, string> { { "题目", ToHtml(timu) }, { "答案", ToHtml(daan) } });
            };
            foreach (string line in lines)
            {
                // Group 1 succeeds only for 题目. Either marker may be followed by an ASCII or a
                // full-width colon, and any text after it on the same line is kept through group
                // 2.
                Match m = Regex.Match(line.Trim(), "^(?:(题目)|答案)[:：](.*)$");
                if (m.Success && m.Groups[1].Success)
                {
                    add();
                    current = timu = new List<string>();
                    daan = new List<string>();
                }
                else if (m.Success && timu != null)
                {
                    // Switches the following lines to the answer. An 答案 marker seen before any 题目
                    // fails the timu check, so current stays null and its text is lost.
                    current = daan;
                }
                string text = (m.Success ? m.Groups[2].Value : line).Trim();
                // For example, the lines 题目：1+1=?, 答案：2 and 题目：x yield two blocks, the second with
                // an empty answer. Lines before the first 题目 are skipped because current is still
                // null.
                if (current != null && text != "")
                {
                    current.Add(text);
                }
            }
            // Without this last call, the final block would never be added.
            add();
            return blocks;
        }

        /// <summary>把题目写入当前科目的题库；序号为同题型已有的题数，空的题型、章节、难易程度记为未分类</summary>
        public static int Insert(List<Dictionary<string, string>> questions)
        {
            // Parameter @0 is the subject, and @1 to @6 follow the order of Columns, so @1 is the
            // type that the 序号 subquery counts against.
            List<SqlStrParameter> list = questions.Select(q => new SqlStrParameter(
                "insert into 题库 (序号,科目,题目类型,章节,知识点,难易程度,题目,答案) values ((select count(*) from 题库 where 题目类型=@1),@0,@1,@2,@3,@4,@5,@6)",
                new object[] { MyProjectPublicVar.kemu }.Concat(Columns.Select(c =>
                {
                    string value = q.ContainsKey(c) ? q[c] : "";
                    // An empty type, chapter or level becomes its placeholder; an empty 知识点, 题目 or
                    // 答案 stays empty.
                    return value == "" && Unclassified.ContainsKey(c) ? Unclassified[c] : value;
                })).ToArray())).ToList();
            new MyModule().getsqlcom(list);
            return list.Count;
        }

        protected virtual string FileFilter
        {
            get { return "文本文件(*.txt)|*.txt"; }
        }

        /// <summary>文件的各行（文本文件按 UTF-8 读，有 BOM 时按 BOM）</summary>
        protected virtual IEnumerable<string> ReadLines(string file)
        {
            return File.ReadAllLines(file);
        }

        /// <summary>导入文件中的题目，题型、章节、知识点、难易程度取对话框中所选；返回导入的题数</summary>
        public int ImportFile(string file)
        {
            List<Dictionary<string, string>> list = ReadBlocks(ReadLines(file));
            if (list.Count == 0)
            {
                DialogUtil.Tip("文件中没有题目！");
                return 0;
            }
            // 选中知识点（标识 6 位）时章节取其上级，选中章节时知识点为空
            TreeNode node = treeView1.SelectedNode;
            bool zhishidian = node != null && node.Tag.ToString().Length == 6;
            foreach (Dictionary<string, string> q in list)
            {
                q["题目类型"] = cmb_tixing.Text;
                q["难易程度"] = cmb_level.Text;
                // With knowledge point x under chapter y selected, 章节 is y and 知识点 is x. With no
                // node selected both are empty, and Insert then turns the empty 章节 into its
                // placeholder.
                q["章节"] = node == null ? "" : zhishidian ? node.Parent.Text : node.Text;
                q["知识点"] = zhishidian ? node.Text : "";
            }
            Insert(list);
            DialogUtil.Tip("成功导入" + list.Count + "道题目！");
            return list.Count;
        }

        private void ImportTextFrm_Load(object sender, EventArgs e)
        {
            if (!HasKemu())
            {
                Close();
                return;
            }
            try
            {
                string BiaoZhi = MyProjectPublicVar.dtable.Rows[MyProjectPublicVar.selectindex]["标识"].ToString();
                // 章节（4 位）和知识点（6 位），不含科目本身
                DataClass.DealControl.DealControl.CreateTree(MyMC.getDataTable("select * from 系统设置 where 标识 like @0 order by id", BiaoZhi + "__%"), treeView1);
                // Types are matched by subject prefix, and the first one is preselected. With no
                // types, the combo text stays empty and Insert records the type placeholder.
                cmb_tixing.Items.AddRange(MyMC.getDataTable("select 题型 from 题型设置 where 科目 like @0 order by id", BiaoZhi + "%").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
                if (cmb_tixing.Items.Count > 0)
                {
                    cmb_tixing.SelectedIndex = 0;
                }
                MyMC.KemuInfo(cmb_level, "select 难易度 from 难易度设置 order by id", "难易度");
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }

        private void btn_open_Click(object sender, EventArgs e)
        {
            ChooseFile(txt_file, FileFilter);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            ImportSelected(this, txt_file.Text, ImportFile);
        }

        /// <summary>选择要导入的文件，文件名填入 box</summary>
        public static void ChooseFile(TextBox box, string filter)
        {
            OpenFileDialog dlg = new OpenFileDialog { Filter = filter };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                box.Text = dlg.FileName;
            }
        }

        /// <summary>导入所选的文件；导入了题目才以 OK 关闭对话框，编辑题目随之刷新</summary>
        public static void ImportSelected(Form form, string file, Func<string, int> import)
        {
            LogHelper.AppendLog(form.Text + "：" + file);
            // An empty box also fails File.Exists, so the case where no file was chosen ends here.
            if (!File.Exists(file))
            {
                DialogUtil.Tip("请选择要导入的文件！");
                return;
            }
            try
            {
                if (import(file) > 0)
                {
                    // Setting DialogResult on a modal form closes it; an import of zero questions
                    // keeps the dialog open.
                    form.DialogResult = DialogResult.OK;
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
