using System;
using System.IO;
using Xunit;

// The code keeps process-wide singletons and the tests read the console: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Output
    {
        /// <summary>
        /// What the action writes to standard output.
        /// </summary>
        public static string Capture(Action action)
        {
            TextWriter previous = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(previous);
            }
            return writer.ToString();
        }
    }
}
