/*
 * Provides static numeric checks on integers and decimals, plus a nested StringTables class whose
 * private static arrays are filled once, when the type is first initialized, from
 * ResourceStrings.kzw lookups by numeric key. The two checks keep no state and do not depend on
 * each other. The nested reserved classes are empty.
 */
using System;

public sealed partial class NumberChecks
{
    /// <summary>
    /// Tests only the lowest bit, which in two's complement decides parity for negative values too:
    /// 6 &amp; 1 is 0, so the result is true, while -3 &amp; 1 is 1, so the result is false.
    /// </summary>
    public static bool IsEven(int what)
    {
        return ((what & 0x01) == 0);

    }

    /// <summary>
    /// Compares the value with its Int32 conversion. Convert.ToInt32 rounds to the nearest integer
    /// with ties to even, so 2.5 becomes 2, leaves a difference of 0.5 and returns false, while 3.0
    /// becomes 3 and returns true. Values outside the Int32 range make the conversion throw
    /// OverflowException instead of returning false.
    /// </summary>
    public static bool IsWhole(decimal what)
    {
        bool isGenap = false;
        decimal v = what;
        int vInt = Convert.ToInt32(what);
        decimal result = v - vInt;
        if (result == 0)
        {
            isGenap = true;
        }
        return isGenap;

    }

    public sealed class ReservedOne
    {
    }

    public sealed class ReservedTwo
    {
    }

    /// <summary>
    /// Holds only private static arrays and a single string, with no accessors declared here. Every
    /// entry is fetched through ResourceStrings.kzw during static initialization, so a failing
    /// lookup surfaces when the type is first used.
    /// </summary>
    public sealed class StringTables
    {
        static string[] tableOne = {
                           ResourceStrings.kzw(824987577)
                           ,ResourceStrings.kzw(824987533)
                           ,ResourceStrings.kzw(824987523)
                           ,ResourceStrings.kzw(824987543)
                           ,ResourceStrings.kzw(824987626)
                           ,ResourceStrings.kzw(824987644)
                           ,ResourceStrings.kzw(824987632)
                           ,ResourceStrings.kzw(824987589)
                           ,ResourceStrings.kzw(824987609)
                           ,ResourceStrings.kzw(824987437)};

        /// <summary>
        /// Index 0 is string.Empty, unlike tableOne, so the resource entries here occupy indexes 1
        /// through 9.
        /// </summary>
        static string[] tableTwo = {
                           string.Empty
                           ,ResourceStrings.kzw(824987425)
                           ,ResourceStrings.kzw(824987445)
                           ,ResourceStrings.kzw(824987400)
                           ,ResourceStrings.kzw(824987418)
                           ,ResourceStrings.kzw(824987498)
                           ,ResourceStrings.kzw(824987516)
                           ,ResourceStrings.kzw(824987471)
                           ,ResourceStrings.kzw(824987487)
                           ,ResourceStrings.kzw(824987311)};

        static string[] tableThree = {
                           string.Empty
                           ,ResourceStrings.kzw(824987327)
                           ,ResourceStrings.kzw(824987316)
                           ,ResourceStrings.kzw(824987271)
                           ,ResourceStrings.kzw(824987289)
                           ,ResourceStrings.kzw(824987369)
                           ,ResourceStrings.kzw(824987384)
                           ,ResourceStrings.kzw(824987384)
                           ,ResourceStrings.kzw(824987336)
                           ,ResourceStrings.kzw(824987336)};

        static string[] tableFour = {
                           ResourceStrings.kzw(824987348)
                           ,ResourceStrings.kzw(824987176)
                           ,ResourceStrings.kzw(824987195)
                           ,ResourceStrings.kzw(824987150)
                           ,ResourceStrings.kzw(824987167)
                           ,ResourceStrings.kzw(824987247)
                           ,ResourceStrings.kzw(824987263)};

        static string singleEntry = ResourceStrings.kzw(824987214);

        static string[] tableFive = {
                                ResourceStrings.kzw(824987204)
                                ,ResourceStrings.kzw(824987225)};

        static string[] tableSix = { ResourceStrings.kzw(824987053)
                                ,ResourceStrings.kzw(824987071)};

        public StringTables()
        {
        }

    }

    public sealed partial class ReservedThree
    {
    }

}
