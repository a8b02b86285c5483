// Stand-in for the phone: runs the app in this console. Commands on stdin, the screen as text on stdout; what the
// app itself writes to the console (the phone's log) goes to stderr.
using System;

namespace RaldaRa.Device
{
    static class Program
    {
        static void Main()
        {
            var screen = Console.Out;
            Console.SetOut(Console.Error);
            var phone = new Phone();
            phone.Start();
            screen.Write(phone.Screen);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                screen.WriteLine("> " + line);
                var shown = phone.Do(line);
                if (line == "quit")
                    break;
                screen.Write(shown);
                screen.Flush();
            }
        }
    }
}
