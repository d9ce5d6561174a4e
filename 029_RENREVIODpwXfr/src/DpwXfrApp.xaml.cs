/*
 * Parses the first command-line argument at startup into the static CmdLineArgs dictionary, which
 * the rest of the program reads by key. The argument is a '~'-separated list of fields: mode, user
 * name, password, a ';'-separated address list, ini path, file to send, and an optional host.
 */
using System.Collections.Generic;
using System.Windows;

namespace RENREVIO.DpwXfr
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public static Dictionary<string, string> CmdLineArgs { get; set; }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // The dictionary is recreated at each startup, and it stays empty when no arguments
            // are given.
            CmdLineArgs = new Dictionary<string, string>();
            if (e.Args.Length > 0)
            {
                CmdLineArgs.Add("commandLine", e.Args[0]);
                var cmd = e.Args[0].Split('~');
                // At least six '~' fields are required before any named keys are filled in.
                if (cmd.Length > 5)
                {
                    CmdLineArgs.Add("Mode", cmd[0]);
                    CmdLineArgs.Add("UserName", cmd[1]);
                    CmdLineArgs.Add("Password", cmd[2]);
                    CmdLineArgs.Add("IniPath", cmd[4]);
                    CmdLineArgs.Add("FileToSend", cmd[5]);

                    // The mode is matched case-insensitively, and an unrecognized mode adds no
                    // LogPath key.
                    switch (cmd[0].ToLower())
                    {
                        case "dstream":
                            CmdLineArgs.Add("LogPath", @"c:\dStream\commondata\dstreamEvent.log");
                            break;
                        case "dpw":
                            CmdLineArgs.Add("LogPath", @"c:\dhiplus\exports\LannolorPlusEvent.log");
                            break;
                        case "fossfile":
                            CmdLineArgs.Add("LogPath", @"c:\Component Conversion Log");
                            break;
                    }


                    // Two entries give the address and port, three add a proxy address, and five
                    // add proxy credentials. Any other count leaves these keys unset.
                    var ips = cmd[3].Split(';');
                    if (ips.Length == 3)
                    {
                        CmdLineArgs["IPAddress"] = ips[0];
                        CmdLineArgs["ProxyIPAddress"] = ips[1];
                        CmdLineArgs["Port"] = ips[2];
                    }

                    if (ips.Length == 5)
                    {
                        CmdLineArgs["IPAddress"] = ips[0];
                        CmdLineArgs["ProxyIPAddress"] = ips[1];
                        CmdLineArgs["Port"] = ips[2];
                        CmdLineArgs["ProxyUser"] = ips[3];
                        CmdLineArgs["ProxyPwd"] = ips[4];
                    }
                    else if (ips.Length == 2)
                    {
                        CmdLineArgs["IPAddress"] = ips[0];
                        CmdLineArgs["Port"] = ips[1];
                    }

                    // A seventh field, when present, overrides the default host.
                    if (cmd.Length > 6)
                        CmdLineArgs["Host"] = cmd[6];
                    else
                        CmdLineArgs["Host"] = "D6PROD";
                }
                else
                    CmdLineArgs["FileToSend"] = string.Empty;

                // Both sent names come from FileToSend. With too few fields, each of them becomes
                // just ".pak".
                CmdLineArgs.Add("IntermediateFileNameSent", CmdLineArgs["FileToSend"] + ".pak");
                CmdLineArgs.Add("FileNameSent", CmdLineArgs["FileToSend"] + ".pak");
            }
        }
    }
}
