/// <summary>
/// Placeholder for the second hidden-string lookup (see StringLookup): the key as text.
/// </summary>
internal static class q
{
    public static string jh(int key)
    {
        return key.ToString();
    }
}
