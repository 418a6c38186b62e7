/*
 * Rebuilds a hierarchy, stored as ordered rows that each carry a level, into path strings, maps
 * those paths to row ids and back, and searches WinForms tree nodes. BuildPathChain turns the rows
 * for one table and owner into one line per row, LookupIdByPath reads an id back from those lines,
 * and ResolveFullName walks the rows backwards from one id to compose its path. The search methods
 * walk TreeNode collections depth first and return the first match through a ref parameter that
 * must start as null. The remaining helpers measure depth, prune children, climb to the root and
 * add nodes with images.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Security.Cryptography;

public sealed class TreeNodeSearchHelper
    {
        public TreeNodeSearchHelper()
        {
        }

        /// <summary>
        /// Reads the rows of tableName for ownerId in query order and emits one line per row
        /// holding its full path, followed by a separator and the id when withIds is set. Rows must
        /// arrive depth first, with each row's level counting its ancestors, because each path is
        /// rebuilt from the previous row's path and previousLevel. A null column keeps the prior
        /// row's value, since id, name and level are not reset between rows.
        /// </summary>
        public static string BuildPathChain(int ownerId, string tableName, bool withIds)
        {                       
            string result = string.Empty;
            int previousLevel = 0;
            int id = 0;
            int level = 0;
            string name = string.Empty;                        
            LineFile lines = new LineFile();   
         
            string path = string.Empty;
    
            SQLiteCommand command = new SQLiteCommand(); command.Connection = DatabaseInitializer.ConnectionHolder.Connection;
            SQLiteCommand query = command;
            // tableName and ownerId are concatenated directly into the SQL text, so tableName must
            // be a valid table identifier.
            query.CommandText = ResourceStrings.kzw(824986344) + tableName + ResourceStrings.kzw(825029612) + ownerId.ToString() + ResourceStrings.kzw(825023714);
                  

            SQLiteDataReader reader = command.ExecuteReader();

            if (reader.HasRows) while (reader.Read()) {

                if (reader[ResourceStrings.kzw(825008235)] != DBNull.Value) //ID
                    id = Convert.ToInt32(reader[ResourceStrings.kzw(825008235)]);

                if (reader[ResourceStrings.kzw(825023688)] != DBNull.Value)
                    name = reader[ResourceStrings.kzw(825023688)].ToString();

                if (reader[ResourceStrings.kzw(825023704)] != DBNull.Value)
                    level = Convert.ToInt32(reader[ResourceStrings.kzw(825023704)]);

                // A level-0 row starts a new root and discards the previous path entirely.
                if (level == 0) {

                    path = name;
                    lines.Lines.Add(path + (withIds ? ResourceStrings.kzw(825020962) + id.ToString() : string.Empty));
                }
                else if (level == previousLevel)
                {
                    // A row at the same level as the previous one is a sibling, so the last
                    // segment is dropped before this name is appended.
                    path = GetParentPath(path, 1);
                    if (path != string.Empty) path += ResourceStrings.kzw(825006963);
                    path += name;
                    lines.Lines.Add(path + (withIds ? ResourceStrings.kzw(825020962) + id.ToString() : string.Empty));
                }
                else
                {
                    // Each pass drops one segment, so a row at level L following one at level P
                    // drops P - L + 1 segments. For example, after a four-segment path at levels 0
                    // to 3, a level-1 row drops three segments and appends its name to the one
                    // left. When the row is deeper than the previous one, the loop does not run
                    // and the name is appended as a child.
                    while (level <= previousLevel)
                    {
                        path = GetParentPath(path, 1);
                        previousLevel = previousLevel - 1; 
                    }
                    if (path != string.Empty) path += ResourceStrings.kzw(825006963);
                    path += name;
                    lines.Lines.Add(path + (withIds ? ResourceStrings.kzw(825020962) + id.ToString() : string.Empty));
                }
            
                // The next row's branch depends on this value, so it must always hold the level of
                // the row just emitted.
                previousLevel = level;

            }

            // The text is taken before lines is disposed, then the reader and command are
            // released; the shared connection from DatabaseInitializer.ConnectionHolder is not
            // closed here.
            result = lines.ToString();
            lines.Dispose();        
            reader.Close();
            command.Dispose();
            return result;            
        }

        /// <summary>
        /// Splits fullPath on backslashes, keeps all but the last levels segments and rejoins them
        /// with the separator string. For three segments and levels 1, the first two are kept. When
        /// levels is at least the segment count, including an empty fullPath with levels 1, the
        /// result is empty.
        /// </summary>
        public static string GetParentPath(string fullPath, int levels)
        {
            string result = string.Empty;

            string path = fullPath;

            string[] parts;

            parts = path.Split('\\');

            int count = parts.Length - levels;

            if (count > 0)
                for (int index = 0; index <= count - 1; index++)
                {
                    // The separator is added only once result is non-empty, so the joined path
                    // never starts with one.
                    result = result + (result != string.Empty ? ResourceStrings.kzw(825006963) : string.Empty) + parts[index];
                }

            return result;
        }

        /// <summary>
        /// Builds the id-tagged chain for tableName and ownerId and looks up fullPath in it with
        /// LineFile.GetValue. The result is -1 unless TextHelper.hdd accepts the value found.
        /// </summary>
        public static int LookupIdByPath(int ownerId, string tableName, string fullPath)
        {
            int result = -1;
            LineFile lines = new LineFile();
            lines.SetLines(BuildPathChain(ownerId, tableName, true));
            string value = lines.GetValue(fullPath);
            if (TextHelper.hdd(value)) result = Convert.ToInt32(value);
            lines.Dispose();

            return result;
        }

        /// <summary>
        /// Positions the table with MoveTo(id), then walks backwards, prepending each earlier row
        /// whose level is below the last one used, and stops at a level-0 row. For rows A(0), B(1),
        /// C(2), D(1), E(2), starting at E prepends D, skips C and B, then prepends A, giving A, D
        /// and E joined by the separator. An id of -1 returns an empty string without opening the
        /// table.
        /// </summary>
        public static string ResolveFullName(int ownerId, string tableName, int id)
        {           
            string result = string.Empty;
            int level = 0;
    
            if (id != -1)
            {
                DatabaseInitializer.SqliteTable table = new DatabaseInitializer.SqliteTable();                        
                table.Statements.Lines.Add(ResourceStrings.kzw(824986155) + tableName + ResourceStrings.kzw(825029612) + ownerId.ToString() + ResourceStrings.kzw(825023714));
                table.Open();
                table.MoveTo(id);

                result = table.GetValue(ResourceStrings.kzw(825023688)).ToString();
                level = Convert.ToInt32(table.GetValue(ResourceStrings.kzw(825023704)));

                // A root row skips the walk and returns only its own name.
                if (level > 0)
                    while (Convert.ToInt32(table.GetValue(ResourceStrings.kzw(825023704))) != 0)
                    {
                        table.MovePrevious();
                                    
                        // Rows at the same or a deeper level are siblings or their descendants, so
                        // they are passed over.
                        if (Convert.ToInt32(table.GetValue(ResourceStrings.kzw(825023704))) < level)
                        {
                            result = table.GetValue(ResourceStrings.kzw(825023688)).ToString() + ResourceStrings.kzw(825006963) + result;
                            level = Convert.ToInt32(table.GetValue(ResourceStrings.kzw(825023704)));
                        }
                    }

                table.Close();
                table.Dispose();
            }
            return result;
        }
        /// <summary>
        /// Depth-first search comparing each node's FullPath; the match comes back only through
        /// found, and the returned value stays null.
        /// </summary>
        public static TreeNode FindNodeByFullPath(TreeNode parent, string fullPath, ref TreeNode found)
        {
            TreeNode result = null;

            foreach (TreeNode child in parent.Nodes)
            {
                if (child.FullPath == fullPath)
                {
                    found = child;
                    break;
                }
                else if (child.Nodes != null)
                {
                    FindNodeByFullPath(child, fullPath, ref found);
                }
            }
            return result;
        }

        /// <summary>
        /// Roots are compared directly, and a matching root ends the loop; otherwise each root with
        /// children has its subtree searched by FindNodeByFullPath. fullPath must use the tree's
        /// own path separator, because FullPath is built with it.
        /// </summary>
        public static TreeNode FindTopNodeByFullPath(TreeView tree, string fullPath)
        {
            TreeNode found = null;
            for (int index = 0; index <= tree.Nodes.Count - 1; index++)
            {
                if (tree.Nodes[index].FullPath != fullPath)
                {
                    if (tree.Nodes[index].Nodes.Count > 0)
                        FindNodeByFullPath(tree.Nodes[index], fullPath, ref found);
                }
                else
                {
                    found = tree.Nodes[index];
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// An empty tag matches any tag, and a false recursive limits the search to direct
        /// children.
        /// </summary>
        public static TreeNode FindNodeByNameAndTag(TreeNode parent, string name, string tag, bool recursive)
        {
            TreeNode found = null;           
            SearchNodesByNameAndTag(parent, name, tag, ref found, recursive);
            return found;       
        }
        public static TreeNode FindNodeByName(TreeNode parent, string name, bool recursive)
        {
            TreeNode found = null;
            SearchNodesByNameAndTag(parent, name, string.Empty, ref found,  recursive);
            return found;
        }

        public static void SearchNodeByName(TreeNode parent, string name, ref TreeNode found) {              
            SearchNodesByNameAndTag(parent, name, string.Empty, ref found, true);        
        }
        /// <summary>
        /// Depth-first search over parent's children, matching Name and, unless tag is empty, the
        /// Tag's text; a null Tag compares as an empty string. found must be null on entry, since a
        /// non-null value stops the loop before any node is checked, and once set it halts each
        /// pending level.
        /// </summary>
        public static void SearchNodesByNameAndTag(TreeNode parent, string name, string tag, ref TreeNode found, bool recursive)
        {            
            foreach (TreeNode child in parent.Nodes)
            {
                if (found != null) break;

                string childTag;

                childTag = child.Tag != null ? child.Tag.ToString() : string.Empty;

                if ((child.Name == name) && ((tag == string.Empty) || (tag == childTag)))
                {
                    found = child;
                }

                if (recursive)
                {
                    if ((child.Nodes != null) && (found == null))
                        SearchNodesByNameAndTag(child, name, tag, ref found, recursive);
                }
            }
               
        }

        /// <summary>
        /// Roots are matched by Name alone, and a root is searched into only when recursive is true
        /// and it has children. The first match from any subtree ends the loop.
        /// </summary>
        public static TreeNode FindNodeByNameInTree(TreeView tree, string name, bool recursive)
        {
            TreeNode found = null;

            for (int index = 0; index <= tree.Nodes.Count - 1; index++)
            {
                if (tree.Nodes[index].Name != name)
                {
                    if ((tree.Nodes[index].Nodes.Count > 0) && (recursive))
                    {
                        SearchNodesByNameAndTag(tree.Nodes[index], name, string.Empty, ref found,  recursive);

                        if (found != null) break;
                    }
                }
                else
                {
                    found = tree.Nodes[index];
                    break;
                }
            }

            return found;
        }
        /// <summary>
        /// Searches parent's descendants at every depth for the first node whose Tag text equals
        /// tag.
        /// </summary>
        public static TreeNode FindNodeByTag(TreeNode parent, string tag, bool recursive) {
            TreeNode found = null;
            SearchNodesByTag(parent, tag, ref found, true);
            return found; 
        } 

        public static void SearchNodeByTag(TreeNode parent, string tag, ref TreeNode found) {               
            SearchNodesByTag(parent, tag, ref found, true);
        }
    
        /// <summary>
        /// Unlike SearchNodesByNameAndTag, an empty tag is not a wildcard here, and a node with a
        /// null Tag never matches; found must be null on entry.
        /// </summary>
        public static void SearchNodesByTag(TreeNode parent, string tag, ref TreeNode found, bool recursive)
        {           
            foreach (TreeNode child in parent.Nodes)
            {
                if (found != null)
                    break;

                if (child.Tag != null)
                {
                    if (child.Tag.ToString() == tag)
                    {
                        found = child;
                    }
                }

                if (recursive)
                {
                    if ((child.Nodes != null) && (found == null)) SearchNodesByTag(child, tag, ref found, recursive);  
                }
            }            
        }

        /// <summary>
        /// A root whose Tag text equals tag is returned at once, while other roots with children
        /// are searched only when recursive is true; null entries are skipped.
        /// </summary>
        public static TreeNode FindNodeByTagInTree(TreeView tree, string tag, bool recursive)
        {
            TreeNode found = null;

            for (int index = 0; index <= tree.Nodes.Count - 1; index++)
            {
                if (tree.Nodes[index] != null)
                {
                    if ((tree.Nodes[index].Tag == null) || (tree.Nodes[index].Tag.ToString() != tag))
                    {
                        if ((tree.Nodes[index].Nodes.Count > 0) && (recursive))
                        {
                            SearchNodesByTag(tree.Nodes[index], tag, ref found, recursive);

                            if (found != null) break;
                        }
                    }
                    else
                    {
                        found = tree.Nodes[index];
                        break;
                    }
                }
            }
            return found;
        }
        
        /// <summary>
        /// Searches the subtree at every depth for the first node matching both name and the Tag
        /// text.
        /// </summary>
        public static TreeNode FindNodeByTagAndName(TreeNode parent, string name, string tag, bool recursive) {
            TreeNode found = null;           
            SearchNodesByTagAndName(parent, name, tag, ref found, true);
            return found;
        
        } 

        public static void SearchNodeByTagAndName(TreeNode parent, string name, string tag, ref TreeNode found) {
            SearchNodesByTagAndName(parent, name, tag, ref found, true);
        
        }

        /// <summary>
        /// A match needs a non-null Tag whose text equals tag and a Name equal to name; found must
        /// be null on entry and stops the search once set.
        /// </summary>
        public static void SearchNodesByTagAndName(TreeNode parent, string name, string tag, ref TreeNode found, bool recursive)
        {
            foreach (TreeNode child in parent.Nodes)
            {
                if (found != null)
                    break;
                
                if (child.Tag != null)
                {
                    if (child.Tag.ToString() == tag)
                    {
                        if (child.Name == name)
                        {
                            found = child;
                        }
                    }
                }

                if (recursive)
                {
                    if ((child.Nodes != null) && (found == null)) SearchNodesByTagAndName(child, name, tag, ref found,  recursive);
                }
            }
        }

        /// <summary>
        /// A root is returned only when its Tag is non-null and both its Tag text and Name match;
        /// otherwise its subtree is searched when recursive is true.
        /// </summary>
        public static TreeNode FindNodeByNameAndTagInTree(TreeView tree, string name, string tag, bool recursive)
        {
            TreeNode found = null;

            for (int index = 0; index <= tree.Nodes.Count - 1; index++)
            {
                if (tree.Nodes[index] != null)
                {
                    if ((tree.Nodes[index].Tag == null) || (tree.Nodes[index].Tag.ToString() != tag) || (tree.Nodes[index].Name != name))
                    {
                        if ((tree.Nodes[index].Nodes.Count > 0) && (recursive))
                        {
                            SearchNodesByTagAndName(tree.Nodes[index], name, tag, ref found, recursive);

                            if (found != null) break;
                        }
                    }  
                    else
                    {
                        found = tree.Nodes[index];
                        break;
                    }
                }     
            }

            return found;
        }      

        /// <summary>
        /// Reports whether target is among parent's descendants, compared by reference.
        /// </summary>
        public static bool ContainsNode(TreeNode parent, TreeNode target, bool recursive)
        {
            bool result = false;

            foreach (TreeNode child in parent.Nodes)
            {
                if (result) break;

                // A node with a null Tag is never counted as a match, even when it is target,
                // although its children are still searched.
                if (child.Tag != null)
                {
                    if (child == target)
                    {
                        result = true;
                    }
                }
                
                if (recursive)
                {
                    if ((child.Nodes != null) && (!result)) result = ContainsNode(child, target, recursive);  
                }
            }

            return result;
        }
       
        /// <summary>
        /// Counts how many times a new, deeper Level appears during a depth-first walk, while level
        /// holds the deepest Level seen so far; results come only through the ref parameters, and
        /// the returned node stays null. Starting from depth 0 and level 0 under a root whose
        /// descendants reach Levels 1 and 2, depth ends at 2 and level at 2.
        /// </summary>
        public static TreeNode MeasureNodeDepth(TreeNode parent,  ref int depth, ref int level)
        {
            TreeNode result = null;
            

            foreach (TreeNode child in parent.Nodes)
            {
                if (child.Level > level)
                {
                    depth = depth + 1;
                    level = child.Level;
                }

                if (child.Nodes != null)
                    MeasureNodeDepth(child, ref depth, ref level);
            }           
            
            return result;
        }

        public static void RemoveChildNodes(TreeNode parent)
        {
            // Walking from the last index down keeps the indices of unvisited nodes valid as each
            // child is removed.
            for (int index = parent.Nodes.Count - 1; index >= 0; index--)
            {
                TreeNode child = parent.Nodes[index];
                if (child.Nodes != null)
                    child.Remove();           
            }
        }

        /// <summary>
        /// Climbs Parent links until it reaches a node whose Level is 0.
        /// </summary>
        public static TreeNode GetRootNode(TreeNode node)
        {
            TreeNode current = node;

            while (!(current.Level == 0))
            {
                current = current.Parent;
            }

            return current;
        }

        /// <summary>
        /// Appends image to imageList on every call, even when that image is already present. The
        /// new node uses the last index as both its image and its selected image.
        /// </summary>
        public static TreeNode AddNodeWithImage(TreeNodeCollection nodes, string key, string text, string tag, ImageList imageList, System.Drawing.Image image)
        {  
           imageList.Images.Add(image);
           
           TreeNode node = nodes.Add(key, text, imageList.Images.Count - 1, imageList.Images.Count - 1); node.Tag = tag;

           return node;
        }
    }
