using System.Xml;
using System.Windows.Forms;

/// <summary>
/// Builds a document with a declaration, one root element and table elements under the root.
/// Dispose frees nothing; it only marks the object disposed and stops finalization.
/// </summary>
public sealed class XmlBuilder : System.IDisposable {
  private XmlElement rootElement;
  private XmlDocument document = new XmlDocument();
  private bool disposed = false;

  public XmlBuilder() {
    XmlDeclaration declaration = document.CreateXmlDeclaration(ResourceStrings.kzw(825094420), ResourceStrings.kzw(825094506), null);
    // The document has no element yet, so DocumentElement is null and the declaration is simply
    // appended.
    document.InsertBefore(declaration, document.DocumentElement);
    rootElement = document.CreateElement(ResourceStrings.kzw(825094526));
    document.InsertAfter(rootElement, declaration);
  }
  /// <summary>
  /// Добавление таблицы
  /// </summary>
  /// <param name="table">Имя таблицы</param>
  public void AddEntry(string table) {
    XmlElement xeTab = document.CreateElement(ResourceStrings.kzw(825094512));
    // Table names are lower-cased both when stored and when searched, so the case of the table
    // argument never matters.
    xeTab.SetAttribute(ResourceStrings.kzw(824973635), table.ToLower());
    rootElement.AppendChild(xeTab);
  }
  /// <summary>
  /// Добавление колонки со значением в существующую таблицу
  /// </summary>
  /// <param name="table">Имя таблицы</param>
  /// <param name="name">Имя колонки</param>
  /// <param name="type">Тип данных</param>
  /// <param name="val">Значение</param>
  public void AppendValue(string table, string name, string type, string val) {
    //Если таблица не найдена - не существует
    XmlNode findTable = document.DocumentElement.SelectSingleNode(ResourceStrings.kzw(824973668) + table.ToLower() + ResourceStrings.kzw(824973473));
    if (findTable != null) {
      // CreateElement throws when name is not a valid XML name.
      XmlElement xeCell = document.CreateElement(name);
      xeCell.SetAttribute(ResourceStrings.kzw(824973635), type);
      findTable.AppendChild(xeCell).AppendChild(document.CreateTextNode(val));
    }
  }
  /// <summary>
  /// Добавление свойств в существующий элемент и их свойства
  /// </summary>
  /// <param name="table">Имя таблицы</param>
  /// <param name="cell">Имя колонки</param>
  /// <param name="prop">Имя свойства</param>
  /// <param name="val">Значение свойства</param>
  public void AppendValueFirst(string table, string cell, string prop, string val) {
    XmlElement root = document.DocumentElement;
    XmlNode child = root.SelectSingleNode(ResourceStrings.kzw(824973668) + table.ToLower() + ResourceStrings.kzw(825094467) + cell + ResourceStrings.kzw(824973473));
    // When the node is not found, the property is dropped without notice. AppendValueSecond
    // differs only in the path piece placed between table and cell.
    if (child != null) child.AppendChild(document.CreateElement(prop)).AppendChild(document.CreateTextNode(val));
  }

  public void AppendValueSecond(string table, string cell, string prop, string val) {
    XmlElement root = document.DocumentElement;
    XmlNode child = root.SelectSingleNode(ResourceStrings.kzw(824973668) + table.ToLower() + ResourceStrings.kzw(825094314) + cell + ResourceStrings.kzw(824973473));
    if (child != null) child.AppendChild(document.CreateElement(prop)).AppendChild(document.CreateTextNode(val));
  }
  /// <summary>
  /// Формирует xml из переданных в класс данных
  /// </summary>
  /// <returns>Возвращает строку xml</returns>
  public string GetXml() {
    // The result includes the XML declaration.
    return document.OuterXml;
  }
  /// <summary>
  /// Сохраняет сгенерированый xml в файл *.xml
  /// </summary>
  public void Save(string filename) {
    document.Save(filename);
  }

  ~XmlBuilder() {
    Dispose3(false);
  }
  public void Dispose() {
    Dispose3(true);
  }

  protected void Dispose3(bool disposing) {
    if (!disposed) {
      if (disposing) {
        System.GC.SuppressFinalize(this);
      }

      disposed = true;
    }
  }
}
