// Stand-in for the phone: runs the app in this console. Commands on stdin, the screen as text on stdout.
using System;

namespace RaldaRa.Device
{
    static class Program
    {
        static void Main()
        {
            var phone = new Phone();
            phone.Start();
            Console.Write(phone.Screen);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                Console.WriteLine("> " + line.Trim());
                Console.Write(phone.Do(line));
                if (line.Trim() == "quit")
                    break;
            }
        }
    }
}
