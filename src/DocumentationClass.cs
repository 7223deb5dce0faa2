/*
 * Describes an uploaded documentation file and offers static helpers for sorting and listing by
 * name. It also classifies semicolon-separated text rows as a single coordinate or part of a line.
 * Classification starts at GetTypeOfDocumentation(List, int, ref int), which reads one row's type
 * and line number through the string overload. For a line, it then counts matching rows from the
 * end of the list with GetNumberOfPointsInLine.
 */
using System;
using System.Collections.Generic;
using ZalriViaTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
    public class DocumentationClass
    {
        private long iD;
        public long ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private long siteID;
        public long SiteID
        {
            get { return siteID; }
            set { siteID = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private ZalriViaTimeAndPlace.TimeDP.DateTimeDP timeUploaded;
        public ZalriViaTimeAndPlace.TimeDP.DateTimeDP TimeUploaded
        {
            get { return timeUploaded; }
            set { timeUploaded = value; }
        }

        private long userID;
        public long UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string fileExtension;
        public string FileExtension
        {
            get { return fileExtension; }
            set { fileExtension = value; }
        }

        private string userNameOfUploader;
        public string UserNameOfUploader
        {
            get { return userNameOfUploader; }
            set { userNameOfUploader = value; }
        }

        public DocumentationClass(long iD, long siteID, long userID)
        {
            this.iD = iD;
            this.siteID = siteID;
            this.userID = userID;
        }

        /// <summary>
        /// Leaves every field at its default: IDs 0 and strings null.
        /// </summary>
        public DocumentationClass()
        { 
        }

        /// <summary>
        /// Sorts in place by Name through a parallel key array and returns the same reference; null
        /// names sort first, and a null element throws when its Name is read.
        /// </summary>
        public static DocumentationClass[] SortByName(DocumentationClass[] documentations)
        {
            string[] stringDocumentations = new string[documentations.Length];
            for (int i = 0; i < documentations.Length; i++)
            {
                stringDocumentations[i] = documentations[i].Name;
            }
            Array.Sort(stringDocumentations, documentations);
            return documentations;
        }

        /// <summary>
        /// See if the documentation is a point or a line by looking at the line string.
        /// </summary>
        public static CodeListClass.TypeOfDocumentation GetTypeOfDocumentation(List<string> allText, int index, ref int numberOfPointsInLine)
        {
            int numberInLine = 0;
            // numberInLine receives field 27 of the selected row and then serves as the line
            // number to match while counting.
            CodeListClass.TypeOfDocumentation typeOfDocumentation = GetTypeOfDocumentation(allText[index], ref numberInLine);
            // For any other type, numberOfPointsInLine keeps whatever value the caller passed in.
            if (typeOfDocumentation == CodeListClass.TypeOfDocumentation.Line)
            {
                numberOfPointsInLine = GetNumberOfPointsInLine(allText, numberInLine);
            }
            return typeOfDocumentation;
        }

        /// <summary>
        /// Walks backwards from the last row down to index 1, so allText[0] is never examined. Rows
        /// with 27 or fewer fields are skipped without ending the scan, and the first longer row
        /// that is not a Line with this line number stops it. E.g. rows [header, P, L2, L2] with
        /// lineNumber 2 give 2, as the scan stops at P. A non-numeric field 27 or an unknown type
        /// name throws, since neither call is caught here.
        /// </summary>
        private static int GetNumberOfPointsInLine(List<string> allText, int lineNumber)
        {
            int numberDetected = 0;
            for (int currentIndex = 1; currentIndex < allText.Count; currentIndex++)
            {
                string pointString = allText[allText.Count - currentIndex];
                string[] parsedString = pointString.Split(';');
                if (parsedString.Length > 27)
                {
                    int numberInLine = Convert.ToInt32(parsedString[27]);
                    CodeListClass.TypeOfDocumentation typeOfLineString = (CodeListClass.TypeOfDocumentation)Enum.Parse(typeof(CodeListClass.TypeOfDocumentation), parsedString[26], true);
                    if (typeOfLineString == CodeListClass.TypeOfDocumentation.Line && numberInLine == lineNumber)
                    {
                        numberDetected++;
                    }
                    else
                    {
                        return numberDetected;
                    }
                }
            }
            return numberDetected;
        }

        /// <summary>
        /// Reads the type of documentation from the 27th field of the "DocumentationString"
        /// and stores the number in the 28th field in "lineNumber".
        /// </summary>
        public static CodeListClass.TypeOfDocumentation GetTypeOfDocumentation(string documentationString, ref int lineNumber)
        {
            string[] documentationStringArray = documentationString.Split(';');
            // Rows with 27 or fewer fields count as single coordinates and leave lineNumber
            // unchanged.
            if (documentationStringArray.Length > 27)
            {
                // lineNumber is written before the type is parsed. If Enum.Parse then throws
                // ArgumentException for an unknown type name, the caller's variable has already
                // changed. A non-numeric or out-of-range field 27 is caught and yields
                // SingleCoordinate with lineNumber untouched.
                try
                {
                    lineNumber = Convert.ToInt32(documentationStringArray[27]);
                }
                catch
                {
                    return CodeListClass.TypeOfDocumentation.SingleCoordinate;
                }

                // The type name is matched case-insensitively against the enum members.
                return (CodeListClass.TypeOfDocumentation) Enum.Parse(typeof(CodeListClass.TypeOfDocumentation),
                                                                      documentationStringArray[26], true);
            }
            else
            {
                return CodeListClass.TypeOfDocumentation.SingleCoordinate;
            }
        }

        /// <summary>
        /// Returns the names in input order, nulls included; an empty input gives an empty array.
        /// </summary>
        public static string[] GetStringArray(DocumentationClass[] documentationClass)
        {
            string[] stringArray = new string[documentationClass.Length];
            for (int i = 0; i < stringArray.Length; i++)
            {
                stringArray[i] = documentationClass[i].Name;
            }
            return stringArray;
        }
    }
}
