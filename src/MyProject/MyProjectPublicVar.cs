/*
 * Static fields that hold state shared by the program's windows, so one form can write a value for
 * another to read later, with no locking or automatic reset. Program.Main reads exit after
 * constructing Main and starts no message loop when it is true, and the tests' Bank.Reset clears
 * it back to false.
 */
using System.Data;

namespace MyProject
{
    /// <summary>程序各页面共用的变量</summary>
    public class MyProjectPublicVar
    {
        /// <summary>科目列表（系统设置中标识为两位的行）</summary>
        public static DataTable dtable;
        /// <summary>主窗口选中的科目名称</summary>
        public static string kemu;
        /// <summary>主窗口选中的科目在 dtable 中的行号</summary>
        public static int selectindex;
        /// <summary>登录的操作员</summary>
        public static string Names;
        /// <summary>为 true 时关闭主窗口不再确认</summary>
        public static bool exit;
        /// <summary>人员管理中选中的用户 ID</summary>
        public static string userid;
        /// <summary>题目中相对路径图片所在的目录</summary>
        public static string imagepath;
        /// <summary>通用设置窗口 project 的查询、表和字段</summary>
        public static string Mean_SQL;
        public static string Mean_Table;
        public static string Mean_Field;
    }
}
