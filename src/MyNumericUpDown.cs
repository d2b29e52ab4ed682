using System.Windows.Forms;

namespace ElnoNix
{
    /// <summary>
    /// A NumericUpDown whose arrows and text box raise its own Click, DoubleClick and KeyUp, so
    /// that a click on an arrow, a double-click or a key released after typing sends its value.
    /// A left click is taken from the children's MouseClick: Mono's arrows raise no MouseUp.
    /// </summary>
    public class MyNumericUpDown : NumericUpDown
    {
        public MyNumericUpDown()
        {
            foreach (Control child in this.Controls)
            {
                child.MouseClick += (sender, e) => { if (e.Button == MouseButtons.Left) this.OnClick(e); };
                child.DoubleClick += (sender, e) => this.OnDoubleClick(e);
                child.KeyUp += (sender, e) => this.OnKeyUp(e);
            }
        }
    }
}
