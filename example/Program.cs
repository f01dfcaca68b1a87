using System;

namespace MifareOneSample
{
    // Reads hex text from the first argument, prints its byte values, then the bytes as hex text.
    class Program
    {
        static void Main(string[] args)
        {
            byte[] bytes = HexEdit.HexToBytes(args[0]);
            Console.WriteLine(string.Join(" ", bytes));
            Console.WriteLine(HexEdit.SetWindowTextEx(bytes, (byte)bytes.Length));
        }
    }
}
