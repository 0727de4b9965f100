/*
 * Runs the one task named by the single command-line argument and returns 0, or writes the usage
 * line to standard error and returns 1.
 */
using System;
using System.Configuration;
using WPT_DiagnosticComponent;
using WPT_WebServiceClient;
using VelmeDex;

namespace WptTasks
{
    /// <summary>
    /// Does the external scheduler's part: the argument picks the task, which runs once with the
    /// settings of App.config.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Zero or several arguments match no case and fall through to the usage line.
            switch (args.Length == 1 ? args[0] : "")
            {
                case "parse":
                    new FwdChannelDBParser().ExecuteTask();
                    return 0;
                case "analyze":
                    // int.Parse throws on a missing or non-numeric setting, so the program ends
                    // with that exception instead of returning 1.
                    new FwdChannelDBAnalyzer(int.Parse(ConfigurationManager.AppSettings["NoOfCycleForDefectiveNode"]),
                        int.Parse(ConfigurationManager.AppSettings["NodeRefreshRate"])).ExecuteTask();
                    return 0;
                case "upload":
                    new UploaderWSClient(ConfigurationManager.AppSettings["SiteID"]).ExecuteService();
                    return 0;
                case "notify":
                    new Messenger().ExecuteTask();
                    return 0;
                default:
                    Console.Error.WriteLine("Usage: WptTasks.exe parse|analyze|upload|notify");
                    return 1;
            }
        }
    }
}
