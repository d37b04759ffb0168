/*
 * Sets the shared key from the first argument, then prints each later argument with its Tome
 * result and that result passed back through Toming.
 */
using System;

namespace cnkis
{
    class Program
    {
        static void Main(string[] args)
        {
            // Throws IndexOutOfRangeException when no arguments are given.
            dll.Pub.myname = args[0];
            Print print = new Print();
            for (int i = 1; i < args.Length; i++)
            {
                string mi = print.Tome(args[i]);
                Console.WriteLine(args[i] + " " + mi + " " + print.Toming(mi));
            }
        }
    }
}
