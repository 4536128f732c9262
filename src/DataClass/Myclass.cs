/*
 * Reports whether the 组卷 connection can be opened; the connection is closed at once, and any
 * exception, including one from an unknown name, gives false.
 */
using System;

namespace DataClass
{
    public class Myclass
    {
        /// <summary>组卷（系统题库）能否连接</summary>
        public static bool boolConnect()
        {
            try
            {
                using (new MyModule("组卷").Open())
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
