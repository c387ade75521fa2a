// Stand-in for the ActiveReports 3 report controls (DataDynamics.ActiveReports.ARControl, Label,
// TextBox, Line, Picture, Shape, ReportInfo) with the properties the reports set. Sizes are in
// inches; they only order the texts, nothing is laid out or drawn.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DataDynamics.ActiveReports
{
    public abstract class ARControl : ISupportInitialize
    {
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public string Style { get; set; }
        public Border Border { get; } = new Border();

        public PointF Location
        {
            get { return new PointF(Left, Top); }
            set { Left = value.X; Top = value.Y; }
        }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class Label : ARControl
    {
        public string Text { get; set; }
        public string ClassName { get; set; }
        public string HyperLink { get; set; }
        public TextAlignment Alignment { get; set; }
    }

    /// <summary>
    /// Shows Value as Text. Run() sets Value from the DataField column of the current row, or to
    /// the sum of that column over the rows printed so far when SummaryType is set.
    /// </summary>
    public class TextBox : ARControl
    {
        private object value;
        internal double Sum;

        public string Text { get; set; }
        public string DataField { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public string SummaryGroup { get; set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; Text = Convert.ToString(value); }
        }
    }

    public class Line : ARControl
    {
        public float LineWeight { get; set; }
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
    }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
        public System.IO.Stream ImageData { get; set; }
        public SizeModes SizeMode { get; set; }
        public PictureAlignment PictureAlignment { get; set; }
        public float LineWeight { get; set; }
    }

    public class Shape : ARControl
    {
        public float RoundingRadius { get; set; }
        public Color BackColor { get; set; }
    }

    public class ReportInfo : ARControl
    {
        public string FormatString { get; set; }
    }

    public class Border
    {
        public Color TopColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public Color RightColor { get; set; }
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
    }

    public enum BorderLineStyle { None }
    public enum TextAlignment { Left, Right, Center }
    public enum PictureAlignment { TopRight, BottomRight }
    public enum SizeModes { Clip, Stretch }
}
