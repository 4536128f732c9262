/*
 * A user control for browsing and editing the question bank of the selected subject. ini runs on
 * Load outside design mode. It fills the chapter and knowledge-point tree and the type and level
 * combos from the database. InitDataGrid then queries 题库 with the filters taken from those
 * controls into the static dt, and InitData and LoadData copy one 100-row page of dt into dtTemp,
 * which the grid shows. Selecting a row renders its question and answer into webhtml, after the
 * text of system\index.html. Add and edit put that page into edit mode. Because the control is the
 * page's ObjectForScripting, the page script can reach the public SaveSet, which inserts or
 * updates according to biaoshi.
 */
using DataClass;
using DataClass.DealControl;
using DataClass.DealHtml;
using DataClass.Utils;
using MyProject;
using MyProject.Model;
using Paway.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;



namespace ObraRia
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class timu : UserControl
    {
        /// <summary>
        /// Holds every row of the current query or search result, and pages are copied from it.
        /// Being static, it is shared by all instances of timu.
        /// </summary>
        public static DataTable dt = new DataTable();


        /// <summary>
        /// Database helper used for every query, insert, update and delete here.
        /// </summary>
        DataClass.MyModule MyMC = new DataClass.MyModule();
        /// <summary>
        /// Id of the question last selected in xuanzhong; updatasql and deletesql key their SQL on
        /// it.
        /// </summary>
        private int id_timu;
        OpenFileDialog fileDlg = new OpenFileDialog();
        private int flag = 0;
        /// <summary>
        /// Alias of dataGridView1, set at the start of ini; paging, selection and deletion all go
        /// through it, so they need ini to have run first.
        /// </summary>
        private DataGridView dg;
        public int biaoshi = 0;      //标志为0的话，表示“确定”和“取消”按钮为灰色；标志为“1”，表示点击了修改按钮后的标志；标志为“2”，表示点击了增加按钮后的标志。
        /// <summary>
        /// Mirrors the edit state: jingyong sets it true on entering edit mode and false on leaving
        /// it.
        /// </summary>
        public bool bj = false;
        /// <summary>
        /// Set true only at the end of a successful ini; the tree and combo handlers skip reloading
        /// until then, so filling those controls during ini starts no queries.
        /// </summary>
        public bool isjiazai = false;
        /// <summary>
        /// Page head read once in the constructor; every rendered question is appended to it.
        /// </summary>
        private string ViewHtml;
        /// <summary>
        /// Question shown in the browser; edit mode reuses it, and updatasql writes the saved
        /// content back into it.
        /// </summary>
        private QuestionInfo _currentQues;
        private int pageSize;     //每页行数
        private int nMax;         //总记录数
        private int pageCount;    //总页数
        private int pageCurrent;  //当前页号
        private int nCurrent;     //当前记录行
        /// <summary>
        /// The current page only; ini builds its columns, and LoadData replaces it with an empty
        /// clone for each page.
        /// </summary>
        private DataTable dtTemp;
        /// <summary>
        /// Filter values set by InitDataGrid; button6, updatasql and addsql reuse them, so they
        /// reflect the last load, not the controls' current text.
        /// </summary>
        private string str_kemu;
        private string str_tixing;
        private string str_zhangjie;
        private string str_level;
        private string str_zhishidian;
        /// <summary>
        /// Grid row of the current cell, set in xuanzhong; button6 sets it to -1, which deletesql
        /// treats as no selection.
        /// </summary>
        private int rowIndex;
        /// <summary>
        /// Sets up the embedded browser and loads the page head; a missing index.html makes the
        /// constructor throw.
        /// </summary>
        public timu()
        {
            InitializeComponent();
            this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
            webhtml.AllowWebBrowserDrop = false;
            webhtml.IsWebBrowserContextMenuEnabled = false; //不是右键菜单
            webhtml.WebBrowserShortcutsEnabled = true;
            // Lets page script call this control's public methods, which relies on the class being
            // ComVisible.
            webhtml.ObjectForScripting = this;
            webhtml.ScrollBarsEnabled = true;
            webhtml.ScriptErrorsSuppressed = true;
            webhtml.Url = null;
            // Encoding.Default reads the file in the system's ANSI code page.
            ViewHtml = System.IO.File.ReadAllText(Application.StartupPath + "\\system\\index.html", Encoding.Default);
        }
        /// <summary>
        /// Loads the tree, combos and first grid for the current subject; any exception is shown
        /// and logged, leaving isjiazai false.
        /// </summary>
        public void ini()
        {
            try
            {

                // Restores the navigation width that splitContainer2_SplitterMoving saves,
                // defaulting to 324.
                splitContainer2.SplitterDistance=  DataClass.Class_Function.ReadIniInt("系统设置", "导航栏宽度", "324");
                dg = dataGridView1;
                // With no subject chosen the control stays empty; dg is set but nothing is loaded.
                if (MyProject.MyProjectPublicVar.kemu == "" || MyProject.MyProjectPublicVar.kemu == null)
                {
                    return;
                }
                // The selected subject's 标识 is used as a LIKE prefix to pick its tree settings and
                // question types; quotes are doubled because it is concatenated into SQL.
                string BiaoZhi = MyProject.MyProjectPublicVar.dtable.Rows[MyProject.MyProjectPublicVar.selectindex]["标识"].ToString().Replace("'", "''");
                DataTable dt = MyMC.getDataTable("select * from 系统设置 where 标识 like '" + BiaoZhi + "%' order by id");
                treeView1.Nodes.Clear();
                DealControl.CreateTree(dt, treeView1);// 把章节  知识点加载到treeview控件 里去 
                cmb_tixing.Items.Clear();
                cmb_tixing.Items.AddRange(MyMC.getListString<string>("select 题型 from 题型设置 where 科目 like '" + BiaoZhi + "%' order by id", "题型").ToArray());
                // 全部 is added after index 0 is selected, so it comes last and is not the default.
                // With no types, nothing is selected, Text is empty, and InitDataGrid treats that
                // like 全部.
                if (cmb_tixing.Items.Count > 0)
                {
                    cmb_tixing.SelectedIndex = 0;
                }
                cmb_tixing.Items.Add("全部");
                // Column names match the grid columns' DataPropertyName values, plus id, which
                // LoadData hides.
                dtTemp = new DataTable("Datas");
                dtTemp.Columns.Add("序号", System.Type.GetType("System.Int32"));
                dtTemp.Columns.Add("题目类型", System.Type.GetType("System.String"));
                dtTemp.Columns.Add("id", System.Type.GetType("System.String"));
                dtTemp.Columns.Add("难易程度", System.Type.GetType("System.String"));
                dtTemp.Columns.Add("题目", System.Type.GetType("System.String"));
                dtTemp.Columns.Add("答案", System.Type.GetType("System.String"));
                // Selecting the first node raises AfterSelect, but isjiazai is still false, so
                // only the InitDataGrid call below loads data.
                if (treeView1.Nodes.Count > 0)
                {
                    treeView1.SelectedNode = treeView1.Nodes[0];
                }
                // Levels come from 难易度设置; 全部 is appended last as the no-filter choice.
                MyMC.KemuInfo(this.cmbLevel, "select distinct 难易度,id from 难易度设置  order by id", "难易度");
                cmbLevel.Items.Add("全部");
                InitDataGrid();
                isjiazai = true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);

            }
           
        }
        /// <summary>
        /// 按当前科目、章节、知识点、难易程度和题型查询题目
        /// </summary>
        private void InitDataGrid()
        {
            // Each filter control showing 全部 (or nothing selected in the tree) becomes an empty
            // string, and empty strings add no WHERE clause, so the query narrows only by the
            // filters actually chosen.
            try
            {
                if (string.IsNullOrEmpty(MyProject.MyProjectPublicVar.kemu))
                {
                    return;
                }
                str_kemu = MyProject.MyProjectPublicVar.kemu;
                if (cmb_tixing.Text.ToString() != "全部")
                {
                    str_tixing = cmb_tixing.Text.ToString();
                }
                else
                {
                    str_tixing = "";
                }
                if (cmbLevel.Text.ToString() != "全部")
                {
                    str_level = cmbLevel.Text.ToString();
                }
                else
                {
                    str_level = "";
                }
                if (treeView1.Nodes.Count > 0 && treeView1.SelectedNode != null)
                {
                    TreeNode selectdNode = treeView1.SelectedNode;
                    // The length of the node tag gives the tree level. Length 4 is a chapter, so
                    // the knowledge-point filter is cleared. Length 6 is a knowledge point, and
                    // its parent supplies the chapter. The subject node (length 2) clears both.
                    switch (selectdNode.Tag.ToString().Length)
                    {
                        case 4:
                            str_zhangjie = selectdNode.Text;
                            str_zhishidian = "";
                            break;
                        case 6:
                            str_zhangjie = selectdNode.Parent.Text;
                            str_zhishidian = selectdNode.Text;
                            break;
                        default:
                            str_zhangjie = "";
                            str_zhishidian = "";
                            break;
                    }
                }
                else
                {
                    str_zhangjie = "";
                    str_zhishidian = "";
                }
                // Values are concatenated into the SQL, so each has its single quotes doubled.
                string sql = "select id,序号,题目类型,难易程度,题目,答案 from 题库 where  科目='" + str_kemu.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(str_zhangjie))
                {
                    sql += " and  章节='" + str_zhangjie.Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(str_zhishidian))
                {
                    sql += " and  知识点='" + str_zhishidian.Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(str_level))
                {
                    sql += " and  难易程度='" + str_level.Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(str_tixing))
                {
                    sql += " and  题目类型='" + str_tixing.Replace("'", "''") + "'";
                }
                dt = MyMC.getDataTable(sql + " order by 题目类型,科目,章节,知识点,id");
                // 序号 is renumbered 1..n in query order in memory only; the stored values are not
                // changed.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["序号"] = i + 1;
                }
                // InitData resets to page 1 before the first row is selected.
                InitData();
                if (dg.Rows.Count > 0)
                {
                    dg.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
            }
        }
        /// <summary>
        /// 初始化分页信息并显示第一页
        /// </summary>
        private void InitData()
        {
            // Page count is rounded up: 250 rows gives 250 / 100 = 2, remainder 50, so 3 pages.
            // Zero rows gives 0 pages.
            pageSize = 100;
            nMax = dt.Rows.Count;
            pageCount = nMax / pageSize;
            if (nMax % pageSize > 0)
            {
                pageCount++;
            }
            // The pager is hidden when everything fits on one page or there are no rows.
            panel5.Visible = pageCount > 1;
            pageCurrent = 1;
            nCurrent = 0;
            LoadData();
        }
        /// <summary>
        /// 加载当前页的数据
        /// </summary>
        private void LoadData()
        {
            // nCurrent must already hold the page's start offset. Each caller sets it to pageSize
            // * (pageCurrent - 1), or InitData sets it to 0. The last page ends at nMax. For 250
            // rows, page 3 copies rows 200 to 249.
            int nStartPos = nCurrent;
            int nEndPos = pageCurrent == pageCount ? nMax : pageSize * pageCurrent;
            // Clone copies only the columns, so each page starts from an empty table, and rows
            // deleted from the old page go with it.
            dtTemp = dtTemp.Clone();
            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);
            if (dt.Rows.Count > 0)
            {
                for (int i = nStartPos; i < nEndPos; i++)
                {
                    // Guards the loop when nEndPos passes the row count, as with zero rows, where
                    // pageCount is 0 and nEndPos becomes 100.
                    if (i < dt.Rows.Count)
                    {
                        dtTemp.ImportRow(dt.Rows[i]);
                    }
                    nCurrent++;
                }
            }
            dg.DataSource = dtTemp;
            // The id column generated by binding is hidden but still read by xuanzhong and
            // button3.
            dg.Columns["id"].Visible = false;
        }

        #region event
        /// <summary>
        /// Every move to another cell re-renders the preview.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            xuanzhong(dg);
        }
        /// <summary>
        /// Builds a QuestionInfo from the current grid row and shows it read-only. Returns without
        /// change when there is no current cell or row.
        /// </summary>
        private void xuanzhong(DataGridView grid)
        {
            if (grid.CurrentCell == null)
                return;
              rowIndex = grid.CurrentCell.RowIndex;
              if (rowIndex < 0)
                  return;
             // The grid may be sorted, so the row is the one bound to the grid row, not dtTemp's row
             // at that index.
             DataRow row = ((DataRowView)grid.Rows[rowIndex].DataBoundItem).Row;
             if ( row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
             {
                 return;
             }
            // The name "ID" finds the id column because DataTable column lookup falls back to a
            // case-insensitive match.
            id_timu = int.Parse(row["ID"].ToString());
            _currentQues = new QuestionInfo();
            _currentQues.ID = id_timu;
            _currentQues.QuesContent = row["题目"].ToString();
            _currentQues.Answer = row["答案"].ToString();
            webBrowserShowQues(_currentQues, false);
        }
        /// <summary>
        /// 网页显示题目内容
        /// </summary>
        /// <param name="currentQues"></param>
        private void webBrowserShowQues(QuestionInfo currentQues, bool isEdit)
        {
            // Content and answer are stored HTML and are inserted as markup. The answer is also
            // passed to setAnswer as a JavaScript string through JavaScriptStringEncode, so quotes
            // and line breaks stay inside the literal. isEdit appends a call to editQues.
            string html = string.Format("<table class='table table-condensed'><tr><td style='width:72px'>题目：</td><td><div class='quesContent' >{0}</div></td></tr>", currentQues.QuesContent);
            html += string.Format(" <tr><td>答案：</td><td><div class='quesAna'>{0}</div></td></tr>", currentQues.Answer);
            html += "</table>";
            string js = string.Format("<script>setAnswer('{0}','');{1}</script>", HttpUtility.JavaScriptStringEncode(currentQues.Answer), isEdit ? "editQues();" : "");
            html += js;
            html = ViewHtml + html;
            // A copy of the composed page is written to a file in the startup folder, replaced on
            // every call.
            System.IO.File.WriteAllText(Application.StartupPath + "\\2353452345.txt", html);
            // The page is rewritten in place through the current document rather than by
            // navigation.
            webhtml.Document.OpenNew(true);
            
            webhtml.Document.Write(html);
            webhtml.Refresh();
            webhtml.BringToFront();
        }
        /// <summary>
        /// Enters add mode: biaoshi 2 makes SaveSet insert. An empty question with level 易 is shown
        /// in edit mode, and the grid scrolls to its last row.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-添加");
            jingyong(true);
            biaoshi = 2;
            _currentQues = new QuestionInfo();
            _currentQues.Level = "易";
            webBrowserShowQues(_currentQues, true);
            if (dg.Rows.Count > 0)
            {
                dg.FirstDisplayedScrollingRowIndex = dg.Rows.Count - 1;
            }
        }

        /// <summary>
        /// Deletes every selected grid row. The DELETE statements, each taking the id as a
        /// parameter, are sent together before the rows are taken out of dt and dtTemp. Errors show
        /// a warning, and the preview is refreshed from whatever row is current afterwards.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                LogHelper.AppendLog("编辑题库-删除");
                List<SqlStrParameter> sqllist = new List<SqlStrParameter>();
                DataGridViewSelectedRowCollection selectrowcos = dg.SelectedRows;
                if (selectrowcos != null && selectrowcos.Count > 0)
                {
                    foreach (DataGridViewRow row in selectrowcos)
                    {
                        sqllist.Add(new SqlStrParameter("delete from 题库  where id =?", row.Cells["id"].Value.ToString()));
                    }
                }
                MyMC.getsqlcom(sqllist);
                for (int i = 0; i < selectrowcos.Count; i++)
                {
                    // The row is deleted from dtTemp, the grid's source, which takes it off the grid.
                    // It goes from dt too, from which paging refills dtTemp.
                    DataRow deleted = ((DataRowView)selectrowcos[i].DataBoundItem).Row;
                    // Rows imported into dtTemp are separate objects from dt's, so the dt row is
                    // found by its id; the first match is removed.
                    dt.Rows.Remove(dt.Select("id=" + deleted["id"])[0]);
                    deleted.Delete();
                }
                // Drops the deleted rows, so grid row n is dtTemp row n again for xuanzhong.
                dtTemp.AcceptChanges();
                // Once the whole result set is gone the preview is blanked.
                if (dt.Rows.Count <= 0)
                {
                    webhtml.DocumentText = "";
                }
            }
            catch (Exception ex)
            {

                DataClass.Utils.DialogUtil.Warnning(ex.Message);
            }
                xuanzhong(dg);
        }

        /// <summary>
        /// jingyong(true) enables save and cancel and disables the edit and import buttons.
        /// jingyong(false) reverses that and tells the page script to disable editing. The combo
        /// handlers test button1.Enabled, so filter changes do not reload while editing.
        /// </summary>
        private void jingyong(bool whether)
        {
            button8.Enabled = whether;
            btn_cancel.Enabled = whether;
            button1.Enabled = !whether;
            button2.Enabled = !whether;
            button3.Enabled = !whether;
            button4.Enabled = !whether;
            button5.Enabled = !whether;
            button6.Enabled = !whether;
            bj = whether;
            if (!whether)
            {
                webhtml.Document.InvokeScript("setDisabled");
            }
        }

        /// <summary>
        /// Enters edit mode on the last selected question; does nothing when the page has no rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-修改");
            if (dtTemp == null || dtTemp.Rows.Count <= 0)
            {
                return;
            }
            jingyong(true);
            biaoshi = 1;
            webBrowserShowQues(_currentQues, true);
        }
