/*
 * Wraps a DevExpress LabelControl and styles it like a hyperlink, with an underlined font, blue
 * text and a hand cursor.
 */
namespace DevExpress.XtraEditors
{
    using System.Drawing;
    using System.Windows.Forms;

    public class LinkLabelControl
    {
        #region 构造函数
        public LinkLabelControl(LabelControl label)
        {
            this.Label = label;
            // Builds a new font from the label's current font whose style is underline only, so
            // any bold or italic is dropped.
            this.Label.Font = new Font(this.Label.Font, FontStyle.Underline);
            this.Label.ForeColor = Color.Blue;
            this.Label.Cursor = Cursors.Hand;
        }
        #endregion

        private LabelControl label;
        public LabelControl Label
        {
            get { return this.label; }
            protected set { this.label = value; }
        }
    }
}
