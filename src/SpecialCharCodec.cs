/*
 * Converts text between two spellings by swapping each string in a fixed list of pairs.
 * EncodeSpecialChars turns each first string into its partner, and DecodeSpecialChars turns each
 * partner back. Both methods work as one chain of String.Replace calls, and each pass runs over
 * the output of the pass before it. Text holding none of the listed strings comes back equal to
 * the input. Neither method keeps any state, so they can be called in any order and from anywhere.
 */
using System;
using System.Windows.Forms;

public static class SpecialCharCodec {
  /// <summary>
  /// Each Replace is ordinal and case-sensitive, swaps every non-overlapping match from left to
  /// right, and builds a new string for each pass. Because the passes run in sequence, a pair later
  /// in the chain also sees text written by earlier pairs. For example, if an early pair turns A
  /// into B and a later pair turns B into C, an input of A leaves as C. New pairs must be placed
  /// with this in mind. A null argument throws NullReferenceException on the first call.
  /// </summary>
  public static string EncodeSpecialChars(string txtRu) {
    // In each pair the first string is searched and its partner is written. DecodeSpecialChars
    // lists the same pairs in the same order with the two sides swapped.
    return txtRu.Replace(ResourceStrings.kzw(825066964), ResourceStrings.kzw(825094286)).Replace(ResourceStrings.kzw(825066813), ResourceStrings.kzw(825094275))
      .Replace(ResourceStrings.kzw(825066758), ResourceStrings.kzw(825094296)).Replace(ResourceStrings.kzw(825066768), ResourceStrings.kzw(825094381))
      .Replace(ResourceStrings.kzw(825066873), ResourceStrings.kzw(825094370)).Replace(ResourceStrings.kzw(825066820), ResourceStrings.kzw(825094391))
      .Replace(ResourceStrings.kzw(825066218), ResourceStrings.kzw(825094348)).Replace(ResourceStrings.kzw(825066227), ResourceStrings.kzw(825094337))
      .Replace(ResourceStrings.kzw(825066204), ResourceStrings.kzw(825094358)).Replace(ResourceStrings.kzw(825066022), ResourceStrings.kzw(825094187))
      .Replace(ResourceStrings.kzw(825065999), ResourceStrings.kzw(825094176)).Replace(ResourceStrings.kzw(825066010), ResourceStrings.kzw(825094197))
      .Replace(ResourceStrings.kzw(825066403), ResourceStrings.kzw(825094154)).Replace(ResourceStrings.kzw(825066380), ResourceStrings.kzw(825094175))
      .Replace(ResourceStrings.kzw(825066389), ResourceStrings.kzw(825094164)).Replace(ResourceStrings.kzw(825066495), ResourceStrings.kzw(825094249))
      .Replace(ResourceStrings.kzw(825066440), ResourceStrings.kzw(825094270)).Replace(ResourceStrings.kzw(825066301), ResourceStrings.kzw(825094259))
      .Replace(ResourceStrings.kzw(825065850), ResourceStrings.kzw(825094216)).Replace(ResourceStrings.kzw(825065795), ResourceStrings.kzw(825094237))
      .Replace(ResourceStrings.kzw(825065644), ResourceStrings.kzw(825094226)).Replace(ResourceStrings.kzw(825065654), ResourceStrings.kzw(825094055))
      .Replace(ResourceStrings.kzw(825065631), ResourceStrings.kzw(825094076)).Replace(ResourceStrings.kzw(825065715), ResourceStrings.kzw(825094065))
      .Replace(ResourceStrings.kzw(825066625), ResourceStrings.kzw(825094022)).Replace(ResourceStrings.kzw(825066730), ResourceStrings.kzw(825094043))
      .Replace(ResourceStrings.kzw(825066739), ResourceStrings.kzw(825094032)).Replace(ResourceStrings.kzw(825066717), ResourceStrings.kzw(825094117))
      .Replace(ResourceStrings.kzw(825066071), ResourceStrings.kzw(825094138)).Replace(ResourceStrings.kzw(825065888), ResourceStrings.kzw(825094095))
      .Replace(ResourceStrings.kzw(825065865), ResourceStrings.kzw(825094084)).Replace(ResourceStrings.kzw(825065875), ResourceStrings.kzw(825094105))
      .Replace(ResourceStrings.kzw(825066536), ResourceStrings.kzw(825093934)).Replace(ResourceStrings.kzw(825066545), ResourceStrings.kzw(825093923))
      .Replace(ResourceStrings.kzw(825093944), ResourceStrings.kzw(825093936)).Replace(ResourceStrings.kzw(825066595), ResourceStrings.kzw(825093893))
      .Replace(ResourceStrings.kzw(825065982), ResourceStrings.kzw(825093914)).Replace(ResourceStrings.kzw(825065927), ResourceStrings.kzw(825093999))
      .Replace(ResourceStrings.kzw(825065936), ResourceStrings.kzw(825093988)).Replace(ResourceStrings.kzw(825065786), ResourceStrings.kzw(825094009))
      .Replace(ResourceStrings.kzw(825066246), ResourceStrings.kzw(825093966)).Replace(ResourceStrings.kzw(825066351), ResourceStrings.kzw(825093955))
      .Replace(ResourceStrings.kzw(825066360), ResourceStrings.kzw(825093976)).Replace(ResourceStrings.kzw(825066306), ResourceStrings.kzw(825093805))
      .Replace(ResourceStrings.kzw(825065692), ResourceStrings.kzw(825093794)).Replace(ResourceStrings.kzw(825065509), ResourceStrings.kzw(825093815))
      .Replace(ResourceStrings.kzw(825065486), ResourceStrings.kzw(825093772)).Replace(ResourceStrings.kzw(825065496), ResourceStrings.kzw(825093761))
      .Replace(ResourceStrings.kzw(825065558), ResourceStrings.kzw(825093782)).Replace(ResourceStrings.kzw(825066586), ResourceStrings.kzw(825093867))
      .Replace(ResourceStrings.kzw(825065745), ResourceStrings.kzw(825093856)).Replace(ResourceStrings.kzw(825066680), ResourceStrings.kzw(825093877))
      .Replace(ResourceStrings.kzw(825066062), ResourceStrings.kzw(825093834));
  }

