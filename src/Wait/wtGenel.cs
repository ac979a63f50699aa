/*
 * Wait form whose caption and description calls simply set the text of its two labels.
 */
using DevExpress.XtraWaitForm;

namespace RALNETOR.Wait
{
    public partial class wtGenel : WaitForm
    {
        public wtGenel()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            lblBaslik.Text = caption;
        }

        public override void SetDescription(string description)
        {
            lblAciklama.Text = description;
        }
    }
}
