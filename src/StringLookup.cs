/// <summary>
/// Placeholder for the program's hidden-string lookup. The string table is not part of the
/// sources, so every key is returned as its own text.
/// </summary>
internal static class StringLookup
{
    public static string gr(int key)
    {
        return key.ToString();
    }

    public static string Get(int key)
    {
        return key.ToString();
    }

    public static string GetString(int key)
    {
        return key.ToString();
    }
}
