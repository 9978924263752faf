using System.Drawing;
using System.Windows.Forms;

namespace MovieThumb
{
    /// <summary>
    /// NMT → Popcorn Hour: shows the resize width, height and background colour it is given.
    /// </summary>
    public partial class frmPopcorn : Form
    {
        public frmPopcorn(int width, int height, Color color)
        {
            InitializeComponent();
            lblSize.Text = "Width: " + width + " px - Height: " + height + " px";
            lblColor.BackColor = color;
        }
    }
}
