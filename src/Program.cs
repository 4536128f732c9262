using System;
using System.Windows.Forms;
using MyProject;

namespace ObraRia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Main main = new Main();
            // The login dialog, shown by Main's constructor, sets exit when nobody logged in.
            if (!MyProjectPublicVar.exit)
            {
                Application.Run(main);
            }
        }
    }
}
