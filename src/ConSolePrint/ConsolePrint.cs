/*
 * Writes a log message as one line to standard output.
 */
using System;

namespace ConSolePrint
{
    public static class ConsolePrint
    {
        public static void PrintLog(string log)
        {
            Console.WriteLine(log);
        }
    }
}
