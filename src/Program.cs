using System;
using System.Windows.Forms;

namespace EDIConnect_Configurations
{
    public static class Program
    {
        /// <summary>
        /// The first argument names the window, the following ones are its constructor values in
        /// their order.
        /// </summary>
        public static Form CreateForm(string[] args) =>
            args[0] == "DownloadPDF"
                ? new DownloadPDF(args[1], args[2], args[3], args[4], args[5])
                : new FlowFetcher(args[1], args[2]);

        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(CreateForm(args));
        }
    }
}