/// <summary>
/// Public so the page script can show a warning through the host.
/// </summary>
public void ShowTip(string str)
        {
            DialogUtil.Warnning(str);
        }
        /// <summary>
        /// Receives the edited question as JSON and dispatches on biaoshi: 1 updates, 2 inserts,
        /// and any other value saves nothing and shows nothing. Edit mode is left only when the
        /// save succeeds. After an insert the grid scrolls to its last row.
        /// </summary>
        public void SaveSet(string json)
        {
            try
            {
                QuestionInfo info = new JavaScriptSerializer().Deserialize<QuestionInfo>(json);
                bool bl = false;
                if (biaoshi == 1)
                {
                    bl = updatasql(info);
                }
                if (biaoshi == 2)
                {
                    bl = addsql(info);
                }
                if (bl)
                {
                    jingyong(false);
                    if (biaoshi == 2)
                    {
                        InitDataGrid();
                        if (dg.Rows.Count > 0)
                        {
                            dg.FirstDisplayedScrollingRowIndex = dg.Rows.Count - 1;
                        }
                    }
                }
                else
                {
                    if (biaoshi == 1)
                    {
                        Frm_msg.show("提示", "更新失败！", 1, new Size(280, 160));
                    }
                    if (biaoshi == 2)
                    {
                        Frm_msg.show("提示", "添加失败！", 1, new Size(280, 160));
                    }
                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示！", ex.Message, 1);
                LogHelper.AppendLog(ex);
            }
        }
        /// <summary>
        /// 清空当前数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            // Deletes the rows matching the current filters. Parameters are numbered by
            // args.Count, so subject plus chapter gives " where 科目=@0 and  章节=@1". With no subject
            // selected no WHERE clause is added, and the statement covers the whole table.
            LogHelper.AppendLog("编辑题库-清空数据");
            string str = " ";
            if (DialogUtil.Confim("您确定要删除数据库中当前显示的所有数据吗？"))
            {
                List<object> args = new List<object>();
                if (!string.IsNullOrEmpty(MyProject.MyProjectPublicVar.kemu))
                {
                    str += " where 科目=@" + args.Count;
                    args.Add(MyProject.MyProjectPublicVar.kemu);
                    if (!string.IsNullOrEmpty(str_zhangjie))
                    {
                        str += " and  章节=@" + args.Count;
                        args.Add(str_zhangjie);
                    }
                    if (!string.IsNullOrEmpty(str_zhishidian))
                    {
                        str += " and  知识点=@" + args.Count;
                        args.Add(str_zhishidian);
                    }
                    // The combo text decides whether to filter, but the value comes from str_level
                    // and str_tixing as set by the last InitDataGrid.
                    if (cmbLevel.Text.Trim() != "全部")
                    {
                        str += " and  难易程度=@" + args.Count;
                        args.Add(str_level);
                    }
                    if (cmb_tixing.Text.Trim() != "全部")
                    {
                        str += " and  题目类型=@" + args.Count;
                        args.Add(str_tixing);
                    }
                }
                string sql= "delete from 题库" + str;
                MyMC.getsqlcom(sql, args.ToArray());
                DialogUtil.Tip("当前显示的数据删除完成！");
                // Marks no row as selected, then reloads so the grid matches the database.
                rowIndex = -1;
                InitDataGrid();
            }
        }
        /// <summary>
        /// Deletes the question id_timu, then removes the row by position from both tables. Page 2,
        /// grid row 7 gives (2 - 1) * 100 + 7 = 107 in dt and 7 in dtTemp.
        /// </summary>
        private void deletesql(DataGridView mm,int nn)
        {
            // Refuses when no row is selected or there is no data.
            if (rowIndex == -1 || dt == null || dt.Rows.Count <= 0)
            {
                DialogUtil.Tip("请选择一条记录");
                return;
            }
            string sql = "delete from 题库  where id =" + id_timu.ToString();
            MyMC.getsqlcom(sql);
            dt.Rows.RemoveAt((this.pageCurrent - 1) * pageSize + rowIndex);
            dtTemp.Rows.RemoveAt(rowIndex);
            if (dt.Rows.Count <= 0)
            {
                webhtml.DocumentText = "";
            }
            DialogUtil.Tip( "删除成功" + id_timu.ToString());
            xuanzhong(dg);
        }
        private bool updatasql(QuestionInfo info)
        {
            try
            {
                // The grid may be sorted, so the page row is found from the row bound to the current
                // grid row.
                DataRow row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
                int index = dtTemp.Rows.IndexOf(row);
                string kemu = MyProject.MyProjectPublicVar.kemu;
                // 全部 keeps the question's own type and level, and an empty chapter or knowledge
                // point (no node below it selected) keeps its own in the update.
                string timutype = row["题目类型"].ToString();
                if (this.cmb_tixing.Text.ToString() != "全部")
                {
                    timutype = cmb_tixing.Text.ToString();
                }
                string nandu = row["难易程度"].ToString();
                if (this.cmbLevel.Text.ToString() != "全部")
                {
                    nandu = cmbLevel.Text.ToString();
                }
                // Content and answer pass through DealHtml.updatahtml before saving; the same
                // converted text is then written to the in-memory rows.
                string timuHtml = DealHtml.updatahtml(info.QuesContent);
                string daanHtml = DealHtml.updatahtml(info.Answer);
                // Parameters @0 to @6 match the array order below. iif keeps the stored chapter or
                // knowledge point when the passed value is empty.
                string sql = " update 题库 set 科目=@0,题目=@1,知识点=iif(@2='',知识点,@2),难易程度=@3,章节=iif(@4='',章节,@4), 题目类型=@5, 答案=@6 where id =" + id_timu.ToString();
                MyMC.getsqlcom(sql, new object[7] {kemu, timuHtml, str_zhishidian, nandu, str_zhangjie, timutype, daanHtml });
                // dt holds every row and dtTemp only the current page, so the row in dt is found
                // by offset. Page 3, page row 5 gives (3 - 1) * 100 + 5 = 205. The same four
                // fields are then written to both tables so the grid shows the edit without
                // reloading.
                dt.Rows[(pageCurrent - 1) * pageSize + index]["题目"] = timuHtml;
                dt.Rows[(pageCurrent - 1) * pageSize + index]["答案"] = daanHtml;
                dt.Rows[(pageCurrent - 1) * pageSize + index]["题目类型"] = timutype;
                dt.Rows[(pageCurrent - 1) * pageSize + index]["难易程度"] = nandu;
                dtTemp.Rows[index]["题目"] = timuHtml;
                dtTemp.Rows[index]["答案"] = daanHtml;
                dtTemp.Rows[index]["题目类型"] = timutype;
                dtTemp.Rows[index]["难易程度"] = nandu;
                _currentQues.QuesContent = timuHtml;
                _currentQues.Answer = daanHtml;
                DialogUtil.Tip("更新成功");
                return true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex.Message);
                LogHelper.AppendLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Inserts a question under the current subject, chapter, knowledge point, type and level.
        /// A combo showing 全部 stores an empty type or level. Then reloads the grid; returns false
        /// after showing the error on any exception.
        /// </summary>
        private bool addsql(QuestionInfo info)
        {
            try
            {
                string kemu = MyProject.MyProjectPublicVar.kemu;
                string timutype = "";
                if (this.cmb_tixing.Text.ToString() != "全部")
                {
                    timutype = cmb_tixing.Text.ToString();
                }
                string nandu = "";
                if (this.cmbLevel.Text.ToString() != "全部")
                {
                    nandu = cmbLevel.Text.ToString();
                }
                // 序号 is the count of existing rows of this type before the insert, so with 12 such
                // rows the new one gets 12.
                string xvhao = MyMC.getnumsql("select count(*) from 题库 where 题目类型='" + timutype.Replace("'", "''") + "'").ToString();
                string str = " insert into 题库 (序号,题目类型,科目,题目,答案,知识点,难易程度,章节) values (@0,@1,@2,@3,@4,@5,@6,@7)";
                string timuHtml = DealHtml.updatahtml(info.QuesContent);
                string daanHtml = DealHtml.updatahtml(info.Answer);
                MyMC.getsqlcom(str, new object[8] { xvhao, timutype,
                    kemu,
                    timuHtml,
                    daanHtml,
                    str_zhishidian, nandu, str_zhangjie });
                InitDataGrid();
                DialogUtil.Tip("添加成功！");
                return true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
                return false;
            }
        }
        /// <summary>
        /// Shows the import dialog modally and reloads afterwards whatever its result.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-导入Excel");
            ImportExcel frm = new ImportExcel();
            frm.ShowDialog(); 
            InitDataGrid();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-导入Wrod");
            ImportWordFrm frm = new ImportWordFrm();
            frm.ShowDialog();
            InitDataGrid();
        }


        /// <summary>
        /// Reloads only outside edit mode and after ini has finished.
        /// </summary>
        private void cmbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断修改的“确认”按钮是否是启用状态，用来判断是否已经单击了修改按钮
            if (!button1.Enabled)
            {
                return;
            }
            if (isjiazai)
            {
                InitDataGrid();
            }
        }

        private void cmb_tixing_SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断修改的“确认”按钮是否是启用状态，用来判断是否已经单击了修改按钮
            if (!button1.Enabled)
            {
                return;
            }
            if (isjiazai)
            {
                InitDataGrid();
            }
        }
        #endregion

        #region button event
        /// <summary>
        /// 分页处理。页码减一
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_up_Click(object sender, EventArgs e)
        {
            // Moves back a page; on page 1 it stays there and shows a tip instead of reloading.
            LogHelper.AppendLog("编辑题库-上一页");
            pageCurrent--;
            if (pageCurrent <= 0)
            {
                pageCurrent = 1;
                DialogUtil.Tip("已经是第一页，请点击“下一页”查看！");
                return;
            }
            // Start offset for LoadData: page 2 starts at row 100.
            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();
        }
        /// <summary>
        /// 分页处理。页码加一
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_down_Click(object sender, EventArgs e)
        {
            // Moves forward a page, clamped to the last page with a tip.
            LogHelper.AppendLog("编辑题库-下一页");
            pageCurrent++;
            if (pageCurrent > pageCount)
            {
                pageCurrent = pageCount;

                DialogUtil.Tip("已经是最后一页，请点击“上一页”查看！");
                return;
            }
            nCurrent = pageSize * (pageCurrent - 1);
            LoadData();
        }
        /// <summary>
        /// Returns to page 1 through InitData, which repages dt without querying the database
        /// again.
        /// </summary>
        private void btn_first_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-首页");
            if (pageCurrent == 1)
            {                
                return;
            }
            //不等于第一页的情况下，也让导航回到第一页的状态
            InitData();
        }
        private void btn_last_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-末页按钮");
            // For 250 rows the last page is 3, starting at row 200.
            if (pageCurrent != pageCount)
            {
                pageCurrent = pageCount;
                nCurrent = pageSize * (pageCurrent - 1);
                LoadData();
            }
        }
        /// <summary>
        /// Jumps to the typed page. Non-numeric text is ignored silently. With 3 pages, "4" or "0"
        /// shows an error tip.
        /// </summary>
        private void btn_confirm_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-跳转");
            int page = 1;
            if (int.TryParse(txtCurrentPage.Text.Trim(), out page))
            {
                if (page > pageCount || page <= 0)
                {
                    DialogUtil.Tip("页码填写错误");
                    return;
                }
                pageCurrent = int.Parse(txtCurrentPage.Text.Trim());
                nCurrent = pageSize * (pageCurrent - 1);
                LoadData();
            }
        }
        #endregion

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-取消");
            jingyong(false);
        }
        /// <summary>
        /// Reloads with the new chapter or knowledge point once ini has finished.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!isjiazai)
            {
                return;
            }
            InitDataGrid();
        }
        /// <summary>
        /// Asks the page script to submit the edit; saving happens when the page calls SaveSet.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-保存");
            webhtml.Document.InvokeScript("submitEdit");
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-搜索");
            string search = txt_search.Text.Trim();
            if (String.IsNullOrEmpty(search))
            {//如果搜索框为空则退出该事件
                return;
            }
            // Text of 1 to 9 digits is a lookup by ID. Only digits can match, so the value goes
            // into the SQL as it stands, and the subject and other filters are ignored.
            Regex reg = new Regex("^\\d{1,9}$");//要匹配的字符串是一个数字而且是1-9位的数字，匹配则返回字符串
            Match ma = reg.Match(search);
            if (!ma.Value.Equals(""))
            {
                dt = MyMC.getDataTable("select * from 题库 where ID="+ma.Value);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["序号"] = i + 1;
                }
                InitData();
                if (dg.Rows.Count > 0)
                {
                    dg.Rows[0].Selected = true;
                }
            }
            else
            {
                // Any other text filters the rows already in dt, with single quotes doubled and the
                // pattern characters [ ] * % bracketed for the filter expression.
                DataRow[] dr = dt.Select("题目 like '%" + Regex.Replace(search.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'");
                if (dr.Length == 0)
                {
                    DialogUtil.Tip("没有查到有关这个题目的任何信息!");
                }
                else
                {
                     // dt is replaced by a table holding only the matches, so later text searches
                     // filter that narrowed set until a reload, such as from btn_all.
                     dt =  dt.Clone();
                     foreach (DataRow item in dr)
                     {
                         dt.ImportRow(item);
                     }
                    InitData();

                    dg.Focus();
                    if (dg.Rows.Count > 0)
                    {
                        dg.Rows[0].Selected = true;
                    }
                }
            }
        }
        private void btn_all_Click(object sender, EventArgs e)
        {
            LogHelper.AppendLog("编辑题库-显示全部");
            InitDataGrid();
        }

        /// <summary>
        /// The DesignMode check keeps ini's database and file access out of the designer.
        /// </summary>
        private void timu_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                ini();
            }
            LogHelper.AppendLog("编辑题库");
        }

        /// <summary>
        /// Opens the duplicate-check dialog and reloads afterwards, since it may change the bank.
        /// </summary>
        private void btn_cc_Click(object sender, EventArgs e)
        {
            FormRepeatTitle frm = new FormRepeatTitle();
            frm.ShowDialog();
            InitDataGrid();
        }

        private void btn_null_Click(object sender, EventArgs e)
        {
            // Lists rows from every subject whose chapter, knowledge point, type or level holds
            // one of the 任意 values, renumbered and shown from page 1.
            dt = MyMC.getDataTable("select * from 题库 where 章节='任意章节' or 知识点='任意知识点' or 题目类型='任意类型'  or 难易程度='任意难度'");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["序号"] = i + 1;
            }
            InitData();
            if (dg.Rows.Count > 0)
            {
                dg.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Reloads only when the import dialog returns OK.
        /// </summary>
        private void qqButton1_Click(object sender, EventArgs e)
        {
            Form frm = new ImportTextFrm();
            frm.ShowDialog();
            if (frm.DialogResult== DialogResult.OK)
            {
                InitDataGrid();
            }
        }
        /// <summary>
        /// Suppresses the grid's error only for DBNull cell values; other data errors keep the
        /// default handling.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if ((dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == DBNull.Value)
            {        
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 调整导航栏宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer2_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Saves the splitter position on every move; ini reads it back on the next load.
            DataClass.Class_Function.WriteIni("系统设置", "导航栏宽度", e.SplitX + "");
        }
    }
}
