/*
 * Builds a Readfile from the first command-line argument and prints its sourcefile, contatore,
 * fileCorrupt and each entry of arr; with no argument, args[0] throws IndexOutOfRangeException.
 */
using System;

namespace provaEvento1
{
    class Example
    {
        static void Main(string[] args)
        {
            Readfile lettore = new Readfile(args[0]);
            Console.WriteLine("sourcefile: " + lettore.sourcefile);
            Console.WriteLine("contatore: " + lettore.contatore);
            Console.WriteLine("fileCorrupt: " + lettore.fileCorrupt);
            foreach (string linea in lettore.arr)
            {
                Console.WriteLine(linea);
            }
        }
    }
}
