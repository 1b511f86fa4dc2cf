/*
 * Runs one or more external programs elevated through the runas verb, in a hidden window, and
 * waits for each to finish. A single command is started directly, with its arguments quoted for
 * the Windows command line. Several commands are joined into one cmd.exe line with &&, so they
 * share one elevated start and stop at the first failing command. A non-zero exit code is raised
 * as a Win32Exception carrying that code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Evviria.PdfCompressor.GUI.Utils
{
    internal class CommandBundle
    {
        public class Command
        {
            public string fileName;
            public List<string> arguments;

            public Command(string fileName, List<string> arguments)
            {
                this.fileName = fileName;
                this.arguments = arguments;
            }
        }

        public static void RunAs(List<Command> commands)
        {
            switch (commands.Count)
            {
                case 0:
                    return;
                case 1:
                    RunAs(commands[0]);
                    return;
                default:
                    Command cmdCommand = commandsToCmdCommand(commands);
                    // The last argument already holds the whole quoted command line, so the
                    // arguments are joined with plain spaces; passing them through
                    // argumentsToArgument would wrap and escape that line a second time.
                    RunAs(cmdCommand.fileName, string.Join(" ", cmdCommand.arguments));
                    return;
            };
        }

        public static void RunAs(Command command)
        {
            RunAs(command.fileName, argumentsToArgument(command.arguments));
        }

        static void RunAs(string fileName, string argument)
        {
            ProcessStartInfo psi = new ProcessStartInfo(fileName, argument);
            psi.Verb = "runas";
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            Process process = Process.Start(psi);
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                throw new System.ComponentModel.Win32Exception(process.ExitCode);
            }
        }

        static string argumentsToArgument(List<string> arguments)
        {
            string argument = "";
            foreach (string arg in arguments)
            {
                if (argument.Length > 0)
                    argument += " ";
                // Empty strings, whitespace, quotes and the cmd metacharacters & | < > ^ are
                // quoted, so each stays one argument and is not read as a cmd operator once the
                // line is embedded in a cmd.exe call.
                if (arg.Length == 0 || arg.Contains(" ") || arg.Contains("\t") || arg.Contains("\"") || arg.IndexOfAny(new[] { '&', '|', '<', '>', '^' }) >= 0)
                    argument += quoteArgument(arg);
                else
                    argument += arg;
            }
            return argument;
        }

        /// <summary>
        /// Backslashes matter only when a quote follows them: before a quote they are doubled plus
        /// one escaping backslash, at the end they are doubled so the closing quote is not escaped,
        /// and elsewhere they are kept as they are. Example: a\"b becomes "a\\\"b", and C:\dir\
        /// becomes "C:\dir\\".
        /// </summary>
        static string quoteArgument(string arg)
        {
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                quoted.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                quoted.Append(c);
                backslashes = 0;
            }
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        static Command commandsToCmdCommand(List<Command> commands)
        {
            Command cmdCommand = new Command("cmd.exe", new List<string> { "/S", "/C" });
            List<string> arguments = new List<string>();
            foreach (Command command in commands)
            {
                if (arguments.Count > 0)
                    arguments.Add("&&");
                List<string> line = new List<string> { command.fileName };
                line.AddRange(command.arguments);
                arguments.Add(argumentsToArgument(line));
            }
            // With /S, cmd strips only these outer quotes, so the quotes inside the line stay intact.
            cmdCommand.arguments.Add("\"" + string.Join(" ", arguments) + "\"");
            return cmdCommand;
        }
    }
}
