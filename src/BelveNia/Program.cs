using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelveNia
{
    static class Program
    {
        /// <summary>
        /// The NSF paths are the arguments. With none, a file dialog asks for them, and its Cancel
        /// ends the program.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            List<string> paths = new List<string>(args);
            if (paths.Count == 0)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = true;
                openFileDialog.Filter = "NSF Files (*.nsf)|*.nsf";
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                paths.AddRange(openFileDialog.FileNames);
            }
            new Export(paths).ShowDialog();
        }
    }
}