  /// <summary>
  /// Undoes EncodeSpecialChars by swapping the sides of every pair, but it walks the pairs in the
  /// same order as the encoder, not in reverse. Decode(Encode(s)) therefore gives back s only when
  /// no pair's output is rewritten by another pair in either chain. It also requires that s did not
  /// already hold any partner strings, since those are turned into first strings too. Example: with
  /// pairs A to B, then B to C, encoding A gives C, and decoding C gives B, not A.
  /// </summary>
  public static string DecodeSpecialChars(string txtRu) {
    // Editing one chain without the other breaks the round trip. Every pair added, removed or
    // changed here needs its mirror in EncodeSpecialChars at the same position. A null input
    // throws NullReferenceException, as it does in the encoder.
    return txtRu.Replace(ResourceStrings.kzw(825094286), ResourceStrings.kzw(825066964)).Replace(ResourceStrings.kzw(825094275), ResourceStrings.kzw(825066813))
      .Replace(ResourceStrings.kzw(825094296), ResourceStrings.kzw(825066758)).Replace(ResourceStrings.kzw(825094381), ResourceStrings.kzw(825066768))
      .Replace(ResourceStrings.kzw(825094370), ResourceStrings.kzw(825066873)).Replace(ResourceStrings.kzw(825094391), ResourceStrings.kzw(825066820))
      .Replace(ResourceStrings.kzw(825094348), ResourceStrings.kzw(825066218)).Replace(ResourceStrings.kzw(825094337), ResourceStrings.kzw(825066227))
      .Replace(ResourceStrings.kzw(825094358), ResourceStrings.kzw(825066204)).Replace(ResourceStrings.kzw(825094187), ResourceStrings.kzw(825066022))
      .Replace(ResourceStrings.kzw(825094176), ResourceStrings.kzw(825065999)).Replace(ResourceStrings.kzw(825094197), ResourceStrings.kzw(825066010))
      .Replace(ResourceStrings.kzw(825094154), ResourceStrings.kzw(825066403)).Replace(ResourceStrings.kzw(825094175), ResourceStrings.kzw(825066380))
      .Replace(ResourceStrings.kzw(825094164), ResourceStrings.kzw(825066389)).Replace(ResourceStrings.kzw(825094249), ResourceStrings.kzw(825066495))
      .Replace(ResourceStrings.kzw(825094270), ResourceStrings.kzw(825066440)).Replace(ResourceStrings.kzw(825094259), ResourceStrings.kzw(825066301))
      .Replace(ResourceStrings.kzw(825094216), ResourceStrings.kzw(825065850)).Replace(ResourceStrings.kzw(825094237), ResourceStrings.kzw(825065795))
      .Replace(ResourceStrings.kzw(825094226), ResourceStrings.kzw(825065644)).Replace(ResourceStrings.kzw(825094055), ResourceStrings.kzw(825065654))
      .Replace(ResourceStrings.kzw(825094076), ResourceStrings.kzw(825065631)).Replace(ResourceStrings.kzw(825094065), ResourceStrings.kzw(825065715))
      .Replace(ResourceStrings.kzw(825094022), ResourceStrings.kzw(825066625)).Replace(ResourceStrings.kzw(825094043), ResourceStrings.kzw(825066730))
      .Replace(ResourceStrings.kzw(825094032), ResourceStrings.kzw(825066739)).Replace(ResourceStrings.kzw(825094117), ResourceStrings.kzw(825066717))
      .Replace(ResourceStrings.kzw(825094138), ResourceStrings.kzw(825066071)).Replace(ResourceStrings.kzw(825094095), ResourceStrings.kzw(825065888))
      .Replace(ResourceStrings.kzw(825094084), ResourceStrings.kzw(825065865)).Replace(ResourceStrings.kzw(825094105), ResourceStrings.kzw(825065875))
      .Replace(ResourceStrings.kzw(825093934), ResourceStrings.kzw(825066536)).Replace(ResourceStrings.kzw(825093923), ResourceStrings.kzw(825066545))
      .Replace(ResourceStrings.kzw(825093936), ResourceStrings.kzw(825093944)).Replace(ResourceStrings.kzw(825093893), ResourceStrings.kzw(825066595))
      .Replace(ResourceStrings.kzw(825093914), ResourceStrings.kzw(825065982)).Replace(ResourceStrings.kzw(825093999), ResourceStrings.kzw(825065927))
      .Replace(ResourceStrings.kzw(825093988), ResourceStrings.kzw(825065936)).Replace(ResourceStrings.kzw(825094009), ResourceStrings.kzw(825065786))
      .Replace(ResourceStrings.kzw(825093966), ResourceStrings.kzw(825066246)).Replace(ResourceStrings.kzw(825093955), ResourceStrings.kzw(825066351))
      .Replace(ResourceStrings.kzw(825093976), ResourceStrings.kzw(825066360)).Replace(ResourceStrings.kzw(825093805), ResourceStrings.kzw(825066306))
      .Replace(ResourceStrings.kzw(825093794), ResourceStrings.kzw(825065692)).Replace(ResourceStrings.kzw(825093815), ResourceStrings.kzw(825065509))
      .Replace(ResourceStrings.kzw(825093772), ResourceStrings.kzw(825065486)).Replace(ResourceStrings.kzw(825093761), ResourceStrings.kzw(825065496))
      .Replace(ResourceStrings.kzw(825093782), ResourceStrings.kzw(825065558)).Replace(ResourceStrings.kzw(825093867), ResourceStrings.kzw(825066586))
      .Replace(ResourceStrings.kzw(825093856), ResourceStrings.kzw(825065745)).Replace(ResourceStrings.kzw(825093877), ResourceStrings.kzw(825066680))
      .Replace(ResourceStrings.kzw(825093834), ResourceStrings.kzw(825066062));
  }
}
