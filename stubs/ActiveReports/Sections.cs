// Stand-in for the ActiveReports 3 report sections (DataDynamics.ActiveReports.Section and its
// kinds) and their collections. A printed section gives its visible texts as lines: the Label and
// TextBox texts ordered by Top and Left, the texts of one row joined by a tab.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataDynamics.ActiveReports
{
    public abstract class Section
    {
        public string Name { get; set; }
        public float Height { get; set; }
        public bool CanGrow { get; set; } = true;
        public float ColumnSpacing { get; set; }
        public ControlCollection Controls { get; } = new ControlCollection();
        public event EventHandler Format;
        public event EventHandler BeforePrint;

        internal void OnFormat() { if (Format != null) Format(this, EventArgs.Empty); }
        internal void OnBeforePrint() { if (BeforePrint != null) BeforePrint(this, EventArgs.Empty); }

        internal IEnumerable<string> Lines()
        {
            var rows = new List<List<ARControl>>();
            foreach (ARControl control in Controls.Where(c => c != null && c.Visible && (c is Label || c is TextBox)).OrderBy(c => c.Top))
            {
                if (rows.Count == 0 || control.Top - rows[rows.Count - 1][0].Top >= 0.1f)
                    rows.Add(new List<ARControl>());
                rows[rows.Count - 1].Add(control);
            }
            return rows.Select(row => string.Join("\t", row.OrderBy(c => c.Left)
                    .Select(c => c is Label ? ((Label)c).Text : ((TextBox)c).Text).Where(t => !string.IsNullOrEmpty(t))))
                .Where(line => line.Length > 0).ToList();
        }
    }

    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class GroupHeader : Section { }
    public class GroupFooter : Section { }
    public class Detail : Section { }

    public class SectionCollection : List<Section> { }

    public class ControlCollection : List<ARControl> { }
}
