using System;

public sealed partial class PathParts
{
    #region Divisions del caràcter "."

    //-------------
    public static string GetFirstSegment(string e)
    {
        string @as = string.Empty;
        string @do;
        try
        {
            string @in = e.Replace(ResourceStrings.Get(824972756), string.Empty).Replace(ResourceStrings.Get(825031104), string.Empty);
            char[] @if = new char[] { '.' };
            @as = @in.Split(@if)[0];
        }
        catch (Exception) { }
        @do = @as;
        return @do;
    }

    public static string GetSecondSegment(string e)
    {
        string @as = string.Empty;
        string @do;
        try
        {
            string @in = e.Replace(ResourceStrings.Get(824972756), string.Empty).Replace(ResourceStrings.Get(825031104), string.Empty);
            char[] @if = new char[] { '.' };
            @as = @in.Split(@if)[1];
        }
        catch (Exception) { }
        @do = @as;
        return @do;
    }

    #endregion

    public sealed partial class Resources2
    {
        //-------------
        public sealed partial class SpareGroup
        {
            public sealed class SpareNodeA
            {
            }

            public sealed class SpareNodeB
            {
            }

        }

        //---------------
        public sealed class SpareTypeA
        {
        }

        //-------------
        public sealed class SpareTypeB
        {
        }

        //-------------
        public sealed class ResourceKeys
        {
            #region variables

            public static string[] Keys = new string[] { ResourceStrings.Get(824994012), ResourceStrings.Get(824994002), ResourceStrings.Get(824993831), ResourceStrings.Get(824993853), ResourceStrings.Get(824993842), ResourceStrings.Get(824993800) };

            #endregion
        }

    }

}
