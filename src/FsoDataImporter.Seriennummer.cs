/// <summary>
/// The column of the stored import position (table seriennummer, Business.getSeriennummer).
/// </summary>
public static partial class FsoDataImporter
{
    private const string COL_MINSERIENNR = "MINSERIENNR";
}
