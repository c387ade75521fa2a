// Stand-in for DataDynamics.ActiveReports.ActiveReport3 (ActiveReports 3), the report base class,
// with its page settings. No layout engine: Run() walks the data rows, fires the sections' events,
// fills the bound text boxes and sums, and keeps the visible texts of each printed section as
// lines of pages in Document.Pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Linq;

namespace DataDynamics.ActiveReports
{
    public class ActiveReport3 : Component, ISupportInitialize
    {
        public bool MasterReport { get; set; }
        public float PrintWidth { get; set; }
        public object DataSource { get; set; }
        public PageSettings PageSettings { get; } = new PageSettings();
        public SectionCollection Sections { get; } = new SectionCollection();
        public List<DDCssLib.StyleSheetRule> StyleSheet { get; } = new List<DDCssLib.StyleSheetRule>();
        public global::DataDynamics.ActiveReports.Document.Document Document { get; } = new global::DataDynamics.ActiveReports.Document.Document();

        private global::DataDynamics.ActiveReports.Document.Page page;
        private float pageTop;
        private object row;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// Prints the report header, per page the page header and footer, the group header, one
        /// Detail per data row (once when there is no data source), the group footer and the
        /// report footer. A section starts a new page when it does not fit below the last one.
        /// The rows form one group (the reports group by no field), so a SubTotal or GrandTotal box
        /// shows the sum of its field over the rows printed so far (they all use SummaryRunning.All).
        /// </summary>
        public void Run()
        {
            Document.Pages.Clear();
            row = null;
            foreach (TextBox box in Sections.SelectMany(s => s.Controls.OfType<TextBox>()))
                box.Sum = 0;
            IList rows = Rows(DataSource);
            NewPage(true);
            if (rows == null || rows.Count > 0)
            {
                Print<GroupHeader>();
                foreach (object item in rows ?? new object[] { null })
                {
                    row = item;
                    foreach (TextBox box in Sections.SelectMany(s => s.Controls.OfType<TextBox>()).Where(b => b.SummaryType != SummaryType.None))
                    {
                        object value = Field(box.DataField);
                        if (value != null && value != DBNull.Value)
                            box.Sum += Convert.ToDouble(value);
                    }
                    Print<Detail>();
                }
                Print<GroupFooter>();
            }
            Print<ReportFooter>();
            Print<PageFooter>();
        }

        private static IList Rows(object source)
        {
            var oleDb = source as DataSources.OleDBDataSource;
            if (oleDb != null)
            {
                var table = new DataTable();
                using (var adapter = new OleDbDataAdapter(oleDb.SQL, oleDb.ConnectionString))
                    adapter.Fill(table);
                source = table;
            }
            if (source is DataSet)
                source = ((DataSet)source).Tables[0];
            if (source is DataTable)
                source = ((DataTable)source).DefaultView;
            return source as IList;
        }

        private object Field(string name)
        {
            PropertyDescriptor field = row == null || string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(row).Find(name, true);
            return field == null ? null : field.GetValue(row);
        }

        private void NewPage(bool first)
        {
            if (!first)
                Print<PageFooter>();
            page = new global::DataDynamics.ActiveReports.Document.Page();
            Document.Pages.Add(page);
            pageTop = 0;
            if (first)
                Print<ReportHeader>();
            Print<PageHeader>();
        }

        private void Print<T>() where T : Section
        {
            foreach (T section in Sections.OfType<T>())
            {
                foreach (TextBox box in section.Controls.OfType<TextBox>().Where(b => !string.IsNullOrEmpty(b.DataField)))
                {
                    if (box.SummaryType != SummaryType.None)
                        box.Value = box.Sum;
                    else if (row != null)
                        box.Value = Field(box.DataField);
                }
                section.OnFormat();
                section.OnBeforePrint();
                float room = (PageSettings.PaperHeight - PageSettings.Margins.Top - PageSettings.Margins.Bottom)
                    - Sections.OfType<PageFooter>().Sum(s => s.Height);
                if (!(section is PageHeader || section is PageFooter || section is ReportHeader) && pageTop > 0 && pageTop + section.Height > room)
                    NewPage(false);
                pageTop += section.Height;
                page.Lines.AddRange(section.Lines());
            }
        }
    }

    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
        public float PaperHeight { get; set; } = 11f;
        public float PaperWidth { get; set; } = 8.5f;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public bool DefaultPaperSize { get; set; } = true;
    }

    /// <summary>Page margins in inches.</summary>
    public class Margins
    {
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
    }

    public enum SummaryType { None = 0, GrandTotal = 1, SubTotal = 3 }
    public enum SummaryRunning { None = 0, All = 2 }
}
