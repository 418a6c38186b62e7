using System;
using System.Text;

public sealed class ReportFormatter
{
    /// <summary>
    /// Both are static fields, read once when the type is initialised and writable by any caller.
    /// </summary>
    public static string HeaderMarkup = ResourceStrings.GetString(825067713);
    public static string FooterMarkup = ResourceStrings.GetString(825067731);

    public static string EscapeText(string text) {
        // The replacements run left to right, and each one acts on the output of the previous, so
        // a later pattern can match text that an earlier one produced; reordering them can change
        // the result. String.Replace throws on an empty old value, so none of the pattern keys may
        // resolve to an empty string. A null text throws.
        return text.Replace(ResourceStrings.GetString(825067557), ResourceStrings.GetString(825067915)).Replace(ResourceStrings.GetString(825067571), ResourceStrings.GetString(825067530)).Replace(ResourceStrings.GetString(825067549), ResourceStrings.GetString(825067540)).Replace(ResourceStrings.GetString(825067622), ResourceStrings.GetString(825067645)).Replace(ResourceStrings.GetString(825067632), ResourceStrings.GetString(825067592)).Replace(ResourceStrings.GetString(825067610), ResourceStrings.GetString(825067602)).Replace(ResourceStrings.GetString(825067429), ResourceStrings.GetString(825067453)).Replace(ResourceStrings.GetString(825067407), ResourceStrings.GetString(825067399)).Replace(ResourceStrings.GetString(825067416), ResourceStrings.GetString(825067408)).Replace(ResourceStrings.GetString(825067492), ResourceStrings.GetString(825067516)).Replace(ResourceStrings.GetString(825067469), ResourceStrings.GetString(825067461)).Replace(ResourceStrings.GetString(825067480), ResourceStrings.GetString(825067472)).Replace(ResourceStrings.GetString(825067300), ResourceStrings.GetString(825067324)).Replace(ResourceStrings.GetString(825067279), ResourceStrings.GetString(825067271)).Replace(ResourceStrings.GetString(825067290), ResourceStrings.GetString(825067282)).Replace(ResourceStrings.GetString(825067364), ResourceStrings.GetString(825067388)).Replace(ResourceStrings.GetString(825067376), ResourceStrings.GetString(825067336)).Replace(ResourceStrings.GetString(825067356), ResourceStrings.GetString(825067348)).Replace(ResourceStrings.GetString(825067176), ResourceStrings.GetString(825067168)).Replace(ResourceStrings.GetString(825067187), ResourceStrings.GetString(825067147)).Replace(ResourceStrings.GetString(825067167), ResourceStrings.GetString(825067159)).Replace(ResourceStrings.GetString(825067240), ResourceStrings.GetString(825067232)).Replace(ResourceStrings.GetString(825067251), ResourceStrings.GetString(825067211)).Replace(ResourceStrings.GetString(825067230), ResourceStrings.GetString(825067222)).Replace(ResourceStrings.GetString(825067048), ResourceStrings.GetString(825067040)).Replace(ResourceStrings.GetString(825067058), ResourceStrings.GetString(825067018)).Replace(ResourceStrings.GetString(825067037), ResourceStrings.GetString(825067029)).Replace(ResourceStrings.GetString(825067110), ResourceStrings.GetString(825067134)).Replace(ResourceStrings.GetString(825067120), ResourceStrings.GetString(825067080)).Replace(ResourceStrings.GetString(825067099), ResourceStrings.GetString(825067091)).Replace(ResourceStrings.GetString(825066918), ResourceStrings.GetString(825066942)).Replace(ResourceStrings.GetString(825066928), ResourceStrings.GetString(825066888)).Replace(ResourceStrings.GetString(825066905), ResourceStrings.GetString(825066897)).Replace(ResourceStrings.GetString(825066978), ResourceStrings.GetString(825067002)).Replace(ResourceStrings.GetString(825066955), ResourceStrings.GetString(825066947)).Replace(ResourceStrings.GetString(825066964), ResourceStrings.GetString(825066796)).Replace(ResourceStrings.GetString(825066813), ResourceStrings.GetString(825066805)).Replace(ResourceStrings.GetString(825066758), ResourceStrings.GetString(825066782)).Replace(ResourceStrings.GetString(825066768), ResourceStrings.GetString(825066856)).Replace(ResourceStrings.GetString(825066873), ResourceStrings.GetString(825066865)).Replace(ResourceStrings.GetString(825066820), ResourceStrings.GetString(825066844)).Replace(ResourceStrings.GetString(825066670), ResourceStrings.GetString(825066662)).Replace(ResourceStrings.GetString(825066680), ResourceStrings.GetString(825066672)).Replace(ResourceStrings.GetString(825066625), ResourceStrings.GetString(825066649)).Replace(ResourceStrings.GetString(825066730), ResourceStrings.GetString(825066722)).Replace(ResourceStrings.GetString(825066739), ResourceStrings.GetString(825066699)).Replace(ResourceStrings.GetString(825066717), ResourceStrings.GetString(825066709)).Replace(ResourceStrings.GetString(825066536), ResourceStrings.GetString(825066528)).Replace(ResourceStrings.GetString(825066545), ResourceStrings.GetString(825066505)).Replace(ResourceStrings.GetString(825066522), ResourceStrings.GetString(825066513)).Replace(ResourceStrings.GetString(825066595), ResourceStrings.GetString(825066619)).Replace(ResourceStrings.GetString(825066574), ResourceStrings.GetString(825066566)).Replace(ResourceStrings.GetString(825066586), ResourceStrings.GetString(825066578)).Replace(ResourceStrings.GetString(825066403), ResourceStrings.GetString(825066427)).Replace(ResourceStrings.GetString(825066380), ResourceStrings.GetString(825066372)).Replace(ResourceStrings.GetString(825066389), ResourceStrings.GetString(825066477)).Replace(ResourceStrings.GetString(825066495), ResourceStrings.GetString(825066487)).Replace(ResourceStrings.GetString(825066440), ResourceStrings.GetString(825066432)).Replace(ResourceStrings.GetString(825066451), ResourceStrings.GetString(825066283)).Replace(ResourceStrings.GetString(825066301), ResourceStrings.GetString(825066293)).Replace(ResourceStrings.GetString(825066246), ResourceStrings.GetString(825066270)).Replace(ResourceStrings.GetString(825066351), ResourceStrings.GetString(825066343)).Replace(ResourceStrings.GetString(825066360), ResourceStrings.GetString(825066352)).Replace(ResourceStrings.GetString(825066306), ResourceStrings.GetString(825066330)).Replace(ResourceStrings.GetString(825066157), ResourceStrings.GetString(825066149)).Replace(ResourceStrings.GetString(825066166), ResourceStrings.GetString(825066126)).Replace(ResourceStrings.GetString(825066112), ResourceStrings.GetString(825066136)).Replace(ResourceStrings.GetString(825066218), ResourceStrings.GetString(825066210)).Replace(ResourceStrings.GetString(825066227), ResourceStrings.GetString(825066187)).Replace(ResourceStrings.GetString(825066204), ResourceStrings.GetString(825066196)).Replace(ResourceStrings.GetString(825066022), ResourceStrings.GetString(825066046)).Replace(ResourceStrings.GetString(825065999), ResourceStrings.GetString(825065991)).Replace(ResourceStrings.GetString(825066010), ResourceStrings.GetString(825066002)).Replace(ResourceStrings.GetString(825066084), ResourceStrings.GetString(825066108)).Replace(ResourceStrings.GetString(825066062), ResourceStrings.GetString(825066054)).Replace(ResourceStrings.GetString(825066071), ResourceStrings.GetString(825065903)).Replace(ResourceStrings.GetString(825065888), ResourceStrings.GetString(825065912)).Replace(ResourceStrings.GetString(825065865), ResourceStrings.GetString(825065857)).Replace(ResourceStrings.GetString(825065875), ResourceStrings.GetString(825065963)).Replace(ResourceStrings.GetString(825065982), ResourceStrings.GetString(825065974)).Replace(ResourceStrings.GetString(825065927), ResourceStrings.GetString(825065951)).Replace(ResourceStrings.GetString(825065936), ResourceStrings.GetString(825065768)).Replace(ResourceStrings.GetString(825065786), ResourceStrings.GetString(825065778)).Replace(ResourceStrings.GetString(825065733), ResourceStrings.GetString(825065757)).Replace(ResourceStrings.GetString(825065745), ResourceStrings.GetString(825065833)).Replace(ResourceStrings.GetString(825065850), ResourceStrings.GetString(825065842)).Replace(ResourceStrings.GetString(825065795), ResourceStrings.GetString(825065819)).Replace(ResourceStrings.GetString(825065644), ResourceStrings.GetString(825065636)).Replace(ResourceStrings.GetString(825065654), ResourceStrings.GetString(825065614)).Replace(ResourceStrings.GetString(825065631), ResourceStrings.GetString(825065623)).Replace(ResourceStrings.GetString(825065706), ResourceStrings.GetString(825065698)).Replace(ResourceStrings.GetString(825065715), ResourceStrings.GetString(825065675)).Replace(ResourceStrings.GetString(825065692), ResourceStrings.GetString(825065684)).Replace(ResourceStrings.GetString(825065509), ResourceStrings.GetString(825065533)).Replace(ResourceStrings.GetString(825065486), ResourceStrings.GetString(825065478)).Replace(ResourceStrings.GetString(825065496), ResourceStrings.GetString(825065488)).Replace(ResourceStrings.GetString(825065571), ResourceStrings.GetString(825065595)).Replace(ResourceStrings.GetString(825065548), ResourceStrings.GetString(825065540)).Replace(ResourceStrings.GetString(825065558), ResourceStrings.GetString(825081774));
    }

