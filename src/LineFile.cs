/*
 * Holds a list of text lines in one StringCollection and treats each line as an optional key/value
 * pair split at a separator, with a marker substring removed from keys. Lines come in from a file
 * (the file-name constructor, ReadFile or ReadFileWithEncoding), from a string split by
 * TextHelper.nmy in SetLines, or through the public collection, and they go out to a file or as
 * arrays. Lookup methods scan the collection from front to back and stop at the first match. Every
 * member reads and writes the same Lines instance, and Dispose only sets a flag and drops the
 * finaliser.
 */
using System;
using System.Collections.Specialized ;
using System.IO;
using System.Collections.Generic;

    // Text stream IO
    public sealed class LineFile : System.IDisposable
    {
        /// <summary>
        /// Public field that every method works on; it is created once here and never replaced, so
        /// Items, Sql and hdm all hand out this same instance and see each other's changes.
        /// </summary>
        public StringCollection Lines = new StringCollection();
        public StringCollection Items { get { return Lines; } }
        public StringCollection Sql { get { return Lines; } }
        public StringCollection hdm { get { return Lines; } }

        // Флаг для определения вызывался ли метод Dispose.
        private bool Disposed = false; 

        // Конструктор по умолчанию
        public LineFile() { }

        // Конструктор, загружающий данные из файла
        // Входными данными дли него служит только имя файла;
        public LineFile(string sFileName )
        {
            // Reading appends to the fresh empty collection; if the file does not exist the object
            // simply starts empty, with no error.
            ReadFile(sFileName);
        }

        public override string ToString()
        {

            // An empty collection gives an empty string rather than a lone separator.
            string ret = string.Empty;

            if (Lines.Count > 0)
            {
                string[] Source = new string[Lines.Count];
                Lines.CopyTo(Source, 0);

                // Joins the lines with the separator string from ResourceStrings, so three lines
                // give line1, separator, line2, separator, line3.
                ret = String.Join(ResourceStrings.kzw(825007758)/*", "*/, Source);
            }

            return ret;
        }

        public void SetLines(string str)
        {
            // Clearing first means earlier content, including lines loaded from a file, is
            // replaced rather than extended.
            Lines.Clear();
            string[] ResultSarr = TextHelper.nmy(str);
            foreach (string strc in ResultSarr)
            {
                // Each piece is trimmed of leading and trailing white space before it is stored.
                Lines.Add(strc.Trim());
            }
        }

        // массив чтения в колекции  
        public string[] GetLines()
        {
            // Returns a copy, so changing the array does not change Lines.
            string[] Source = new string[Lines.Count];
            Lines.CopyTo(Source, 0);
            return Source;
        }

        // массив чтения в колекции  колонка слева
        public string[] StripComments()
        {
            string[] Source = new string[Lines.Count];
            Lines.CopyTo(Source, 0);

            // A line with the separator is cut to the text before its first separator, and the
            // marker is removed from that text; a separator at index 0 gives an empty string; a
            // line without a separator is returned whole, marker included.
            for (int i = 0; i < Source.Length; i++)
            {
                if (Source[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) > -1)
                {  
                    Source[i] = Source[i].Substring(0, Source[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/)).Replace(ResourceStrings.kzw(825020970)/*"_Sys"*/, string.Empty);
                }
            }

            return Source;
        }

        // массив  в колекции  колонка слева    только части с приставкой _Sys
        public string[] GetUncommentedLines()
        {
            // The first pass counts the lines that contain the marker anywhere, to size the result
            // array.
            int cnt = 0;
            for (int i = 0; i <= Lines.Count - 1; i++)
            {
                if (Lines[i].IndexOf(ResourceStrings.kzw(825020970)/*_Sys*/) > -1)
                {
                    cnt++;
                }
            }
            string[] Source = new string[cnt];

            if (cnt > 0)
            {
                int index = 0;
                for (int i = 0; i <= Lines.Count - 1; i++)
                {
                    // The second pass takes only lines that hold both the separator and the
                    // marker, in collection order, and stores the key part (before the first
                    // separator, marker removed).
                    if (Lines[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) > -1 && Lines[i].IndexOf(ResourceStrings.kzw(825020970)/*_Sys*/) > -1)
                    {
                        Source.SetValue(Lines[i].Substring(0, Lines[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/)).Replace(ResourceStrings.kzw(825020970)/*"_Sys"*/, string.Empty), index);
                        index++;
                    }
                }
            }

            return Source;
        }

        // массив чтения в колекции  колонка справа    всех
        public string[] GetValues()
        {
            string[] Source = new string[Lines.Count];
            Lines.CopyTo(Source, 0);

            for (int i = 0; i < Source.Length; i++)
            {
                // The test here is "> 0", so a line that starts with the separator is left whole,
                // while StripComments also cuts at index 0.
                if (Source[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) > 0)
                {
                    // Example: with the separator at index 4 of a 10-character line, pos is 5 and
                    // the value is the last 5 characters.
                    int pos = Source[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) + 1;
                    Source[i] = Source[i].Substring(pos, Source[i].Length - pos);
                }
            }

            return Source;
        }

        //  поиск строки и возвращает её индекс
        public int IndexOfLine(string a)
        {
            int result =-1;

            if (Lines.Count > 0)
            {

                for (int i = 0; i < Lines.Count; i++)
                {

                    // Exact, case-sensitive string equality; the first match wins, and -1 comes
                    // back when nothing matches or the collection is empty.
                    if (Lines[i] == a)
                    {
                        result = i;
                        break;
                    }
                }
            }

            return result;
        }

        //  поиск по имени регистра и возвращает значение  name="режим"
        public string GetValue(string a)
        {

            string result = string.Empty ;

            if (Lines.Count > 0)
            {

                for (int i = 0; i < Lines.Count; i++)
                {
                    // The key is the text before the first separator with the marker removed,
                    // compared exactly with a; the value is everything after that first separator,
                    // so any later separators stay in the value. With no match the result is an
                    // empty string, the same as a match whose value is empty.
                    if (Lines[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) > 0)
                    {
                        if (Lines[i].Substring(0, Lines[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/)).Replace(ResourceStrings.kzw(825020970)/*"_Sys"*/, string.Empty) == a)
                        {
                            int pos = Lines[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) + 1;
                            result = Lines[i].Substring(pos, Lines[i].Length - pos);
                            break;
                        }
                    }
                }
            }
            return result;
        }

        //  поиск по значению и возвращает имя левой части name="режим"
        public string FindKeyByValue(string a)
        {

            string result = string.Empty;

            if (Lines.Count > 0)
            {

                for (int i = 0; i < Lines.Count; i++)
                {
                    if (Lines[i].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) > 0)
                    {
                        // Splits on the literal '=' character: only the segment between the first
                        // and second '=' is compared (marker removed), and the key returned is the
                        // segment before the first one.
                        if (Lines[i].Split('=')[1].Replace(ResourceStrings.kzw(825020970)/*"_Sys"*/, string.Empty) == a)
                        {
                            result = Lines[i].Split('=')[0].Replace(ResourceStrings.kzw(825020970)/*"_Sys"*/, string.Empty);
                            break;
                        }
                    }
                }
            }
            return result;
        }
        //  по номеру поиск правая часть  (значение) 
        public string GetValueAt(int a)
        {
            string result = string.Empty;
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the indexer;
            // with no separator IndexOf gives -1, pos becomes 0 and the whole line is returned.
            int pos = Lines[a].IndexOf(ResourceStrings.kzw(825020962)/*"="*/) + 1;
            result = Lines[a].Substring(pos, Lines[a].Length - pos);
            return result;
        }

        //  по номеру поиск левая  часть  (имя регистра) 
        public string GetKeyAt(int a)
        {
            string result = string.Empty;
            // A line with no '=' yields the whole line, minus the marker, as its key.
            result = Lines[a].Split('=')[0].Replace(ResourceStrings.kzw(825020970)/*"_Sys"*/, string.Empty);
            return result;
        }

        // чтение из файла данных в StringCollection
        public void ReadFile(string sFileName)
        {
            // A missing file does nothing; lines are appended to whatever Lines already holds,
            // without clearing.
            if (File.Exists(sFileName) == true)
            {

                // A StreamReader built without an encoding detects a byte order mark and otherwise
                // reads UTF-8.
                TextReader reader = new StreamReader(sFileName);
                try
                {
                    string s;
                    while ((s = reader.ReadLine()) != null)
                    {
                        Lines.Add(s);
                    }

                }
                finally
                {
                    // The finally block closes the file even if ReadLine throws partway, keeping
                    // the lines read so far.
                    if (reader != null) ((IDisposable)reader).Dispose();
                }
            }
        }

        //  загрузка в массив из файла с кодировкой
        public void ReadFileWithEncoding(string Path , System.Text.Encoding Encod  )
        {
            if (File.Exists(Path) == true)
            {
              // Same as ReadFile, but text without a byte order mark is decoded with the given
              // encoding.
              TextReader reader = new StreamReader(Path , Encod  );
                try
                {
                    string s;
                        while ((s = reader.ReadLine()) != null )
                        {
                            Lines.Add(s);
                        }

                }
                finally
                {
                        if (reader != null) ((IDisposable)reader).Dispose();
                }
            }
        }

        //  запись массива в файл
     public  void  WriteFile   (string sFileName  )
        {
            // The false argument overwrites any existing file; the default encoding is UTF-8
            // without a byte order mark, and every line, the last included, ends with a newline.
            StreamWriter w = new StreamWriter(sFileName, false);
            try
            {
              for (int i = 0; i <=( Lines.Count -1); i++)
              {
                  w.WriteLine(Lines[i]);
              }
            }
            finally
            {
                if (w != null) ((IDisposable)w).Dispose();
            }
        }

        //  запись массива в файл с кодировкой
     public void WriteFileWithEncoding (string Path, System.Text.Encoding Encod)
     {
         // Same as WriteFile with the given encoding; an encoding that has a preamble writes it at
         // the start of the file.
         StreamWriter w = new StreamWriter(Path, false, Encod);
         try
         {
             for (int i = 0; i <= (Lines.Count - 1); i++)
             {
                 w.WriteLine(Lines[i]);
             }
         }
         finally
         {
             if (w != null) ((IDisposable)w).Dispose();
         }
     }

        // сортировка коллекции
        public void SortLines()
        {
            // Copies into a List to use List.Sort with the default, culture-sensitive string
            // comparer, then writes back by index so the same collection instance, and every
            // property that exposes it, shows the sorted order.
            List<string> sortedList = new List<string>();
            for (int i = 0; i < Lines.Count; i++)
            {
                sortedList.Add(Lines[i]);
            }
            sortedList.Sort();

            for (int i = 0; i < sortedList.Count; i++)
            {
                Lines[i] = sortedList[i];
            }

        }

        //деструктор
        ~LineFile()
        {
            // указываем, что метод Dispose не вызывался
            Dispose(false);
        }

        // перегружаем метод Dispose класса IDisposable
        // метод Dispose, который был вызван в пределах программы
        public void Dispose()
        {
            Dispose(true);
        }

    // метод Dispose, который был вызван в сборщиком мусора
        protected void Dispose(bool disposing)
        {
            // метод Dispose вызывался в любом из случаев
            if (Disposed == false)
            {

                // если метод был вызван в пределах программы 
                //(disposing = true), тогда финализатор больше не нужен
                if (disposing == true)
                {
                    // No resources are held, so disposing only sets the flag and stops the
                    // finaliser; calls after the first do nothing.
                    System.GC.SuppressFinalize(this);
                }
               Disposed = true;
            }
        }
        
    }   // End Class 
