// Stand-in for Microsoft Excel: EXCEL.EXE carrying a real file version for ExcelInfo to read.
using System;
using System.Reflection;

[assembly: AssemblyFileVersion("16.0.4266.1001")]

class Excel
{
    static void Main()
    {
        Console.WriteLine("Excel stand-in started.");
    }
}