    /// <summary>
    /// Writes a fixed run of lines around the title. The title is inserted as given, without
    /// EscapeText. When withExtraLine is set, one more line goes in before the closing two.
    /// </summary>
    public static void AddSection(LineFile file, string title, bool withExtraLine) {
        file.Lines.Add(ResourceStrings.GetString(825068703));
        file.Lines.Add(ResourceStrings.GetString(825068777));
        file.Lines.Add(ResourceStrings.GetString(825068741));
        file.Lines.Add(ResourceStrings.GetString(825068760));
        file.Lines.Add(ResourceStrings.GetString(825068601) + title + ResourceStrings.GetString(825068555));
        if (withExtraLine) {
            file.Lines.Add(ResourceStrings.GetString(825068572));
        }
        file.Lines.Add(ResourceStrings.GetString(825068310));
        file.Lines.Add(ResourceStrings.GetString(825068392));
    }

    public static void AddFooter(LineFile file) {
        file.Lines.Add(ResourceStrings.GetString(825068382));
    }

    public static void AddField(LineFile file, string text, string first, string second, string third, string fourth, string fifth, string sixth) {
        // The output order differs from the parameter order: second, first, sixth, fifth, third,
        // fourth, then text. Only text goes through EscapeText.
        file.Lines.Add(ResourceStrings.GetString(825081761) + second + ResourceStrings.GetString(825081741) + first + ResourceStrings.GetString(825081752) + sixth + ResourceStrings.GetString(825081828) + fifth + ResourceStrings.GetString(825081842) + third + ResourceStrings.GetString(825081820) + fourth + ResourceStrings.GetString(825081639) + EscapeText(text) + ResourceStrings.GetString(825081661));
    }

