/*
 * Computes a machine code, checks the saved registration code with the license server, and counts
 * trial starts in a per-machine file. MachineCode feeds both the verification and the trial file
 * name, so a different machine or user name yields a different code and a separate counter.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using DataClass;
using Stubs;

namespace QuizshowRegClass
{
    /// <summary>注册检查与试用计数</summary>
    public class SoftReg
    {
        public const int TrialStarts = 10;

        /// <summary>本机机器码</summary>
        public static string MachineCode()
        {
            // MD5 of the machine name and user name joined by "|"; only the first 8 of the 16
            // bytes are kept, giving 16 hex characters without dashes.
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.UserName));
            return BitConverter.ToString(hash, 0, 8).Replace("-", "");
        }

        /// <summary>保存的注册码由注册服务器验证</summary>
        public bool CheckReg()
        {
            string code = Class_Function.ReadIniStr("注册", "注册码").Trim();
            // An empty saved code fails without contacting the server.
            return code != "" && LicenseServer.Verify(MachineCode(), code);
        }

        /// <summary>试用计数文件，在用户的应用数据目录中</summary>
        public static string TrialFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ObraRia", MachineCode() + ".trial"); }
        }

        /// <summary>记下未注册程序的这次启动，返回已用的试用次数（至多 10）</summary>
        public int tishi()
        {
            int count;
            // A missing file, or text that does not parse, counts as 0.
            int.TryParse(File.Exists(TrialFile) ? File.ReadAllText(TrialFile) : "0", out count);
            // Example: 3 becomes 4; a stored 10 stays 10, so the count never exceeds TrialStarts.
            count = Math.Min(count + 1, TrialStarts);
            // Creates the ObraRia folder on first use so the write cannot fail for a missing
            // directory.
            Directory.CreateDirectory(Path.GetDirectoryName(TrialFile));
            File.WriteAllText(TrialFile, count.ToString());
            return count;
        }
    }
}
