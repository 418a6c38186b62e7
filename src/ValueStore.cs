/*
 * Typed key-value storage in SQLite tables addressed by owner id, item name and key name. Names
 * are first interned to integer ids by GetIdByName and GetIdByNameAndType. The value row matching
 * the item id, key id and owner id is then found, or created, in the table for that value kind.
 * Each getter creates a missing row holding its default, so later reads return what is stored, and
 * each setter creates or updates that row. One access can therefore insert up to three rows.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

/// <summary>
/// Summary description for ValueStore.
/// </summary>
public sealed class ValueStore
{
    /// <summary>
    /// Stored as its integer code through Convert.ToInt32, so Integer is 0 and Binary is 6.
    /// Reordering members changes the codes and stops existing key rows from matching.
    /// </summary>
    public enum ValueType { Integer, Float, String, Memo, DateTime, Boolean, Binary }

    public ValueStore() { }

    /// <summary>
    /// Returns the id for a name, creating one when absent. The same name gives the same id after
    /// the first call.
    /// </summary>
    public static int GetIdByName(string e) {
        // The name is passed through TextHelper.EscapeQuotes before being joined into the
        // condition. The same escaping is used when the row is filled, so the lookup and the
        // stored text agree.
        int i = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824999548), ResourceStrings.Get(824999495) + TextHelper.EscapeQuotes(e) + ResourceStrings.Get(824990695));

        // FindId returns -1 for no match. The id comes from GetLastInsertId, and that row is then
        // given the name so later lookups find it instead of creating another.
        if (i == -1) {
            i = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824999548));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824999548), ResourceStrings.Get(824999337) + TextHelper.EscapeQuotes(e) + ResourceStrings.Get(824990695), ResourceStrings.Get(824999354) + i);
        }

        return i;
    }

    /// <summary>
    /// Like GetIdByName, but the type code is part of the match. One key name used as Integer and
    /// as Boolean therefore gets two separate ids.
    /// </summary>
    public static int GetIdByNameAndType(string e, ValueType i) {
        int o;

        if ((o = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824999310), ResourceStrings.Get(824999317) + TextHelper.EscapeQuotes(e) + ResourceStrings.Get(824999411) + Convert.ToInt32(i))) == -1) {
            o = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824999310));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824999310), ResourceStrings.Get(824999337) + TextHelper.EscapeQuotes(e) + ResourceStrings.Get(824999212) + Convert.ToInt32(i), ResourceStrings.Get(824999354) + o);
        }

        return o;
    }

    /// <summary>
    /// Returns the integer for the owner id, item and key, or creates the row with defaultValue and
    /// reads it back. The first call with default 5 stores 5 and returns 5. Later calls ignore the
    /// default and return the stored value.
    /// </summary>
    public static int GetIntValue(int id, string itemName, string keyName, int defaultValue) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID  = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        // All three ids must match, so the same item and key under a different owner id gives a
        // separate row.
        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824999227), ResourceStrings.Get(824999168) + itemNameID.ToString() + ResourceStrings.Get(824999289) + keyNameID.ToString() + ResourceStrings.Get(824999081) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824999227));
            // The default is written in the same update that fills the ids, so the read below
            // finds it right away.
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824999227), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString() + ResourceStrings.Get(824999105) + defaultValue.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
        }

        object v;
        int value = defaultValue;
        // A NULL column keeps defaultValue. Anything else goes through Convert.ToInt32.
        if ((v = DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(824999227), ResourceStrings.Get(824999120), itemID)) != DBNull.Value) {
            value = Convert.ToInt32(v);
        }

        return value;
    }

    /// <summary>
    /// Uses the same table, match condition and key type as GetIntValue, so both reach the same
    /// row. Changing either side alone would split reads from writes.
    /// </summary>
    public static void SetIntValue(int id, string itemName, string keyName, int value) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824999227), ResourceStrings.Get(824999168) + itemNameID.ToString() + ResourceStrings.Get(824999289) + keyNameID.ToString() + ResourceStrings.Get(824999081) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824999227));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824999227), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString() + ResourceStrings.Get(824999105) + value.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
        } else {
            // An existing row is changed only in its value column, and its ids stay as they were.
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824999227), ResourceStrings.Get(824999120), itemID, value);
        }
    }

    /// <summary>
    /// Boolean values live in their own table with Boolean-typed key ids. A boolean and an integer
    /// with the same names are therefore independent.
    /// </summary>
    public static bool GetBoolValue(int id, string itemName, string keyName, bool defaultValue) {
        bool value = defaultValue;

        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Boolean);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998948), ResourceStrings.Get(824998921) + itemNameID.ToString() + ResourceStrings.Get(824999010) + keyNameID.ToString() + ResourceStrings.Get(824998994) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998948));
            // The default is stored as 0 or 1 through Convert.ToInt32.
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998948), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString() + ResourceStrings.Get(824999105) + Convert.ToInt32(defaultValue), ResourceStrings.Get(824999354) + itemID.ToString());
        }

        object v;
        if ((v = DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(824998948), ResourceStrings.Get(824999120), itemID)) != DBNull.Value) {
            // Convert.ToBoolean turns a stored nonzero number into true and 0 into false.
            value = Convert.ToBoolean(v);
        }

        return value;
    }

    public static void SetBoolValue(int id, string itemName, string keyName, bool value) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Boolean);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998948), ResourceStrings.Get(824998921) + itemNameID.ToString() + ResourceStrings.Get(824999010) + keyNameID.ToString() + ResourceStrings.Get(824998994) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998948));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998948), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString() + ResourceStrings.Get(824999105) + Convert.ToInt32(value).ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
        } else {
            // A new row gets 0 or 1 written into its insert text. An existing row gets the bool
            // passed unchanged to SetValue.
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998948), ResourceStrings.Get(824999120), itemID, value);
        }
    }

    /// <summary>
    /// String counterpart of GetIntValue with its own table and String-typed key ids.
    /// </summary>
    public static string GetStringValue(int id, string itemName, string keyName, string defaultValue) {
        string value = defaultValue;

        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.String);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998791), ResourceStrings.Get(824998893) + itemNameID.ToString() + ResourceStrings.Get(824998855) + keyNameID.ToString() + ResourceStrings.Get(824998712) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998791));
            // A null default is written as an escaped empty string, so the row is created either
            // way.
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998791), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString() + ResourceStrings.Get(824998766) + TextHelper.EscapeQuotes(defaultValue ?? String.Empty) + ResourceStrings.Get(824990695), ResourceStrings.Get(824999354) + itemID.ToString());
        }

        object v;
        if ((v = DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(824998791), ResourceStrings.Get(824999120), itemID)) != DBNull.Value) {
            value = Convert.ToString(v);
        }

        return value;
    }

    /// <summary>
    /// A new row takes the escaped value in the update text, with null written as an empty string.
    /// An existing row gets the value passed unchanged to SetValue.
    /// </summary>
    public static void SetStringValue(int id, string itemName, string keyName, string value) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.String);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998791), ResourceStrings.Get(824998893) + itemNameID.ToString() + ResourceStrings.Get(824998855) + keyNameID.ToString() + ResourceStrings.Get(824998712) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998791));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998791), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString() + ResourceStrings.Get(824998766) + TextHelper.EscapeQuotes(value ?? String.Empty) + ResourceStrings.Get(824990695), ResourceStrings.Get(824999354) + itemID.ToString());
        } else {
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998791), ResourceStrings.Get(824999120), itemID, value);
        }
    }

    /// <summary>
    /// The row is created with ids only, and the default is then written separately through
    /// SetValue. Key ids are taken with ValueType.Integer, the same as SetDateTimeValue, so both
    /// reach the same row.
    /// </summary>
    public static DateTime GetDateTimeValue(int id, string itemName, string keyName, DateTime defaultValue) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998780), ResourceStrings.Get(824998720) + itemNameID.ToString() + ResourceStrings.Get(824998584) + keyNameID.ToString() + ResourceStrings.Get(824998631) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998780));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998780), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998780), ResourceStrings.Get(824999120), itemID, defaultValue);
        }

        object v;
        DateTime value = defaultValue;
        if ((v = DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(824998780), ResourceStrings.Get(824999120), itemID)) != DBNull.Value) {
            // A non-NULL column is converted by Convert.ToDateTime.
            value = Convert.ToDateTime(v);
        }

        return value;
    }

    /// <summary>
    /// Always ends with SetValue, whether the row was just created or already existed.
    /// </summary>
    public static void SetDateTimeValue(int id, string itemName, string keyName, DateTime value) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998780), ResourceStrings.Get(824998720) + itemNameID.ToString() + ResourceStrings.Get(824998584) + keyNameID.ToString() + ResourceStrings.Get(824998631) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998780));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998780), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
        }

        DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998780), ResourceStrings.Get(824999120), itemID, value);
    }

    /// <summary>
    /// Same two-step creation as GetDateTimeValue, against the decimal table. The Integer key type
    /// matches SetDecimalValue.
    /// </summary>
    public static decimal GetDecimalValue(int id, string itemName, string keyName, decimal defaultValue) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998619), ResourceStrings.Get(824998434) + itemNameID.ToString() + ResourceStrings.Get(824998429) + keyNameID.ToString() + ResourceStrings.Get(824998479) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998619));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998619), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998619), ResourceStrings.Get(824999120), itemID, defaultValue);
        }

        object v;
        decimal value = defaultValue;
        if ((v = DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(824998619), ResourceStrings.Get(824999120), itemID)) != DBNull.Value) {
            value = Convert.ToDecimal(v);
        }

        return value;
    }

    public static void SetDecimalValue(int id, string itemName, string keyName, decimal value) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998619), ResourceStrings.Get(824998434) + itemNameID.ToString() + ResourceStrings.Get(824998429) + keyNameID.ToString() + ResourceStrings.Get(824998479) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998619));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998619), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
        }

        // Writes on both paths, so the value always lands, including for a row created a moment
        // earlier.
        DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998619), ResourceStrings.Get(824999120), itemID, value);
    }

    /// <summary>
    /// Images are stored as PNG bytes. A null default creates no row.
    /// </summary>
    public static Image GetImageValue(int id, string itemName, string keyName, Image defaultValue) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        // With a null default and no existing row, itemID stays -1 and the read below is skipped,
        // so null is returned.
        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998310), ResourceStrings.Get(824998284) + itemNameID.ToString() + ResourceStrings.Get(824998374) + keyNameID.ToString() + ResourceStrings.Get(824998359) + id.ToString())) == -1 && defaultValue != null) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998310));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998310), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998310), ResourceStrings.Get(824999120), itemID, ImageToBytes(defaultValue, ImageFormat.Png));
        }

        object v;
        Image value = defaultValue;
        // The stored value is cast to byte[]. An empty array counts as absent and gives the
        // default.
        if (itemID != -1 && (v = DatabaseInitializer.ReaderHelper.GetValue(ResourceStrings.Get(824998310), ResourceStrings.Get(824999120), itemID)) != DBNull.Value && ((byte[]) v).Length > 0) {
            // The MemoryStream stays open because Image.FromStream needs its stream for the life
            // of the image.
            value = Image.FromStream(new System.IO.MemoryStream((byte[])v));
        }

        return value;
    }

    /// <summary>
    /// Creates the row if needed, then writes PNG bytes, or null when value is null so the image is
    /// cleared.
    /// </summary>
    public static void SetImageValue(int id, string itemName, string keyName, Image value) {
        int itemID = -1;

        int itemNameID = ValueStore.GetIdByName(itemName);
        int keyNameID  = ValueStore.GetIdByNameAndType(keyName, ValueStore.ValueType.Integer);

        if ((itemID = DatabaseInitializer.SqliteExecutor.FindId(ResourceStrings.Get(824998310), ResourceStrings.Get(824998284) + itemNameID.ToString() + ResourceStrings.Get(824998374) + keyNameID.ToString() + ResourceStrings.Get(824998359) + id.ToString())) == -1) {
            itemID = DatabaseInitializer.SqliteQueries.GetLastInsertId(ResourceStrings.Get(824998310));
            DatabaseInitializer.SqliteExecutor.Update(ResourceStrings.Get(824998310), ResourceStrings.Get(824999070) + id.ToString() + ResourceStrings.Get(824999149) + itemNameID.ToString() + ResourceStrings.Get(824999161) + keyNameID.ToString(), ResourceStrings.Get(824999354) + itemID.ToString());
        }

        if (value != null) {
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998310), ResourceStrings.Get(824999120), itemID, ImageToBytes(value, ImageFormat.Png));
        } else {
            DatabaseInitializer.ReaderHelper.SetValue(ResourceStrings.Get(824998310), ResourceStrings.Get(824999120), itemID, null);
        }
    }

    /// <summary>
    /// Encodes the image in the given format into a memory buffer, and ToArray returns a copy of
    /// the written bytes.
    /// </summary>
    public static byte[] ImageToBytes(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat f) {
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        image.Save(ms, f);
        return ms.ToArray();
    }
}
