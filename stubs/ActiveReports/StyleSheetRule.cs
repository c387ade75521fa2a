// Stand-in for DDCssLib.StyleSheetRule (ActiveReports 3's style sheet library): a named style
// (CSS text) of a report's style sheet, optionally based on another named style.
namespace DDCssLib
{
    public class StyleSheetRule
    {
        public StyleSheetRule(string cssText, string name)
            : this(cssText, name, null)
        {
        }

        public StyleSheetRule(string cssText, string name, string baseName)
        {
            CssText = cssText;
            Name = name;
            BaseName = baseName;
        }

        public string CssText { get; }
        public string Name { get; }
        public string BaseName { get; }
    }
}
