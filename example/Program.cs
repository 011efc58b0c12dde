/*
 * Prints DocSo.getDocSo's result for the first argument, then reports whether the second passes
 * MyValidation.IsPrimaryKey, printing the error text it sets otherwise.
 */
using System;
using RenviRex;

namespace RenviRex.Example
{
    /// <summary>
    /// Ví dụ: Example.exe soTien maHang
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            // Needs at least two arguments; with fewer, indexing args throws
            // IndexOutOfRangeException.
            Console.WriteLine(DocSo.getDocSo(args[0]));

            string err = "";
            if (MyValidation.IsPrimaryKey(args[1], ref err))
                Console.WriteLine(args[1] + ": dùng được làm khóa chính");
            else
                Console.WriteLine(args[1] + ": " + err);
        }
    }
}
