/*
 * Holds a named list of survey codes and moves them to and from semicolon-separated text. Each
 * code has a category, description, code, comments and whether it documents a single coordinate or
 * a line. Entries are added singly, in bulk or by ImportFromCSV, which appends to the existing
 * list rather than replacing it; call ClearCodeList first when a replace is wanted. ExportToCSV
 * writes five fields in the order ImportFromCSV reads them, so exported lines can be imported
 * back. GetAllCategories and RemoveSingleCode work over the same list, matching text by
 * case-sensitive string equality.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;

using DigPilotMath = DigPilot.Core.Location;
using DigPilotGNSS = DigPilot.GnssPositioning;
using DigPilotTimeAndPlace = Utils.TimeAndPlace;

namespace ClassDefinitions
{
  public class CodeListClass
  {
    #region "Enums"

    public enum TypeOfDocumentation : int { SingleCoordinate = 1, Line = 2 }

    #endregion "Enums"

    #region "Constant"

    public static long IdWhenNotSet = -3;

    #endregion


    #region "SingleCode"

    public class SingleCodeList
    {
      private TypeOfDocumentation _typeOfDocumentation;
      private string _userComments;
      private string _description;
      private string _category;
      private string _code;

      /// <summary>
      /// Starts every text field as an empty string and the type as SingleCoordinate, so a new
      /// entry has no null text fields.
      /// </summary>
      public SingleCodeList()
      {
        _userComments = string.Empty;
        _typeOfDocumentation = TypeOfDocumentation.SingleCoordinate;
        _description = string.Empty;
        _code = string.Empty;
        _category = string.Empty;
      }

      public TypeOfDocumentation TypeOfDocumentation { get { return _typeOfDocumentation; } set { _typeOfDocumentation = value; } }
      public string UserComments { get { return _userComments; } set { _userComments = value; } }
      public string Description { get { return _description; } set { _description = value; } }
      public string Category { get { return _category; } set { _category = value; } }
      public string Code { get { return _code; } set { _code = value; } }

      public override string ToString()
      {
        // Example: description "Water pipe" and code "WP" give "Water pipe(WP)".
        return _description + "(" + _code + ")";
      }

    }

    #endregion

    #region private variables

    private bool _onlyForList;
    private long _id;
    private string _name;
    private long _companyIDOwner;
    private DigPilotTimeAndPlace.TimeDP.DateTimeDP _lastChanged;
    private List<SingleCodeList> _codeLists;
    #endregion
    #region constructor
    public CodeListClass(long iD)
    {
      _id = iD;
      // The list is created once here; CodeLists exposes it without a setter, so callers change
      // its contents but never replace it.
      _codeLists = new List<SingleCodeList>();
    }
    #endregion

    /// <summary>
    /// Creates or overwrites the file and writes one line per entry as
    /// Category;Description;Code;UserComments;L or S, with no header. Fields are written as they
    /// are, so a semicolon inside a field adds columns when the line is read back.
    /// </summary>
    public void ExportToCSV(string filePath)
    {
      using (StreamWriter sw = System.IO.File.CreateText(filePath))
      {
        for (int c = 0; c < CodeLists.Count; c++)
        {
          StringBuilder csvLine = new StringBuilder();

          csvLine.Append(CodeLists[c].Category);
          csvLine.Append(';');
          csvLine.Append(CodeLists[c].Description);
          csvLine.Append(';');
          csvLine.Append(CodeLists[c].Code);
          csvLine.Append(';');
          csvLine.Append(CodeLists[c].UserComments);
          csvLine.Append(';');
          // Any type other than Line is written as S.
          if (CodeLists[c].TypeOfDocumentation == TypeOfDocumentation.Line)
          {
            csvLine.Append('L');
          }
          else
          {
            csvLine.Append('S');
          }

          sw.WriteLine(csvLine.ToString());
        }
        sw.Flush();
      }
    }

    #region "Public properties"

    public bool OnlyForList { get { return _onlyForList; } set { _onlyForList = value; } }
    public long CompanyIDOwner { get { return _companyIDOwner; } set { _companyIDOwner = value; } }
    public DigPilotTimeAndPlace.TimeDP.DateTimeDP LastChanged { get { return _lastChanged; } set { _lastChanged = value; } }
    public string Name { get { return _name; } set { _name = value; } }
    public long ID { get { return _id; } set { _id = value; } }
    public List<SingleCodeList> CodeLists { get { return _codeLists; } }
    #endregion
    #region override
    public override string ToString()
    {
      return _name.ToString();
    }
    #endregion

    #region public methods

    public void Add(SingleCodeList singleCode)
    {
      _codeLists.Add(singleCode);
    }
    /// <summary>
    /// Returns each distinct category once, in the order it is first seen.
    /// </summary>
    public string[] GetAllCategories()
    {

      List<string> allCats = new List<string>();


      foreach (SingleCodeList codeListItem in _codeLists)
      {
        if (!allCats.Contains(codeListItem.Category))
        {
          allCats.Add(codeListItem.Category);
        }
      }

      return allCats.ToArray();
    }
    public void ClearCodeList()
    {
      _codeLists.Clear();
    }
    public void Add(SingleCodeList[] singleCodeList)
    {
      _codeLists.AddRange(singleCodeList);
    }

    /// <summary>
    /// Reads each line as Category;Description;Code, optionally followed by UserComments and a type
    /// flag. Lines with fewer than three fields are skipped. A line with more than seven fields
    /// stops the import and returns false, and entries added from earlier lines stay in the list.
    /// Otherwise the method returns true when at least one entry was added. Example: "Pipes;Water
    /// pipe;WP;;L" adds a Line entry with empty comments.
    /// </summary>
    public bool ImportFromCSV(string[] allLinesInCSV)
    {
      string[] singleLine;
      SingleCodeList singleCode;
      // first is category then description and last code.
      int ok = 0;
      char[] delimeter = new char[1] { ';' };

      for (int l = 0; l < allLinesInCSV.Length; l++)
      {



        singleLine = allLinesInCSV[l].Split(delimeter);

        if (singleLine.Length > 7)
        {
          return false;
        }

        if (singleLine.Length > 2)
        {
          singleCode = new SingleCodeList();

          singleCode.Category = singleLine[0];
          singleCode.Description = singleLine[1];
          singleCode.Code = singleLine[2];
          singleCode.TypeOfDocumentation = TypeOfDocumentation.SingleCoordinate;

          if (singleLine.Length > 3)
          {
            singleCode.UserComments = singleLine[3];
          }
          // Only an exact upper-case L in the fifth field makes a line entry; anything else keeps
          // SingleCoordinate.
          if (singleLine.Length > 4 && singleLine[4] == "L")
          {
            singleCode.TypeOfDocumentation = TypeOfDocumentation.Line;
          }

          ok++;
          this.CodeLists.Add(singleCode);
        }
      }

      if (ok > 0)
      {
        return true;
      }
      else
      {
        return false;
      }
    }


    /// <summary>
    /// Removes only the first entry whose category, code and description all match; comments and
    /// type are not compared. Nothing happens when no entry matches.
    /// </summary>
    public void RemoveSingleCode(SingleCodeList changeSingleItem)
    {
      for (int i = 0; i < _codeLists.Count; i++)
      {
        if (_codeLists[i].Category == changeSingleItem.Category && _codeLists[i].Code == changeSingleItem.Code && _codeLists[i].Description == changeSingleItem.Description)
        {
          _codeLists.RemoveAt(i);
          // Stopping here means RemoveAt's shifting of later items never affects the loop.
          break;
        }
      }
    }


    #endregion



  }
}
