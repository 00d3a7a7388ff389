using System;
using System.Configuration;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;
using SolvoRio.VELNENIA.K8_Inquiry;

namespace SolvoRio.VELNENIA
{
    public static class Program
    {
        /// <summary>
        /// Opens the inquiry screen named by the first argument (Registered, Submitted, Pending or
        /// Error) over the databases of the settings; a screen that cannot connect is not shown.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            DBPara.DBType = ConfigurationManager.AppSettings["DBType"];
            GlobalParameter.BranchID = ConfigurationManager.AppSettings["BranchID"];

            bool lTrue = false;
            Form screen;
            switch (args.Length > 0 ? args[0] : "")
            {
                case "Registered": screen = new RegisteredJob_Inquiry(ref lTrue); break;
                case "Submitted": screen = new AllSubmitedJob_Inquiry(ref lTrue); break;
                case "Pending": screen = new PendingResp_Inquiry(ref lTrue); break;
                case "Error": screen = new ErrorJob_Inquiry(ref lTrue); break;
                default:
                    Console.Error.WriteLine("Usage: VELNENIA.exe Registered|Submitted|Pending|Error");
                    return;
            }

            if (lTrue)
                Application.Run(screen);
        }
    }
}
