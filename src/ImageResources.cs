using System.Drawing;
using System.Globalization;
using System.Resources;

[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal sealed class ImageResources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (resourceMan == null)
        {
            resourceMan = new ResourceManager(StringLookup.Get(-613061204), typeof(ImageResources).Assembly);
        }
        return resourceMan;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    private static Bitmap LoadBitmap(int key)
    {
        return (Bitmap)GetResourceManager().GetObject(StringLookup.Get(key), resourceCulture);
    }

    private static Icon LoadIcon(int key)
    {
        return (Icon)GetResourceManager().GetObject(StringLookup.Get(key), resourceCulture);
    }

    private static string LoadString(int key)
    {
        return GetResourceManager().GetString(StringLookup.Get(key), resourceCulture);
    }

    internal static Bitmap GetBitmap01() { return LoadBitmap(-613061293); }
    internal static Bitmap GetBitmap02() { return LoadBitmap(-613061310); }
    internal static Bitmap GetBitmap03() { return LoadBitmap(-613061251); }
    internal static Bitmap GetBitmap04() { return LoadBitmap(-613061348); }
    internal static Bitmap GetBitmap05() { return LoadBitmap(-613061322); }
    internal static Bitmap GetBitmap06() { return LoadBitmap(-613061333); }
    internal static Bitmap GetBitmap07() { return LoadBitmap(-613060928); }
    internal static Bitmap GetBitmap08() { return LoadBitmap(-613060867); }
    internal static Bitmap GetBitmap09() { return LoadBitmap(-613060885); }
    internal static Bitmap GetBitmap10() { return LoadBitmap(-613060978); }
    internal static Icon GetIcon01() { return LoadIcon(-613060941); }
    internal static Bitmap GetBitmap11() { return LoadBitmap(-613060953); }
    internal static Bitmap GetBitmap12() { return LoadBitmap(-613061035); }
    internal static Bitmap GetBitmap13() { return LoadBitmap(-613061051); }
    internal static Icon GetIcon02() { return LoadIcon(-613061007); }
    internal static Bitmap GetBitmap14() { return LoadBitmap(-613061010); }
    internal static string GetString01() { return LoadString(-613061119); }
    internal static string GetString02() { return LoadString(-613061059); }
    internal static string GetString03() { return LoadString(-613061079); }
    internal static string GetString04() { return LoadString(-613060667); }
    internal static string GetString05() { return LoadString(-613060623); }
    internal static Bitmap GetBitmap15() { return LoadBitmap(-613060627); }
    internal static Bitmap GetBitmap16() { return LoadBitmap(-613060719); }
    internal static Bitmap GetBitmap17() { return LoadBitmap(-613060721); }
    internal static Bitmap GetBitmap18() { return LoadBitmap(-613060674); }
    internal static Bitmap GetBitmap19() { return LoadBitmap(-613060693); }
    internal static Bitmap GetBitmap20() { return LoadBitmap(-613060776); }
    internal static Icon GetIcon03() { return LoadIcon(-613060791); }
    internal static Bitmap GetBitmap21() { return LoadBitmap(-613060742); }
    internal static Icon GetIcon04() { return LoadIcon(-613060768); }
    internal static Icon GetIcon05() { return LoadIcon(-613060834); }
    internal static Bitmap GetBitmap22() { return LoadBitmap(-613060854); }
    internal static Bitmap GetBitmap23() { return LoadBitmap(-613060807); }
    internal static Bitmap GetBitmap24() { return LoadBitmap(-613060396); }
    internal static Icon GetIcon06() { return LoadIcon(-613060412); }
    internal static Icon GetIcon07() { return LoadIcon(-613060366); }
}
