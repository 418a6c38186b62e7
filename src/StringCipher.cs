/// <summary>
/// Encrypts ASCII text with Rijndael under a process-wide key and IV held in static fields and
/// returns Base64, and Decrypt reverses that; separately, it shifts each character code by 333 and
/// back. Encrypt creates a random 256-bit key and IV on first use if none was set. Decrypt
/// therefore works only after Encrypt has run in the process, or after SetKey and SetIv have
/// supplied the values used to encrypt. Each call builds its own RijndaelManaged and passes it
/// clones of the shared arrays.
/// </summary>
public sealed class StringCipher
{
  private StringCipher()
  {
  }

  /// <summary>
  /// Shared by every call in the process; null until set or generated by Encrypt.
  /// </summary>
  private static byte[] key = (byte[]) null;
  private static byte[] iv = (byte[]) null;

  public static byte[] GetKey()
  {
    byte[] numArray = StringCipher.key;
    return numArray;
  }

  public static void SetKey(byte[] value) => StringCipher.key = value;

  public static byte[] GetIv()
  {
    byte[] numArray = StringCipher.iv;
    return numArray;
  }

  public static void SetIv(byte[] value) => StringCipher.iv = value;

  /// <summary>
  /// Generates a 256-bit key only when none is held, so later calls reuse it; a key given through
  /// SetKey is left as is.
  /// </summary>
  private static void EnsureKey(System.Security.Cryptography.RijndaelManaged algorithm)
  {
    if (StringCipher.key != null)
      return;
    algorithm.KeySize = 256;
    algorithm.GenerateKey();
    StringCipher.key = algorithm.Key;
  }

  /// <summary>
  /// The IV is generated at the algorithm's default 128-bit block size, 16 bytes.
  /// </summary>
  private static void EnsureIv(System.Security.Cryptography.RijndaelManaged algorithm)
  {
    if (StringCipher.iv != null)
      return;
    algorithm.GenerateIV();
    StringCipher.iv = algorithm.IV;
  }

  public static string Encrypt(string text)
  {
    // ASCII encoding turns each non-ASCII character into a question mark, so such text does not
    // survive a round trip.
    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);
    byte[] buffer = new byte[0];
    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(bytes.Length))
    {
      using (System.Security.Cryptography.RijndaelManaged rijndaelManaged = new System.Security.Cryptography.RijndaelManaged())
      {
        StringCipher.EnsureKey(rijndaelManaged);
        StringCipher.EnsureIv(rijndaelManaged);
        if (StringCipher.key == null || StringCipher.iv == null)
          throw new System.NullReferenceException(ResourceStrings.kzw(824992294));
        using (System.Security.Cryptography.ICryptoTransform encryptor = rijndaelManaged.CreateEncryptor((byte[]) StringCipher.key.Clone(), (byte[]) StringCipher.iv.Clone()))
        {
          using (System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream((System.IO.Stream) memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
          {
            cryptoStream.Write(bytes, 0, bytes.Length);
            // FlushFinalBlock pads and writes the last block before the buffer is read; 5 ASCII
            // bytes become one 16-byte block, 24 Base64 characters.
            cryptoStream.FlushFinalBlock();
            buffer = memoryStream.ToArray();
          }
        }
      }
    }
    string base64String = System.Convert.ToBase64String(buffer);
    return base64String;
  }

  public static string Decrypt(string text)
  {
    byte[] inputBuffer = System.Convert.FromBase64String(text);
    // Padded ciphertext is never shorter than its plaintext, so a buffer of the input's length
    // holds the result; count records how many bytes were decrypted.
    byte[] buffer = new byte[inputBuffer.Length];
    int count = 0;
    using (System.Security.Cryptography.RijndaelManaged rijndaelManaged = new System.Security.Cryptography.RijndaelManaged())
    {
      using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(inputBuffer))
      {
        // Unlike Encrypt, no key or IV is generated here, so decrypting before one exists throws.
        if (StringCipher.key == null || StringCipher.iv == null)
          throw new System.NullReferenceException(ResourceStrings.kzw(824992294));
        using (System.Security.Cryptography.ICryptoTransform decryptor = rijndaelManaged.CreateDecryptor((byte[]) StringCipher.key.Clone(), (byte[]) StringCipher.iv.Clone()))
        {
          using (System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream((System.IO.Stream) memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
            count = cryptoStream.Read(buffer, 0, buffer.Length);
        }
      }
    }
    string str = System.Text.Encoding.ASCII.GetString(buffer, 0, count);
    return str;
  }

  /// <summary>
  /// Adds 333 to each UTF-16 code, e.g. 'A' (65) becomes the character with code 398.
  /// </summary>
  public static string EncodeChars(string text)
  {
    string empty = string.Empty;
    for (int index = 0; index <= text.Length - 1; ++index)
      empty += System.Convert.ToChar(System.Convert.ToInt32(text[index]) + 333);
    return empty;
  }

  /// <summary>
  /// Subtracts 333 from each code; a result of zero or below is replaced by a resource string
  /// instead of a character. Any exception ends the loop, and the text decoded so far is returned.
  /// </summary>
  public static string DecodeChars(string text)
  {
    string empty = string.Empty;
    try
    {
      for (int index = 0; index <= text.Length - 1; ++index)
      {
        int int32 = System.Convert.ToInt32(text[index]) - 333;
        if (int32 > 0)
          empty += System.Convert.ToChar(int32);
        else
          empty += ResourceStrings.kzw(825005867);
      }
    }
    catch (System.Exception)
    {
    }
    return empty;
  }
}
