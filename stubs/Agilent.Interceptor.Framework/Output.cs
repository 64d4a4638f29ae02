// Stand-in for the interceptor framework's log: writes to standard error, never to the replies.
using System;

namespace Agilent.Interceptor.Framework
{
    public static class Output
    {
        public static void Log(string source, string message, string detail)
        {
            Log(source, message, detail, "");
        }

        public static void Log(string source, string message, string detail, string extra)
        {
            Console.Error.WriteLine(string.Join(" | ", source, message, detail, extra).TrimEnd(' ', '|'));
        }
    }
}
