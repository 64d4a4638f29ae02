// The host's part for the SCPI plug-in: options from key=value arguments, SCPI lines from standard input, one reply line per query.
using System;
using System.Collections.Generic;
using System.Text;
using Agilent.Interceptor.Framework;
using Agilent.SA.Vsa.Scpi;

namespace VsaScpiHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                int equals = arg.IndexOf('=');
                if (equals > 0)
                    options[arg.Substring(0, equals)] = arg.Substring(equals + 1);
            }
            var behavior = new VsaApp();
            behavior.InitializeOptions(options);
            behavior.SessionOpen(new VisaDevicePipeline("stdin"));
            var dispatcher = new Dispatcher(behavior);
            // One byte a char, so a binary block's bytes reach standard output as they were made.
            var output = Console.OpenStandardOutput();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string reply = dispatcher.Execute(line);
                if (reply != null)
                    output.Write(Encoding.Latin1.GetBytes(reply + Environment.NewLine));
            }
            behavior.SessionClose();
        }
    }
}
