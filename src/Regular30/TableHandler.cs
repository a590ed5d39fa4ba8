/*
 * Holds three numbers and writes them into three labels inside a table panel, also setting the
 * panel's visibility; the labels and panel are assigned before UpdateValues is called.
 */
using System.Windows.Forms;

namespace Regular30
{
    public class TableHandler
    {
        // Properties
        public string ProcessUnit { get; set; }
        public string ProcessTitle { get; set; }
        public double GrindValue1 { get; set; }
        public double GrindValue2 { get; set; }
        public double GrindValue3 { get; set; }

        // TableLayoutPanel reference
        public TableLayoutPanel TableHome { get; set; }

        // Labels for grid value display
        public Label GridLabel1 { get; set; }
        public Label GridLabel2 { get; set; }
        public Label GridLabel3 { get; set; }

        public bool ShowOrHide { get; set; }

        // Method to update the values in the TableLayoutPanel
        public void UpdateValues()
        {
            // Nothing happens until GridLabel1 is assigned; once it is, GridLabel2, GridLabel3 and
            // TableHome must be assigned too.
            if (GridLabel1 != null)
            {
                TableHome.Visible = ShowOrHide;
                // F1 gives one decimal digit, so 12.36 shows as 12.4.
                GridLabel1.Text = GrindValue1.ToString("F1");
                GridLabel2.Text = GrindValue2.ToString("F1");
                GridLabel3.Text = GrindValue3.ToString("F1");
            }
        }

        // Constructors
        public TableHandler()
        {
            // Default constructor
        }
    }
}
