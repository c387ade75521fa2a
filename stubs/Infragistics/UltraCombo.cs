// Stands in for Infragistics' UltraCombo (Infragistics.Win.UltraWinGrid): a WinForms ComboBox
// bound to a DataTable, with the members the program uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        /// <summary>The selected row; null when the selection was cleared.</summary>
        public UltraGridRow Row { get; }
    }

    public class UltraGridRow
    {
        public UltraGridRow(DataRow row)
        {
            Cells = new CellsCollection(row);
        }

        public CellsCollection Cells { get; }
    }

    public class CellsCollection
    {
        private readonly DataRow row;

        public CellsCollection(DataRow row)
        {
            this.row = row;
        }

        /// <summary>The cell of the column named key; an unknown key throws like DataRow does.</summary>
        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(row[key]); }
        }
    }

    public class UltraGridCell
    {
        public UltraGridCell(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>Layout of the dropdown grid: one band whose columns follow the DataTable.</summary>
    public class UltraGridLayout
    {
        public List<UltraGridBand> Bands { get; } = new List<UltraGridBand>();
    }

    public class UltraGridBand
    {
        public List<UltraGridColumn> Columns { get; } = new List<UltraGridColumn>();
    }

    public class UltraGridColumn
    {
        public bool Hidden { get; set; }

        public ColumnHeader Header { get; } = new ColumnHeader();
    }

    public class ColumnHeader
    {
        public string Caption { get; set; }
    }

    /// <summary>
    /// Lists one entry per row of the DataTable in DataSource. The text shown is the DisplayMember
    /// column, else the ValueMember column, else the first column. Choosing an entry, or a Text
    /// that matches one, selects that row and raises RowSelected.
    /// </summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        public event RowSelectedEventHandler RowSelected;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public CharacterCasing CharacterCasing { get; set; }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                DisplayLayout.Bands.Clear();
                DataTable table = value as DataTable;
                if (table != null)
                {
                    UltraGridBand band = new UltraGridBand();
                    foreach (DataColumn column in table.Columns)
                    {
                        band.Columns.Add(new UltraGridColumn { Header = { Caption = column.ColumnName } });
                    }
                    DisplayLayout.Bands.Add(band);
                }
                FillItems();
            }
        }

        public new string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; FillItems(); }
        }

        public new string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; FillItems(); }
        }

        private void FillItems()
        {
            string text = Text;
            Items.Clear();
            rows.Clear();
            DataTable table = dataSource as DataTable;
            if (table != null && table.Columns.Count > 0)
            {
                string member = table.Columns.Contains(displayMember) ? displayMember
                    : table.Columns.Contains(valueMember) ? valueMember : table.Columns[0].ColumnName;
                foreach (DataRow row in table.Rows)
                {
                    rows.Add(new UltraGridRow(row));
                    Items.Add(row[member].ToString());
                }
            }
            Text = text;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            int index = FindStringExact(Text);
            if (index >= 0 && index != SelectedIndex)
            {
                SelectedIndex = index;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RowSelected?.Invoke(this, new RowSelectedEventArgs(SelectedIndex >= 0 ? rows[SelectedIndex] : null));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
