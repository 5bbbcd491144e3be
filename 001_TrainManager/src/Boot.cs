using System;
using System.Windows.Forms;
using NYCTSystemDatabase.Models;
using TrainManager.Services;

namespace TrainManager
{
    static class Boot
    {
        [System.STAThread]
        static void Main()
        {
            // This runs before the message loop, so an unsupported train folder ends the program
            // before the menu opens.
            TrainService.InitializeTrain();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainMenu());
        }
    }
}
