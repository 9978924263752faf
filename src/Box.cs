using System;
using System.Windows.Forms;

namespace MovieThumb
{
    /// <summary>
    /// One picture of the results panel: its thumbnail, title and size, and a check box that
    /// chooses it for saving.
    /// </summary>
    public partial class Box : UserControl
    {
        public delegate void DelegateCheckedBoxChanged(object sender);

        /// <summary>
        /// Raised with the box's CheckBox as sender when the box gets checked.
        /// </summary>
        public event DelegateCheckedBoxChanged EventCheckedBoxChanged;

        public Box(frmMain parent)
        {
            InitializeComponent();
        }

        public Item Item { get; set; }

        public string ImageLocation
        {
            get { return pictureBox.ImageLocation; }
            set { pictureBox.ImageLocation = value; }
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string SizeInfo
        {
            get { return lblSizeInfo.Text; }
            set { lblSizeInfo.Text = value; }
        }

        public bool IsChecked
        {
            get { return chkSelect.Checked; }
        }

        /// <summary>
        /// Clears this box unless the check box that changed is its own.
        /// </summary>
        public void Uncheck(CheckBox changed)
        {
            if (changed != chkSelect)
                chkSelect.Checked = false;
        }

        private void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelect.Checked && EventCheckedBoxChanged != null)
                EventCheckedBoxChanged(chkSelect);
        }
    }
}
