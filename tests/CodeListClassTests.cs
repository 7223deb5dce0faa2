/*
 * Checks CodeListClass against semicolon-separated lines: which lines ImportFromCSV keeps, when it
 * returns false, that ExportToCSV writes lines that import back, and how adding, removing, listing
 * categories and clearing change the list.
 */
using System.IO;
using ClassDefinitions;
using Xunit;

namespace ClassDefinitions.Tests
{
    public class CodeListClassTests
    {
        private static CodeListClass.SingleCodeList Code(string category, string description, string code)
        {
            CodeListClass.SingleCodeList singleCode = new CodeListClass.SingleCodeList();
            singleCode.Category = category;
            singleCode.Description = description;
            singleCode.Code = code;
            return singleCode;
        }

        [Fact]
        public void ImportFromCSV_ReadsCodesAndSkipsShortLines()
        {
            CodeListClass codeList = new CodeListClass(1);
            // Fields are category, description, code, user comment and a documentation letter: the
            // two-field line is skipped, a three-field line still counts, and the lowercase l is
            // expected to give SingleCoordinate, not Line.
            bool ok = codeList.ImportFromCSV(new string[] { "Water;Pipe;P1;deep;L", "too;short", "Road;Kerb;K1", "Road;Edge;E1;;l" });

            Assert.True(ok);
            Assert.Equal(3, codeList.CodeLists.Count);
            Assert.Equal("Pipe(P1)", codeList.CodeLists[0].ToString());
            Assert.Equal("deep", codeList.CodeLists[0].UserComments);
            Assert.Equal(CodeListClass.TypeOfDocumentation.Line, codeList.CodeLists[0].TypeOfDocumentation);
            Assert.Equal(CodeListClass.TypeOfDocumentation.SingleCoordinate, codeList.CodeLists[1].TypeOfDocumentation);
            Assert.Equal(CodeListClass.TypeOfDocumentation.SingleCoordinate, codeList.CodeLists[2].TypeOfDocumentation);
        }

        [Fact]
        public void ImportFromCSV_ReturnsFalseOnLongLineOrNoCode()
        {
            CodeListClass codeList = new CodeListClass(1);
            // The eight-field line makes the import return false and ends it there, so only the
            // code before it is kept.
            Assert.False(codeList.ImportFromCSV(new string[] { "Road;Kerb;K1", "a;b;c;d;e;f;g;h", "Road;Edge;E1" }));
            Assert.Single(codeList.CodeLists);
            // With only a two-field line and an empty line no code is read, which also returns
            // false.
            Assert.False(new CodeListClass(2).ImportFromCSV(new string[] { "a;b", "" }));
        }

        [Fact]
        public void ExportToCSV_WritesAFileThatImportsBack()
        {
            CodeListClass codeList = new CodeListClass(1);
            codeList.ImportFromCSV(new string[] { "Water;Pipe;P1;deep;L", "Road;Kerb;K1;;S" });
            string path = Path.GetTempFileName();
            try
            {
                codeList.ExportToCSV(path);
                CodeListClass imported = new CodeListClass(2);

                Assert.True(imported.ImportFromCSV(File.ReadAllLines(path)));
                // The file is expected to hold the same five fields per code, with an empty
                // comment as an empty field and the type as L or S.
                Assert.Equal(new string[] { "Water;Pipe;P1;deep;L", "Road;Kerb;K1;;S" }, File.ReadAllLines(path));
                Assert.Equal(CodeListClass.TypeOfDocumentation.Line, imported.CodeLists[0].TypeOfDocumentation);
                Assert.Equal(CodeListClass.TypeOfDocumentation.SingleCoordinate, imported.CodeLists[1].TypeOfDocumentation);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EditAndBrowse()
        {
            CodeListClass codeList = new CodeListClass(1);
            codeList.Name = "Site codes";
            codeList.Add(Code("Road", "Kerb", "K1"));
            // The repeated Road Kerb K1 is kept, so the list now holds four codes.
            codeList.Add(new CodeListClass.SingleCodeList[] { Code("Water", "Pipe", "P1"), Code("Road", "Kerb", "K1"), Code("Road", "Edge", "E1") });

            Assert.Equal(new string[] { "Road", "Water" }, codeList.GetAllCategories());
            Assert.Equal("Site codes", codeList.ToString());

            // A new object with equal fields removes one match: four codes become three, and Pipe
            // moving to index 0 shows that the first Kerb was the one removed.
            codeList.RemoveSingleCode(Code("Road", "Kerb", "K1"));
            Assert.Equal(3, codeList.CodeLists.Count);
            Assert.Equal("Pipe(P1)", codeList.CodeLists[0].ToString());

            codeList.ClearCodeList();
            Assert.Empty(codeList.GetAllCategories());
        }
    }
}
