/*
 * Checks DocumentationClass sorting by name and how GetTypeOfDocumentation reads a row's type and
 * line number, either from one row or by counting a line's points in a list of rows.
 */
using System.Collections.Generic;
using ClassDefinitions;
using Xunit;

namespace ClassDefinitions.Tests
{
    public class DocumentationClassTests
    {
        private static string Row(string type, string number)
        {
            // Twenty-six empty fields come first, so the type lands at index 26 and the number at
            // index 27.
            return string.Join(";", new string[26]) + ";" + type + ";" + number;
        }

        private static DocumentationClass Documentation(string name)
        {
            DocumentationClass documentation = new DocumentationClass();
            documentation.Name = name;
            return documentation;
        }

        [Fact]
        public void SortByName_AndGetStringArray()
        {
            DocumentationClass[] documentations = new DocumentationClass[] { Documentation("c"), Documentation("a"), Documentation("b") };

            // Sorts the array in place.
            DocumentationClass.SortByName(documentations);

            Assert.Equal(new string[] { "a", "b", "c" }, DocumentationClass.GetStringArray(documentations));
        }

        [Fact]
        public void GetTypeOfDocumentation_TellsPointFromLine()
        {
            int lineNumber = 9;
            Assert.Equal(CodeListClass.TypeOfDocumentation.Line, DocumentationClass.GetTypeOfDocumentation(Row("line", "4"), ref lineNumber));
            Assert.Equal(4, lineNumber);
            // A non-numeric number gives SingleCoordinate and leaves lineNumber at 4; the
            // lowercase line above still gave Line.
            Assert.Equal(CodeListClass.TypeOfDocumentation.SingleCoordinate, DocumentationClass.GetTypeOfDocumentation(Row("Line", "x"), ref lineNumber));
            Assert.Equal(4, lineNumber);
            Assert.Equal(CodeListClass.TypeOfDocumentation.SingleCoordinate, DocumentationClass.GetTypeOfDocumentation(string.Join(";", new string[27]), ref lineNumber));
        }

        [Fact]
        public void GetTypeOfDocumentation_CountsTheLinesPointsFromTheEnd()
        {
            List<string> allText = new List<string> { Row("Line", "3"), Row("Line", "2"), Row("Line", "3"), "short", Row("Line", "3") };
            int numberOfPointsInLine = 0;

            // The expected 2 matches rows 4 and 2, which carry number 3, with the short row passed
            // over and row 1's number 2 ending the count.
            Assert.Equal(CodeListClass.TypeOfDocumentation.Line, DocumentationClass.GetTypeOfDocumentation(allText, 4, ref numberOfPointsInLine));
            Assert.Equal(2, numberOfPointsInLine);
        }
    }
}