    public static void AddDetailedField(LineFile file, string text, string first, string second, string third, string fourth, string fifth, string sixth, string extra) {
        // Here the order is extra, fifth, sixth, third twice, first, fourth, second, then the
        // escaped text. Third is written into two separate slots.
        file.Lines.Add(ResourceStrings.GetString(825081615) + extra + ResourceStrings.GetString(825068050) + fifth + ResourceStrings.GetString(825081601) + sixth + ResourceStrings.GetString(824990695) + third + ResourceStrings.GetString(825081707) + third + ResourceStrings.GetString(825068272) + first + ResourceStrings.GetString(825081723) + fourth + ResourceStrings.GetString(825081828) + second + ResourceStrings.GetString(825081521) + EscapeText(text) + ResourceStrings.GetString(825081597));
    }

    public static void AddField(LineFile file, string first, string second, string third, string fourth) {
        // Passes an empty extra, so the extra segment is left out.
        AddOptionalField(file, first, second, third, fourth, string.Empty);
    }

    public static void AddOptionalField(LineFile file, string first, string second, string third, string fourth, string extra) {
        // Each segment is added only when its value is not string.Empty. A null value is not equal
        // to string.Empty, so its separators are still written with nothing between them. The
        // order is fixed: extra, first, second, third, fourth, then the closing string.
        var line = ResourceStrings.GetString(825068063);
        if (extra != string.Empty) {
            line = line + ResourceStrings.GetString(825005867) + extra;
        }
        if (first != string.Empty) {
            line = line + ResourceStrings.GetString(825068050) + first + ResourceStrings.GetString(825068130);
        }
        if (second != string.Empty) {
            line = line + ResourceStrings.GetString(825068255) + second + ResourceStrings.GetString(824990695);
        }
        if (third != string.Empty) {
            line = line + ResourceStrings.GetString(825068100) + third + ResourceStrings.GetString(824990695);
        }
        if (fourth != string.Empty) {
            line = line + ResourceStrings.GetString(825067951) + fourth + ResourceStrings.GetString(824990695);
        }
        line += ResourceStrings.GetString(825016479);
        file.Lines.Add(line);
    }

