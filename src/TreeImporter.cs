/*
 * Adds a path of names as rows of a tree-shaped table, one row per level, using a cursor over the
 * rows selected for a department and image id. InsertTreeNode places only the last segment of a
 * backslash-separated path, after walking the cursor past its ancestors. It does nothing if that
 * segment already exists at that depth. When it inserts, it shifts the order values of the
 * following rows to make room. InsertPath calls it once for each longer prefix of a path, parents
 * first.
 */
#region Using directives

using System;
using MiscCtrl;
using System.Drawing;

#endregion

public sealed class TreeImporter {
  public TreeImporter() {
  }

  public static void InsertTreeNode(string departmentName, string strFilePath, int intImageID) {
    // The depth of a node is the number of segments minus one: A\B\C splits into three parts, and
    // the new row gets depth 2.
    string[] strPath = strFilePath.Split('\\');
    DatabaseInitializer.SqliteTable dbaDepartmentEtalon;      // Эталон для таблицы Department  
    int intReplace;                     // Счётчик циклов
    bool isBreak;                       // Пременная для выхода

    int intNumberOfGroup;               // Порядковый номер группы = число уровней

    Image newImg;                       // Для картинки при создании группы                                                 

    dbaDepartmentEtalon = new DatabaseInitializer.SqliteTable();
    // These statements make up the query the cursor reads. Two of them carry departmentName and
    // intImageID, so the search below only sees that selection.
    dbaDepartmentEtalon.Statements.hdm.Add(ResourceStrings.kzw(824995249));
    dbaDepartmentEtalon.Statements.hdm.Add(ResourceStrings.kzw(825020214) + departmentName);
    dbaDepartmentEtalon.Statements.hdm.Add(ResourceStrings.kzw(824995312) + intImageID.ToString());
    dbaDepartmentEtalon.Statements.hdm.Add(ResourceStrings.kzw(824995291));
    dbaDepartmentEtalon.Open();
    dbaDepartmentEtalon.MoveFirst();

    if (!(dbaDepartmentEtalon.IsEmpty()) && strPath.Length > 1) {
      // For each ancestor segment at index i, the cursor advances until a row has that segment's
      // name and depth i, or until IsLoaded becomes true. The cursor stays on the match, so the
      // next ancestor is searched from there.
      for (intReplace = 0; intReplace < strPath.Length - 1; intReplace++) {
        while (!(dbaDepartmentEtalon.IsLoaded) &&
               (dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023688)).ToString() != strPath[intReplace] ||
                Convert.ToInt32(dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023704))) != intReplace)) {
          dbaDepartmentEtalon.MoveNext();
        }
      }
    }

    if (!(dbaDepartmentEtalon.IsEmpty()) && !(dbaDepartmentEtalon.IsLoaded)) {
      // Steps past the last ancestor, then scans onward while rows are at least as deep as the new
      // node. The scan stops at a row with the last segment's name at the node's depth, at a
      // shallower row, or when IsLoaded is true.
      if (strPath.Length > 1) dbaDepartmentEtalon.MoveNext();

      while (!(dbaDepartmentEtalon.IsLoaded) &&
             Convert.ToInt32(dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023704))) >= strPath.Length - 1 &&
             (dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023688)).ToString() != strPath[strPath.Length - 1] ||
              Convert.ToInt32(dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023704))) != strPath.Length - 1)) {
        dbaDepartmentEtalon.MoveNext();
      }
    }

    isBreak = false;

    // The row the cursor stopped on is checked once more. If it already is the wanted node,
    // nothing is inserted.
    if (!(dbaDepartmentEtalon.IsEmpty()) &&
        dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023688)).ToString() == strPath[strPath.Length - 1] &&
        Convert.ToInt32(dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023704))) == strPath.Length - 1) {
      isBreak = true;
    }

    if (!(isBreak)) {
      // An empty selection leaves the order value at 0 for the first node.
      intNumberOfGroup = 0;

      if (!(dbaDepartmentEtalon.IsEmpty())) {
        // The new node takes the order value of the row the cursor stopped on, so it is placed
        // just before that row.
        intNumberOfGroup = Convert.ToInt32(dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023485)));

        if (!(dbaDepartmentEtalon.IsEmpty()) && !(dbaDepartmentEtalon.IsLoaded)) {
          dbaDepartmentEtalon.MoveLast();

          // Walks back from the last row and adds one to the order value of every row at or above
          // the new node's value, stopping at the first smaller one. This relies on the rows
          // coming in ascending order of that column. Example: a new value of 4 with rows 4, 5 and
          // 6 makes those rows 5, 6 and 7.
          while (Convert.ToInt32(dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023485))) >= intNumberOfGroup) {
            dbaDepartmentEtalon.SetValue(ResourceStrings.kzw(825023485), Convert.ToInt32(dbaDepartmentEtalon.GetValue(ResourceStrings.kzw(825023485))) + 1);
            dbaDepartmentEtalon.Save();
            dbaDepartmentEtalon.MovePrevious();
          }
        }
        else {
          // When IsLoaded is true, no rows are shifted, and the new node takes the value read
          // above plus one.
          intNumberOfGroup++;
        }
      }

      dbaDepartmentEtalon.AddNew();

      dbaDepartmentEtalon.SetValue(ResourceStrings.kzw(825023387), intImageID);
      dbaDepartmentEtalon.SetValue(ResourceStrings.kzw(825023688), strPath[strPath.Length - 1]);
      dbaDepartmentEtalon.SetValue(ResourceStrings.kzw(825023704), strPath.Length - 1);
      dbaDepartmentEtalon.SetValue(ResourceStrings.kzw(825023485), intNumberOfGroup);

      // добавляем картику по умолчанию если пустое значение
      if (departmentName.Replace(ResourceStrings.kzw(824972756), string.Empty).Replace(ResourceStrings.kzw(825031104), string.Empty) == ResourceStrings.kzw(824970907)) {
        newImg = new Bitmap(ResourceImages.GetImage(ResourceStrings.kzw(824995108)));

        // Depths 1, 2 and 3 each get their own resource image; for example, A\B has depth 1. Depth
        // 0 and deeper levels keep the bitmap made above.
        switch (strPath.Length - 1) {
        case 1:
          newImg = ResourceImages.GetImage(ResourceStrings.kzw(824995095));
          break;
        case 2:
          newImg = ResourceImages.GetImage(ResourceStrings.kzw(824995142));
          break;
        case 3:
          newImg = ResourceImages.GetImage(ResourceStrings.kzw(824995000));
          break;
        default:
          break;
        }
        dbaDepartmentEtalon.SetValue(ResourceStrings.kzw(824970045), ImageUtils.ImageToBmpBytes(ImageConverter.Normalize(newImg)));

        newImg.Dispose();
      }

      dbaDepartmentEtalon.Save();
    }

    dbaDepartmentEtalon.Dispose();
  }

  /// <summary>
  /// Добавление картинки вместе с указанием папок - родителей. Для восстановления
  /// </summary>
  /// <param name="departmentName"></param>
  /// <param name="strFilePath"></param>
  /// <param name="intImageID"></param>
  public static void InsertPath(string departmentName, string strFilePath, int intImageID) {
    // Сделал создание начинать с родителя.
    string[] strPath = strFilePath.Split('\\');

    if (strPath.Length > 0) {
      string strPastPaph = string.Empty;

      // Builds the prefixes one segment at a time, joined with a fixed separator. A three-part
      // path makes three calls: the first with one segment and the last with the whole path.
      foreach (string strPastPh in strPath) {
        if (strPastPaph != string.Empty) strPastPaph += ResourceStrings.kzw(825006963);

        strPastPaph += strPastPh;
        InsertTreeNode(departmentName, strPastPaph, intImageID);
      }
    }
  }
}
