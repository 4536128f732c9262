/*
 * Shows message boxes with fixed Chinese captions: information tips, including an exception's
 * Message, warnings, and a Yes/No confirmation for which Confim returns true only on Yes.
 */
using System;
using System.Windows.Forms;

namespace DataClass.Utils
{
    public class DialogUtil
    {
        public static void Tip(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Tip(Exception ex)
        {
            Tip(ex.Message);
        }

        public static bool Confim(string message)
        {
            return MessageBox.Show(message, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void Warnning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
