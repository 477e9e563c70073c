using System;

namespace LMS.Operation {
    internal static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // The loop never exits; it echoes a newline after each key press until the process is
            // killed.
            while(true) {
                Console.ReadKey();
                Console.WriteLine();
            }

        }
    }
}