    public static void AddBreak(LineFile file) {
        file.Lines.Add(ResourceStrings.GetString(825067962));
    }

    public static void AddRule(LineFile file) {
        file.Lines.Add(ResourceStrings.GetString(825081561));
    }

    public static void AddNewline(LineFile file) {
        file.Lines.Add(ResourceStrings.GetString(825068043));
    }

    /// <summary>
    /// A count of zero or less adds no lines.
    /// </summary>
    public static void AddRepeatedLine(LineFile file, int count) {
        for (var index = 0; index < count; index++)
        {
            file.Lines.Add(ResourceStrings.GetString(825067934));
        }
    }

    public static void AddLink(LineFile file, string text, string first, string second, string third, string fourth, string fifth, string sixth) {
        AddLinkWithTitle(file, text, first, second, third, fourth, fifth, sixth, string.Empty);
    }

    public static void AddLinkWithTitle(LineFile file, string text, string first, string second, string third, string fourth, string fifth, string sixth, string extra) {
        // An empty text becomes the same string that EscapeText uses as its first replacement.
        // Text equal to the line that AddRepeatedLine writes is swapped for a different string
        // before any markup is built.
        var content = text;
        if (content == string.Empty) {
            content = ResourceStrings.GetString(825067915);
        }
        if (content == ResourceStrings.GetString(825067934)) {
            content = ResourceStrings.GetString(825067923);
        }
        var markup = ResourceStrings.GetString(825068174);
        if (extra != string.Empty) {
            markup = markup + ResourceStrings.GetString(825005867) + extra;
        }
        // The attribute order here is second, third, fourth, first, unlike AddOptionalField, which
        // writes first before second.
        if (second != string.Empty) {
            markup = markup + ResourceStrings.GetString(825081390) + second + ResourceStrings.GetString(824990695);
        }
        if (third != string.Empty) {
            markup = markup + ResourceStrings.GetString(825068256) + third + ResourceStrings.GetString(824990695);
        }
        if (fourth != string.Empty) {
            markup = markup + ResourceStrings.GetString(825068272) + fourth + ResourceStrings.GetString(824990695);
        }
        if (first != string.Empty) {
            markup = markup + ResourceStrings.GetString(825068255) + first + ResourceStrings.GetString(824990695);
        }
        markup += ResourceStrings.GetString(825016479);
        markup += ResourceStrings.GetString(825068002);
        if (fifth != string.Empty) {
            markup = markup + ResourceStrings.GetString(825067813) + fifth + ResourceStrings.GetString(825067826);
        }
        if (sixth != string.Empty) {
            markup = markup + ResourceStrings.GetString(825067784) + sixth + ResourceStrings.GetString(824994941);
        }
        markup += ResourceStrings.GetString(825067801);
        markup += content;
        markup += ResourceStrings.GetString(825067847);
        // The whole line is escaped, including the fixed markup strings and attribute values built
        // above, not just the content. Any EscapeText pattern inside those strings is rewritten as
        // well. For example, content that was replaced because it was empty can still be changed
        // by a later replacement in EscapeText.
        file.Lines.Add(EscapeText(markup));
    }
}
