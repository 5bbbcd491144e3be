using System.Windows.Forms;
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

            // An exception in a window's handler, such as Save refusing a program, is shown and
            // the program goes on, as on Windows; Mono would otherwise end the program.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainMenu());
        }
    }
}
