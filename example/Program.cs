using System;
using System.IO;
using ClassDefinitions;

namespace CodeListExample
{
    /// <summary>
    /// Imports the code list CSV named by the first argument, prints its codes and categories and
    /// exports the list to the second argument.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            CodeListClass codeList = new CodeListClass(CodeListClass.IdWhenNotSet);
            if (!codeList.ImportFromCSV(File.ReadAllLines(args[0])))
            {
                Console.WriteLine("No code was read from " + args[0]);
                return 1;
            }
            foreach (CodeListClass.SingleCodeList singleCode in codeList.CodeLists)
            {
                Console.WriteLine(singleCode.ToString());
            }
            Console.WriteLine("Categories: " + string.Join(", ", codeList.GetAllCategories()));
            codeList.ExportToCSV(args[1]);
            return 0;
        }
    }
}
