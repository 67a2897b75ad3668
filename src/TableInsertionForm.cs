using System.Linq;
using System.Windows.Forms;

namespace TablePlugin
{
    /// <summary>
    /// The dialog in which the user chooses the rows and columns of a new table.
    /// </summary>
    public class TableInsertionForm : Form
    {
        private NumericUpDown rowsBox, columnsBox;

        public TableInsertionForm()
        {
            Text = "Insert Table";
            Width = 230;
            Height = 150;
            rowsBox = AddField("Rows:", 12);
            columnsBox = AddField("Columns:", 42);
            AcceptButton = Add(new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 30, Top = 75 });
            CancelButton = Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 115, Top = 75 });
        }

        /// <summary>
        /// The HTML of an empty table with the rows and columns set in the dialog.
        /// </summary>
        public string HtmlCode
        {
            get
            {
                string row = "<tr>" + string.Concat(Enumerable.Repeat("<td>&nbsp;</td>", (int)columnsBox.Value)) + "</tr>";
                return "<table border=\"1\">" + string.Concat(Enumerable.Repeat(row, (int)rowsBox.Value)) + "</table>";
            }
        }

        private NumericUpDown AddField(string text, int top)
        {
            Add(new Label { Text = text, Left = 12, Top = top + 3, AutoSize = true });
            return Add(new NumericUpDown { Minimum = 1, Value = 2, Left = 90, Top = top, Width = 60 });
        }

        private T Add<T>(T control) where T : Control
        {
            Controls.Add(control);
            return control;
        }
    }
}
